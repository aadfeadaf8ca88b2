using System;

namespace CommLayerInterface
{
    /// <summary>
    /// Event Arguments for Discover result
    /// </summary>
    public class DiscoverResultEventArgs : EventArgs
    {
        /// <summary>
        /// Status enum containing information about the success of failure of the discover process for all device models
        /// </summary>
        public Status Status { get; }

        /// <summary>
        /// Constructor for Discover Result Event Args
        /// </summary>
        /// <param name="status"></param>
        public DiscoverResultEventArgs(Status status)
        {
            // Status is fixed at construction; one value sums up the discover outcome for all
            // device models together.
            this.Status = status;
        }
    }
}
