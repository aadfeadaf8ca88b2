using NetworkLayout;
using System;
using Utility.EventArgs;

namespace CommLayerInterface
{
    /// <summary>
    /// Builds networks step by step. OpenNetwork scans for new devices, which AddToOpenNetwork or
    /// AddToNetwork then place. Every method returns void, so outcomes come only through the events
    /// below.
    /// </summary>
    public interface INetworkBuilder
    {
        /// <summary>
        /// is fired after device joined network at the end of the procedure. Progress will get 100
        /// </summary>
        event EventHandler<ResultEventArgs> DeviceJoined;
        /// <summary>
        /// Is fired, when network is closed successfully
        /// </summary>
        event EventHandler<ResultEventArgs> NetworkClosed;
        /// <summary>
        /// Is fired, when scanning Area is done
        /// </summary>
        event EventHandler<ResultEventArgs> AreaScanned;
        /// <summary>
        /// Is fired, when a device was removed
        /// </summary>
        event EventHandler<ResultEventArgs> DeviceRemoved;
        /// <summary>
        /// Is fired, when a device was added
        /// </summary>
        event EventHandler<ResultEventArgs> DeviceAdded;
        /// <summary>
        /// Is fired, when a new Network was opened to add a new device. Contains the network to add the newly added node directly to this network.
        /// </summary>
        event EventHandler<AddedToNetworkEventArgs> AddedToOpenNetwork;

        /// <summary>
        /// opens a network. this means, scanning for new devices, which can than be added with AddToNetwork
        /// </summary>
        /// <param name="node">The node from which the scan should be started (may be of the type DaliNetwork)</param>
        void OpenNetwork(NetworkNode node);
        /// <summary>
        /// Adds a device to a network
        /// </summary>
        /// <param name="node">The new device to be added</param>
        /// <param name="destinationNode">the node to add the device to (maybe of type NetworkNode or DaliNetwork) </param>
        void AddToNetwork(NetworkNode node, NetworkNode destinationNode);

        /// <summary>
        /// adds a device to an open network. open network means that a network was opened beforehand
        /// </summary>
        /// <param name="node">The new device to be added</param>
        void AddToOpenNetwork(NetworkNode node);
        /// <summary>
        /// adds a device to new network. means that a new network id is allocated
        /// </summary>
        /// <param name="node">The new device to be added</param>
        void AddToNewNetwork(NetworkNode node);

        /// <summary>
        /// Removes the device from the given network; completion is reported through DeviceRemoved
        /// rather than a return value.
        /// </summary>
        void RemoveFromNetwork(NetworkNode device, NetworkNode network);
        /// <summary>
        /// Scans the area and add each device into single node.
        /// </summary>
        /// <param name="node"></param>
        void ScanArea(NetworkNode node);

        /// <summary>
        /// Reports whether the implementation can abort an area scan; check it before offering an
        /// abort to the user.
        /// </summary>
        bool AbortScanAreaSupported();
    }
}
