/*
 * Kinds of messages exchanged with an interface; Unknown sits in the middle, not first, so an
 * unset value defaults to GetCommand, not Unknown.
 */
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
        Control,
        ReadChannelImmediate,
        ScheduledReadChannel,
        ReadLogging,
        ScheduledReadLogging,
        DaliCommand,
        DaliScheduledCommand,
        CommandConfig,
        TransmitConfig,
        FeatureTest
    }
}
