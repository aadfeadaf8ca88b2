using NetworkLayout;
using System;
using System.Collections.Generic;

namespace CommLayerInterface
{
    /// <summary>
    /// Contract for commissioning devices. Every method returns void, so callers learn results only
    /// through CommissioningDone and progress through CommissioningStatusEvent.
    /// </summary>
    public interface ICommissioning
    {
        event EventHandler<CommissioningResultEventArgs> CommissioningDone;
        event EventHandler<DiscoverStatusEventArgs> CommissioningStatusEvent;

        /// <summary>
        /// Commissions a single device 
        /// </summary>
        void CommissionSingleDevice();

        /// <summary>
        /// Commission all devices
        /// </summary>
        void CommissionAllDevices();

        /// <summary>
        /// Commission all devices that are uncommissioned
        /// </summary>
        void CommissionUncommissionedDevices();

        /// <summary>
        /// Commissions all uncommissioned devicdes and devices, which has one of the provided short addresses
        /// </summary>
        /// <param name="shortAddresses">The given shorts addresses</param>
        void CommissionUncommissionedDevicesAndDevicesOnShortAddress(List<byte> shortAddresses);

        /// <summary>
        /// InitAndIdentifyDevices returns void, so a caller waiting on it can only learn of
        /// completion through an event such as this one.
        /// </summary>
        event EventHandler DeviceInitDone;

        /// <summary>
        /// Initializes and identifies the given devices. 
        /// Depending on the device and device state this just adds random address or commissions the device and adds a random address
        /// </summary>
        /// <param name="devices">the list of devices as Dictionary byte=random address; bool=need to commission</param>
        /// <param name="node">The node, which is referred to by the event delegate</param>
        void InitAndIdentifyDevices(Dictionary<byte, bool> devices, NetworkNode node);

        /// <summary>
        /// Aborts the commissioning, which means, that all commands currently running should be started from the beginning
        /// </summary>
        void AbortCommissioning();

        /// <summary>
        /// Check this before calling AbortCommissioning, since the contract does not require an
        /// implementation to support aborting.
        /// </summary>
        bool AbortCommissioningSupported();
    }
}
