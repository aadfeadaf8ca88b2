namespace Utility.EventArgs
{
    /// <summary>
    /// Event arguments that carry the result of an operation.
    /// </summary>
    public class ResultEventArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResultEventArgs"/> class.
        /// </summary>
        /// <param name="result">True for success; otherwise false.</param>
        public ResultEventArgs(bool result)
        {
            this.Result = result;
        }

        /// <summary>
        /// Gets a value indicating whether the operation succeeded.
        /// </summary>
        public bool Result { get; }
    }
}
