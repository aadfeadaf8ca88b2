using System;

namespace CommLayerInterface
{
    /// <summary>
    /// This event arguments are for progress event and contains only progress.
    /// </summary>
    public class FirmwareUpdateProgressEventArgs : EventArgs
    {
        /// <summary>
        /// The progress in percentages
        /// </summary>
        public int Progress { get; }
        /// <summary>
        /// Creates an instance of arguments
        /// </summary>
        /// <param name="progress">The progress in percentages</param>
        public FirmwareUpdateProgressEventArgs(int progress)
        {
            // Stored as given with no clamp to 0..100, so the sender must keep the percentage in
            // range.
            Progress = progress;
        }
    }
}
