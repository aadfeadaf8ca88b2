/*
 * Connection states of a communication interface, including a firmware mismatch state.
 */
namespace CommLayerInterface
{
    public enum InterfaceConnectionStatus
    {
        Disconnected,
        Initializing,
        Connected,
        FirmwareMismatch
    }
}
