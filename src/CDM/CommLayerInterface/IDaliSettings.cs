/*
 * Requests a network status check for a node; the answer arrives through NetworkStatusCheckDone,
 * not a return value.
 */
using NetworkLayout;
using System;

namespace CommLayerInterface
{
    public interface IDaliSettings
    {

        event EventHandler<NetworkStatusEventArgs> NetworkStatusCheckDone;
        void CheckNetworkStatus(NetworkNode node);
    }
}
