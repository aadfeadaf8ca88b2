using Utility.EventArgs;

namespace CommLayerInterface
{
    /// <summary>
    /// Class represents arguments of the added to network event.
    /// </summary>
    public class AddedToNetworkEventArgs : ResultEventArgs
    {
        /// <summary>
        /// Currrent step of the added to network process
        /// </summary>
        public AddedToNetworkStep CurrentStep { get; }

        /// <summary>
        /// Creates an instance of the <see cref="AddedToNetworkEventArgs"/> class.
        /// </summary>
        /// <param name="result">True for success; otherwise false.</param>
        /// <param name="step">Current step of the process</param>
        public AddedToNetworkEventArgs(bool result, AddedToNetworkStep step) : base(result)
        {
            // The step travels with the result so a handler can tell at which stage of the
            // add-to-network process the outcome was reached.
            CurrentStep = step;
        }
    }
}
