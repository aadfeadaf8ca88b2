/*
 * Carries one command or answer of the communication interface as event data: payload, timestamps,
 * error code and message, and command identity, all as settable string or int properties.
 */
using System;

namespace CommLayerInterface
{
    public class CommInterfaceCommand : EventArgs
    {
        public string TimeStamp { get; set; }
        public string Data { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string IsAnswer { get; set; }
        public string FrameTimeStamp { get; set; }
        public string CommandId { get; set; }
        public string CommandName { get; set; }
        public string CommandType { get; set; }
        public string CommandAddress { get; set; }
    }
}
