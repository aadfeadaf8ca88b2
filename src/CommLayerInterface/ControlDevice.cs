namespace CommLayerInterface
{
    /// <summary> The control device. </summary>
    public class ControlDevice
    {
        /// <summary>
        /// Gets or sets the rest.
        /// </summary>
        public int Rest { get; set; }

        /// <summary>
        /// Gets or sets the inhibit.
        /// </summary>
        public int Inhibit { get; set; }

        /// <summary>
        /// Gets or sets the re light.
        /// </summary>
        public int ReLight { get; set; }

        /// <summary>
        /// Gets or sets the start function test.
        /// </summary>
        public int StartFunctionTest { get; set; }

        /// <summary>
        /// Gets or sets the start duration test.
        /// </summary>
        public int StartDurationTest { get; set; }

        /// <summary>
        /// Gets or sets the stop test.
        /// </summary>
        public int StopTest { get; set; }
    }
}
