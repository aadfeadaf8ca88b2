namespace CommLayerInterface
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="CommissioningResultEventArgs" />.
    /// </summary>
    public class CommissioningResultEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommissioningResultEventArgs"/> class.
        /// </summary>
        /// <param name="commissionedDevices">The commissionedDevices<see cref="List{byte}"/>.</param>
        /// <param name="resultStatus">The resultStatus<see cref="Status"/>.</param>
        public CommissioningResultEventArgs(List<byte> commissionedDevices, Status resultStatus)
        {
            // The list is stored by reference, not copied, so a handler that adds to or clears it
            // changes what later handlers and the sender see. A null list is stored as given.
            this.CommissionedDevices = commissionedDevices;
            // The status is not checked against the list, so an empty or null list can arrive with
            // any status.
            this.ResultStatus = resultStatus;
        }

        /// <summary>
        /// Gets the CommissionedDevices.
        /// </summary>
        public List<byte> CommissionedDevices { get; }

        /// <summary>
        /// Gets the ResultStatus.
        /// </summary>
        public Status ResultStatus { get; }
    }

    /// <summary>
    /// Defines the <see cref="BooleanResultEventArgs" />.
    /// </summary>
    public class BooleanResultEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanResultEventArgs"/> class.
        /// </summary>
        /// <param name="success">The success<see cref="bool"/>.</param>
        public BooleanResultEventArgs(bool success)
        {
            // Every scan result type below passes its flag through this constructor, so Success is
            // read the same way for all of them.
            this.Success = success;
        }

        /// <summary>
        /// Gets a value indicating whether Success.
        /// </summary>
        public bool Success { get; }
    }

    /// <summary>
    /// Defines the <see cref="ScanByShortAddressEventArgs" />.
    /// </summary>
    public class ScanByShortAddressEventArgs : BooleanResultEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanByShortAddressEventArgs"/> class.
        /// </summary>
        /// <param name="discoveredDevices">The discoveredDevices<see cref="CommLayerInterface.DiscoveredDevices"/>.</param>
        /// <param name="success">The success<see cref="bool"/>.</param>
        public ScanByShortAddressEventArgs(DiscoveredDevices discoveredDevices, bool success)
          : base(success)
        {
            // Stored without being checked against Success, so a failed scan may still carry a
            // non-null value and a successful one a null.
            this.DiscoveredDevices = discoveredDevices;
        }

        /// <summary>
        /// Gets the DiscoveredDevices.
        /// </summary>
        public DiscoveredDevices DiscoveredDevices { get; }
    }

    /// <summary>
    /// Defines the <see cref="ScanByRandomAddressEventArgs" />.
    /// </summary>
    public class ScanByRandomAddressEventArgs : BooleanResultEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanByRandomAddressEventArgs"/> class.
        /// </summary>
        /// <param name="numberOfDevices">The numberOfDevices<see cref="CommLayerInterface.NumberOfDevices"/>.</param>
        /// <param name="success">The success<see cref="bool"/>.</param>
        public ScanByRandomAddressEventArgs(NumberOfDevices numberOfDevices, bool success)
          : base(success)
        {
            // Like the other scan results, the count object is kept as given, null included,
            // whatever the success flag says.
            this.NumberOfDevices = numberOfDevices;
        }

        /// <summary>
        /// Gets the NumberOfDevices.
        /// </summary>
        public NumberOfDevices NumberOfDevices { get; }
    }

    /// <summary>
    /// Defines the <see cref="ScanByRandomAddressAndCommissionEventArgs" />.
    /// </summary>
    public class ScanByRandomAddressAndCommissionEventArgs : BooleanResultEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanByRandomAddressAndCommissionEventArgs"/> class.
        /// </summary>
        /// <param name="shortAddresses">The shortAddresses<see cref="Dictionary{byte, bool}"/>.</param>
        /// <param name="success">The success<see cref="bool"/>.</param>
        public ScanByRandomAddressAndCommissionEventArgs(Dictionary<byte, bool> shortAddresses, bool success)
          : base(success)
        {
            // The dictionary is keyed by short address and is shared with the sender, not copied.
            // The bool for each key is passed through unchanged.
            this.ShortAddresses = shortAddresses;
        }

        /// <summary>
        /// Gets the ShortAddresses.
        /// </summary>
        public Dictionary<byte, bool> ShortAddresses { get; }
    }

    /// <summary>
    /// Defines the <see cref="ScanSingleDeviceAndCommissionEventArgs" />.
    /// </summary>
    public class ScanSingleDeviceAndCommissionEventArgs : BooleanResultEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScanSingleDeviceAndCommissionEventArgs"/> class.
        /// </summary>
        /// <param name="shortAddress">The shortAddress<see cref="byte?"/>.</param>
        /// <param name="success">The success<see cref="bool"/>.</param>
        public ScanSingleDeviceAndCommissionEventArgs(byte? shortAddress, bool success)
          : base(success)
        {
            // byte? allows null, and null is kept even when success is true because the
            // constructor never checks the two against each other.
            this.ShortAddress = shortAddress;
        }

        /// <summary>
        /// Gets the ShortAddress.
        /// </summary>
        public byte? ShortAddress { get; }
    }
}
