namespace DirectTune
{
    /// <summary>
    /// Takes no arguments; the handler returns the current location index as an int.
    /// </summary>
    public delegate int CurrentLocationIndexDelegate();
}
