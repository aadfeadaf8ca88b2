namespace CommLayerInterface
{
    using System;
    using System.Linq;

    using NetworkLayout;

    /// <summary>
    /// The communication message.
    /// </summary>
    public class CommunicationMessage : IComparable
    {
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public MessageType Type { get; set; }

        /// <summary>
        /// Gets or sets the node.
        /// </summary>
        public NetworkNode Node { get; set; }

        /// <summary>
        /// Gets or sets the cmd.
        /// </summary>
        public int[] Cmd { get; set; }

        /// <summary>
        /// Gets or sets the DC.
        /// </summary>
        public ushort DC { get; set; }

        /// <summary>
        /// Gets or sets the addr.
        /// </summary>
        public byte Addr { get; set; }

        /// <summary>
        /// Gets or sets the nr of bytes.
        /// </summary>
        public byte NrOfBytes { get; set; }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the schedule time.
        /// </summary>
        public DateTime ScheduleTime { get; set; }

        /// <summary> Gets or sets the result. </summary>
        public Result Result { get; set; }

        /// <summary>
        /// Gets or sets the errorm message.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the logging history offset.
        /// </summary>
        public int LoggingHistoryOffset { get; set; }

        /// <summary>
        /// Gets or sets the logging nr of entries.
        /// </summary>
        public byte LoggingNrOfEntries { get; set; }

        /// <summary> Gets or sets the transaction id. </summary>
        public int TransactionId { get; set; }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Equality uses only Type, node address, Cmd contents, Addr and DC. Time stamps, data,
            // result, error text and transaction id are ignored.
            CommunicationMessage m = obj as CommunicationMessage;
            if (m == null)
            {
                return false;
            }

            bool eq = true;
            eq &= Type == m.Type;
            // Throws NullReferenceException when Node is null on either message.
            eq &= Node.Address == m.Node.Address;
            // Cmd arrays match when they are the same reference, including both null, or hold the
            // same elements in the same order. One null array and one non-null array never match.
            eq &= Cmd == m.Cmd || (Cmd != null && m.Cmd != null && Cmd.SequenceEqual(m.Cmd));
            eq &= Addr == m.Addr;
            eq &= DC == m.DC;
            return eq;
        }

        /// <summary> Query if this object is read message. </summary>
        /// <returns> True if read message, false if not. </returns>
        public bool IsReadMessage()
        {
            // Both logging types count as reads alongside the channel reads. Any type not listed
            // returns false.
            if (Type == MessageType.ReadChannelImmediate || Type == MessageType.ScheduledReadChannel 
                                                         || Type == MessageType.ReadLogging
                || Type == MessageType.ScheduledReadLogging)
            {
                return true;
            }

            return false;
        }

        /// <summary> Query if this object is command message. </summary>
        /// <returns> True if command message, false if not. </returns>
        public bool IsCommandMessage()
        {
            // Config and FeatureTest types count as commands too. A type outside both this list
            // and the read list returns false from both queries.
            if (Type == MessageType.DaliCommand || Type == MessageType.DaliScheduledCommand || Type == MessageType.CommandConfig || Type == MessageType.TransmitConfig
                || Type == MessageType.FeatureTest)
            {
                return true;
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
            return base.GetHashCode();
        }

        /// <summary> Compares the schedule time with that of another message. </summary>
        /// <param name="obj"> The object. </param>
        /// <returns> 0 if equal, 1 if later, -1 if earlier. </returns>
        public int CompareTo(object obj)
        {
            // A non-message argument throws InvalidCastException. A null obj casts to null and
            // then throws NullReferenceException on m.ScheduleTime.
            CommunicationMessage m = (CommunicationMessage)obj;

            // Orders by ScheduleTime ticks only, so a sort puts the earliest schedule first. For
            // example, ticks 100 against 200 gives -1. Equal times give 0 even when Equals is
            // false.
            if (ScheduleTime.Ticks == m.ScheduleTime.Ticks)
            {
                return 0;
            }
            else if (ScheduleTime.Ticks > m.ScheduleTime.Ticks)
            {
                return 1;
            }

            return -1;
        }
    }
}
