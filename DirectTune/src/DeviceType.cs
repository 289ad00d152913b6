namespace DirectTune
{
    /// <summary>
    /// Kind of unit being tuned. UV_1G casts its own DeviceType (Base = 0, BeltPack = 1) into it.
    /// </summary>
    public enum DeviceType { BaseStation = 0, BeltPack = 1 }
}
