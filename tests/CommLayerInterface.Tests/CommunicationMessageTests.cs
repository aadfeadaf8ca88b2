/*
 * Checks CommunicationMessage with xUnit. It tests how message types are sorted into read and
 * command messages, that List.Sort orders messages by ScheduleTime, and which fields Equals
 * compares.
 */
namespace CommLayerInterface.Tests
{
    using System;
    using System.Collections.Generic;

    using NetworkLayout;

    using Xunit;

    public class CommunicationMessageTests
    {
        /// <summary>
        /// Builds a message whose node address, Addr and DC default to 1, 2 and 3, so each equality
        /// case can change just one field while the others stay equal.
        /// </summary>
        private static CommunicationMessage Message(MessageType type, int address = 1, byte addr = 2, ushort dc = 3)
        {
            return new CommunicationMessage { Type = type, Node = new NetworkNode { Address = address }, Addr = addr, DC = dc };
        }

        [Fact]
        public void Messages_AreClassifiedAndSortedByScheduleTime()
        {
            var read = Message(MessageType.ReadLogging);
            var command = Message(MessageType.DaliCommand);
            var info = Message(MessageType.Info);
            Assert.True(read.IsReadMessage());
            Assert.False(read.IsCommandMessage());
            Assert.True(command.IsCommandMessage());
            Assert.False(command.IsReadMessage());
            // Info is neither a read nor a command message, so the two checks are not simple
            // opposites of each other.
            Assert.False(info.IsReadMessage());
            Assert.False(info.IsCommandMessage());

            read.ScheduleTime = new DateTime(2026, 1, 3);
            command.ScheduleTime = new DateTime(2026, 1, 1);
            info.ScheduleTime = new DateTime(2026, 1, 2);
            var messages = new List<CommunicationMessage> { read, command, info };
            // Sort uses the default comparer for the type. The dates were given out of list order,
            // so 1, 2 and 3 January must come out as command, info, read, which shows ordering by
            // ScheduleTime and not by insertion or type.
            messages.Sort();
            Assert.Equal(new[] { command, info, read }, messages);
        }

        [Fact]
        public void Equals_ComparesTypeNodeAddressCmdAddrAndDc()
        {
            var message = Message(MessageType.GetCommand);
            Assert.True(message.Equals(Message(MessageType.GetCommand)));
            Assert.False(message.Equals(Message(MessageType.SetCommand)));
            Assert.False(message.Equals(Message(MessageType.GetCommand, address: 9)));
            Assert.False(message.Equals(Message(MessageType.GetCommand, addr: 9)));
            Assert.False(message.Equals(Message(MessageType.GetCommand, dc: 9)));

            // Cmd is compared by content: two distinct arrays holding 1, 2 are equal, while 1, 3
            // is not.
            message.Cmd = new[] { 1, 2 };
            var other = Message(MessageType.GetCommand);
            other.Cmd = new[] { 1, 2 };
            Assert.True(message.Equals(other));
            other.Cmd = new[] { 1, 3 };
            Assert.False(message.Equals(other));
        }
    }
}
