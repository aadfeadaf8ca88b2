namespace NetworkLayout
{
    /// <summary>
    /// A node of the network: a device, a group or a network.
    /// </summary>
    public class NetworkNode
    {
        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        public int Address { get; set; }
    }
}
