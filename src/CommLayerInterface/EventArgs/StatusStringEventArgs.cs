namespace CommLayerInterface
{
    /// <summary>
    /// Represents arguments of <see cref="StatusEventArgs"/> with value of <see cref="string"/> type.
    /// </summary>
    public class StringEventArgs : StatusEventArgs
    {
        /// <summary>
        /// Value.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Creates an instance of set arguments.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="result">Result.</param>
        public StringEventArgs(string value, bool result) : base(result)
        {
            // The string travels with the result flag; Cancelled always starts false because the
            // base default is used here.
            Value = value;
        }
    }
}
