namespace CommLayerInterface
{
    public enum MessageType
    {
        GetCommand,
        SetCommand,
        RestoreCommand,
        GetAddr,
        SetAddr,
        RestoreAddr,
        SetAddrCmd,
        GetAddrCmd,
        Info,
        Unknown,
        Control
    }
}
