/*
 * Counts devices coarsely as none, exactly one, or more than one.
 */
namespace CommLayerInterface
{
    public enum NumberOfDevices
    {
        None,
        ExactlyOne,
        Multiple
    }
}
