using System;

namespace CommLayerInterface
{
    /// <summary>
    /// Status Event Args for the discover process
    /// </summary>
    public class DiscoverStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Status of the Discovery process
        /// </summary>
        public string StatusMessage { get; }

        /// <summary>
        /// Number of devices found
        /// </summary>
        public int NumberOfDevicesFound { get; }

        /// <summary>
        /// Constructor for the discover Status Event Args
        /// </summary>
        /// <param name="statusMessage">Current Status of the Discovery process</param>
        /// <param name="numberOfDevicesFound">Number of Devices found during the discovery process, 
        /// this is on the protocol dependent process side, may or may not have been reported by the communication driver</param>
        public DiscoverStatusEventArgs(string statusMessage, int numberOfDevicesFound)
        {
            // Both values are read-only. The count is taken on the protocol-dependent side and may
            // include devices the communication driver has not reported, so it is not a
            // driver-confirmed total.
            StatusMessage = statusMessage;
            NumberOfDevicesFound = numberOfDevicesFound;
        }
    }
}
