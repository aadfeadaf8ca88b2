namespace CommLayerInterface
{
    /// <summary>
    /// Defines the <see cref="VirtualDeviceProperties" />.
    /// </summary>
    public class VirtualDeviceProperties
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualDeviceProperties"/> class.
        /// </summary>
        /// <param name="readDc">The readDc<see cref="bool"/>.</param>
        /// <param name="writeDc">The writeDc<see cref="bool"/>.</param>
        /// <param name="readDiag">The readDiag<see cref="bool"/>.</param>
        /// <param name="readFeatures">The readFeatures<see cref="bool"/>.</param>
        /// <param name="readEne">The readEne<see cref="bool"/>.</param>
        /// <param name="readInst">The readInst<see cref="bool"/>.</param>
        public VirtualDeviceProperties(
            bool readDc,
            bool writeDc,
            bool readDiag,
            bool readFeatures,
            bool readEne,
            bool readInst)
        {
            // Parameters map to the flags by position, but readFeatures is fourth while
            // CanReadFeatures is declared after CanReadEnergyMeter. Call sites must follow the
            // constructor order.
            this.CanReadDataContainers = readDc;
            this.CanWriteDataContainers = writeDc;
            this.CanReadDiagnostics = readDiag;
            this.CanReadFeatures = readFeatures;
            // readEne sets the energy-meter flag and readInst sets the installer flag. All six
            // flags are fixed after construction.
            this.CanReadEnergyMeter = readEne;
            this.CanReadInstaller = readInst;
        }

        /// <summary>
        /// Gets a value indicating whether CanReadDataContainers.
        /// </summary>
        public bool CanReadDataContainers { get; }

        /// <summary>
        /// Gets a value indicating whether CanWriteDataContainers.
        /// </summary>
        public bool CanWriteDataContainers { get; }

        /// <summary>
        /// Gets a value indicating whether CanReadDiagnostics.
        /// </summary>
        public bool CanReadDiagnostics { get; }

        /// <summary>
        /// Gets a value indicating whether CanReadEnergyMeter.
        /// </summary>
        public bool CanReadEnergyMeter { get; }

        /// <summary>
        /// Gets a value indicating whether CanReadFeatures.
        /// </summary>
        public bool CanReadFeatures { get; }

        /// <summary>
        /// Gets a value indicating whether CanReadInstaller.
        /// </summary>
        public bool CanReadInstaller { get; }
    }
}
