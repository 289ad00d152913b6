namespace DirectTune
{
    /// <summary>
    /// Chip that a SynthesizerValues entry holds registers for. Only its name is shown; it is not sent.
    /// </summary>
    public enum SynthesizerType { SL4112, SL4133, CMX994, LTC6946 }
}
