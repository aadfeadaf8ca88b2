using System;

namespace CommLayerInterface
{
    /// <summary>
    /// Status Event Args for the Identify process
    /// </summary>
    public class IdentifyStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Status of the Identify process
        /// </summary>
        public string StatusMessage { get; }

        /// <summary>
        /// Number of devices found
        /// </summary>
        public int NumberOfDevicesFound { get; }

        /// <summary>
        /// Constructor for the Identify Status Event Args
        /// </summary>
        /// <param name="statusMessage">Current Status of the Identify process</param>
        /// <param name="numberOfDevicesFound">Number of Devices already identified during the identification process, 
        /// this is on the protocol dependent process side,
        /// may or may not have been reported by the communication driver</param>
        public IdentifyStatusEventArgs(string statusMessage, int numberOfDevicesFound)
        {
            // Both values are read-only. The count is taken on the protocol-dependent side and may
            // include devices the communication driver has not reported, so it is not a
            // driver-confirmed total.
            StatusMessage = statusMessage;
            NumberOfDevicesFound = numberOfDevicesFound;
        }
    }
}
