/*
 * Event data that hands a captured stream of commands to sniffer listeners.
 */
using System;
using NetworkLayout;
using System.Collections.Generic;

namespace CommLayerInterface
{
    public class SniffingDataEventArgs : EventArgs
    {
        public SniffingDataEventArgs(List<CommInterfaceCommand> snifferStream)
        {
            // The list is stored by reference, not copied, so later changes by the sender show
            // through to handlers.
            SnifferStream = snifferStream;
        }

        public List<CommInterfaceCommand> SnifferStream { get; private set; }
    }


}
