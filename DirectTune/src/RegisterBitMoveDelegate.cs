namespace DirectTune
{
    /// <summary>
    /// Handler signature carrying one int index and returning nothing.
    /// </summary>
    public delegate void RegisterBitMoveDelegate(int index);
}
