using NetworkLayout;

namespace CommLayerInterface
{
    /// <summary>
    /// Event args for getting device info through bus
    /// </summary>
    public class DeviceInfoEventArgs : StatusEventArgs
    {
        /// <summary>
        /// The device info to be updated
        /// </summary>
        public DeviceInfo Type { get; set; }

        /// <summary>
        /// The device model specific identifier.
        /// </summary>
        public string ModelIdentifier { get; set; }
        /// <summary>
        /// Creates an instance of <see cref="DeviceInfoEventArgs"/> class.
        /// </summary>
        /// <param name="type">Identifier of the device info.</param>
        /// <param name="result"> true for success; otherwise false.</param>
        public DeviceInfoEventArgs(DeviceInfo type, bool result, string modelIdentifier) : base(result)
        {
            // Both values stay settable after construction, so a handler may replace them; the
            // model identifier is stored as given, null included.
            Type = type;
            ModelIdentifier = modelIdentifier;
        }
    }
}
