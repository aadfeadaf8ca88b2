using System;
using NetworkLayout;

namespace CommLayerInterface
{
    /// <summary>
    /// ReadNodeProperties returns void and signals through NodePropertiesChanged. Call
    /// SupportsPropertyReading first, since a failed read means the device lacks some properties.
    /// </summary>
    public interface INodeProperties
    {
        event EventHandler<EventArgs> NodePropertiesChanged;
        /// <summary>
        /// Reads all node properties of this specific device type. if failing means, device does not support all properties
        /// </summary>
        /// <param name="node">NetworkNode of the device (shortaddress needs to be set)</param>
        void ReadNodeProperties(NetworkNode node);

        /// <summary>
        /// Returns false for nodes whose device type cannot be read, so ReadNodeProperties should
        /// not be called for them.
        /// </summary>
        bool SupportsPropertyReading(NetworkNode node);

        /// <summary>
        /// Gets the unique chip identifier.
        /// </summary>
        /// <param name="node">The node to read out.</param>
        /// <returns>Returns Chip ID if supported. Otherwise returns null</returns>
        string GetUniqueChipId(NetworkNode node);
    }
}
