namespace CommLayerInterface
{
    using System;

    using Utility;

    /// <summary> The feature result. </summary>
    public class FeatureResult : IEquatable<FeatureResult>
    {
        /// <summary> Initializes a new instance of the <see cref="FeatureResult"/> class. </summary>
        /// <param name="featureSettings"> The feature settings. </param>
        /// <param name="featureScript">   The feature script. </param>
        public FeatureResult(IFeatureSettings featureSettings, string featureScript)
        {
            this.FeatureSettings = featureSettings;
            this.FeatureScript = featureScript;
        }

        /// <summary>
        /// Gets the feature settings.
        /// </summary>
        public IFeatureSettings FeatureSettings { get; private set; }

        /// <summary>
        /// Gets the feature script.
        /// </summary>
        public string FeatureScript { get; private set; }

        /// <summary> Indicates whether the current object is equal to another object of the
        ///     same type. </summary>
        /// <param name="other"> An object to compare with this object. </param>
        /// <returns> <c>True</c> if the current object is equal to the
        ///     <paramref name="other"/> parameter; otherwise, <c>false</c>. </returns>
        public bool Equals(FeatureResult other)
        {
            if (other == null)
            {
                return false;
            }

            // Throws NullReferenceException when this FeatureSettings is null. The settings
            // comparison is left to that object's own Equals.
            if (this.FeatureSettings.Equals(other.FeatureSettings))
            {
                // The script comparison ignores case, so "Run" equals "RUN". A null script on this
                // instance throws.
                return this.FeatureScript.Equals(other.FeatureScript, StringComparison.OrdinalIgnoreCase);
            }

            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Every instance hashes to 1, so hash-based collections rely on Equals for each
            // lookup. This keeps them consistent with the case-insensitive script comparison.
            return 1;
        }
    }
}
