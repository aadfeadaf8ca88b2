namespace CommLayerInterface
{
    /// <summary>
    /// This enum is used to communicate the result of a command.
    /// </summary>
    public enum Result
    {
        /// <summary>
        /// Failed is declared first, so a default or uninitialised Result reads as Failed, never as
        /// Success.
        /// </summary>
        Failed,         // indicates an error
        Success,        // indicates successful execution
        TimeOut,
        Sent,
        Received,
        Collision,
        NoDataAvail,
        CommunicationLost,
        DirtyBitError,
        ConnectionError,
        CommunicationError
    }
}
