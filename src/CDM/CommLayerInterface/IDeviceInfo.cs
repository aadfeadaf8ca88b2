/*
 * Requests a node's software version and device info; both calls return void, and results arrive
 * through SwVersionReturned and DeviceInfoReturned.
 */
using NetworkLayout;
using System;

namespace CommLayerInterface
{
    public interface IDeviceInfo
    {
        event EventHandler<StringEventArgs> SwVersionReturned;
        event EventHandler<DeviceInfoEventArgs> DeviceInfoReturned;
        void GetSoftwareVersion(NetworkNode node);
        void GetDeviceInfo(NetworkNode node);
    }
}
