/*
 * Declares DALI discovery, scanning and reset operations that return void, so callers get results
 * by subscribing to the event named after each call, such as ScanByShortAddressDone;
 * DiscoverStatusEvent carries progress. Check AbortScanSupported before calling AbortScan.
 */
using NetworkLayout;
using System;
using System.Collections.Generic;

namespace CommLayerInterface
{
    public interface IDaliDiscover
    {
        event EventHandler<DiscoverStatusEventArgs> DiscoverStatusEvent;
        event EventHandler<ScanByShortAddressEventArgs> ScanByShortAddressDone;
        event EventHandler<ScanByRandomAddressAndCommissionEventArgs> ScanByRandomAddressAndCommissionDone;
        event EventHandler<ScanSingleDeviceAndCommissionEventArgs> ScanSingleDeviceAndCommissionDone;
        
        event EventHandler DeviceInitDone;
        event EventHandler<BooleanResultEventArgs> CompleteResetDone;

        void ScanByRandomAddressAndCommission(byte customAddress);


        void ScanByShortAddress();

        void ScanSingleDeviceAndCommission();

        /// <summary>
        /// Keys are random addresses and values say whether the device still needs commissioning,
        /// as the ICommissioning documentation describes.
        /// </summary>
        void InitAndIdentifyDevices(Dictionary<byte, bool> devices, NetworkNode node);


        /// <summary>
        /// Tries to complete reset (removes all short and random addresses) of all devices
        /// </summary>
        void CompleteReset();

        void AbortScan();

        bool AbortScanSupported();
    }
}
