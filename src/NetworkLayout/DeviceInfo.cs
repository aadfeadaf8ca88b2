namespace NetworkLayout
{
    /// <summary>
    /// Identifier of the device info.
    /// </summary>
    public enum DeviceInfo
    {
    }
}
