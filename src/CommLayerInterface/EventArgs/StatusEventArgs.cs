using System;

namespace CommLayerInterface
{
    /// <summary>
    /// Base for commissioning status events. Result and Cancelled are independent flags, so a
    /// cancelled step still carries its own result value.
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        /// <summary>
        /// Result of the commissioning step.
        /// </summary>
        /// <value>
        /// true: operation was successful.
        /// false: operation failed.
        /// </value>
        public bool Result { get; set; }

        /// <summary>
        /// Represents the indication if the commissioning was cancelled or not.
        /// </summary>
        /// <value>
        /// true: operation was cancelled.
        /// false: operation was not cancelled.
        /// </value>
        public bool Cancelled { get; set; }

        /// <summary>
        /// Creates an instance of <see cref="StatusEventArgs"/> class.
        /// </summary>
        /// <param name="result">Result of the comissioning step.</param>
        public StatusEventArgs(bool result, bool cancelled = false)
        {
            Result = result;
            Cancelled = cancelled;
        }
    }
}
