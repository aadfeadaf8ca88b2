/*
 * Read and write progress states; an unset value defaults to Unknown, not Idle.
 */
namespace CommLayerInterface
{
    public enum ReadWriteStatus
    {
        Unknown,
        Idle,
        Reading,
        WritingOnly,
        Writing,
        WritingNetwork,
        Verifying,
        Resetting,
        Saving
    }
}
