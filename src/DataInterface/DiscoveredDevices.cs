/*
 * Bundles device counts, keyed by a byte short address, together with one separate count of
 * uncommissioned devices. Both values are fixed when the object is built.
 */
using NetworkLayout;
using System.Collections.Generic;

namespace CommLayerInterface
{
    public class DiscoveredDevices
    {
        public Dictionary<byte, NumberOfDevices> DevicesByShortAddress { get; }

        public NumberOfDevices UncommissionedDevices { get; }

        public DiscoveredDevices(Dictionary<byte, NumberOfDevices> devicesByShortAddress, NumberOfDevices uncommissionedDevices)
        {
            DevicesByShortAddress = devicesByShortAddress;
            UncommissionedDevices = uncommissionedDevices;
        }

        /// <summary>
        /// Each access builds a new empty instance, so changes to its dictionary never reach
        /// another caller.
        /// </summary>
        public static DiscoveredDevices None => new DiscoveredDevices(new Dictionary<byte, NumberOfDevices>(), NumberOfDevices.None);
    }
}
