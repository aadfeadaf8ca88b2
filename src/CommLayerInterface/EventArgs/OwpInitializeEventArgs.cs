namespace CommLayerInterface
{
    /// <summary>
    /// Base class for initialize and finalize feature setup.
    /// </summary>
    public class OwpInitializeEventArgs : StatusEventArgs
    {
        /// <summary>
        /// Creates an instance of the initialize event arguments.
        /// </summary>
        public OwpInitializeEventArgs(bool result, FeatureResult featureResult = null, bool cancelled = false) : base(result, cancelled)
        {
            // Stays null unless the caller passes one, so handlers must check for null before
            // reading feature setup errors.
            this.FeatureResult = featureResult;
        }

        /// <summary>
        /// FeatureResult from the OWP Module when there is some error for feature setup
        /// </summary>
        public FeatureResult FeatureResult { get; set; }
    }
}
