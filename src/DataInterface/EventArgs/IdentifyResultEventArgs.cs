using System;

namespace CommLayerInterface
{
    /// <summary>
    /// Event Arguments for Identify result
    /// </summary>
    public class IdentifyResultEventArgs : EventArgs
    {
        /// <summary>
        /// Status enum containing information about the success of failure of the identify process for all device models
        /// </summary>
        public Status Status { get; }

        /// <summary>
        /// Constructor for Identify Result Event Args
        /// </summary>
        /// <param name="status"></param>
        public IdentifyResultEventArgs(Status status)
        {
            // Status is fixed at construction; one value sums up the identify outcome for all
            // device models together.
            this.Status = status;
        }
    }
}
