namespace CommLayerInterface
{
    using System;

    /// <summary>
    /// Defines the <see cref="ConnectionEventArgs" />.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionEventArgs"/> class.
        /// </summary>
        /// <param name="connectionStatus">The connectionStatus<see cref="InterfaceConnectionStatus"/>.</param>
        public ConnectionEventArgs(InterfaceConnectionStatus connectionStatus)
        {
            // Carries only the status enum. Unlike ConnectionStatus, it has no interface or port
            // name.
            this.ConnectionStatus = connectionStatus;
        }

        /// <summary>
        /// Gets the connection status.
        /// </summary>
        public InterfaceConnectionStatus ConnectionStatus { get; }
    }
}
