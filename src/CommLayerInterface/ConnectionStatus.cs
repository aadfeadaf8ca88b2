namespace CommLayerInterface
{
    /// <summary>
    /// Defines the <see cref="ConnectionStatus" />.
    /// </summary>
    public class ConnectionStatus
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionStatus"/> class.
        /// </summary>
        /// <param name="status">The status<see cref="InterfaceConnectionStatus"/>.</param>
        /// <param name="connectedInterface">The connectedInterface<see cref="string"/>.</param>
        /// <param name="connectedPort">The connectedPort<see cref="string"/>.</param>
        public ConnectionStatus(InterfaceConnectionStatus status, string connectedInterface, string connectedPort)
        {
            // All three values are read-only after construction, so a status change needs a new
            // instance. The two strings are not checked and may be null or empty.
            this.InterfaceConnectionStatus = status;
            this.ConnectedInterface = connectedInterface;
            this.ConnectedPort = connectedPort;
        }

        /// <summary>
        /// Gets the InterfaceConnectionStatus.
        /// </summary>
        public InterfaceConnectionStatus InterfaceConnectionStatus { get; }

        /// <summary>
        /// Gets the ConnectedInterface.
        /// </summary>
        public string ConnectedInterface { get; }

        /// <summary>
        /// Gets the ConnectedPort.
        /// </summary>
        public string ConnectedPort { get; }
    }
}
