namespace DirectTune
{
    /// <summary>
    /// Inside numericTextBox this name means its nested delegate, not this one.
    /// </summary>
    public delegate void ValueChangedDelegate(object sender, uint regVal);
}
