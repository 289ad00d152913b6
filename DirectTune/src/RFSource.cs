namespace DirectTune
{
    /// <summary>
    /// Two members only; default(RFSource), and so any unset field, is RF1.
    /// </summary>
    public enum RFSource { RF1, RF2 }
}
