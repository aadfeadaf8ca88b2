using NetworkLayout;
using System;

namespace CommLayerInterface
{
    /// <summary>
    /// Discovery and identification each report completion through their own Done event and
    /// progress through their own status event.
    /// </summary>
    public interface IDiscover
    {
        event EventHandler<DiscoverResultEventArgs> DiscoveryDone;
        event EventHandler<DiscoverStatusEventArgs> DiscoverStatusEvent;
        event EventHandler<IdentifyResultEventArgs> IdentifyDone;
        event EventHandler<IdentifyStatusEventArgs> IdentifyStatusEvent;


        bool AbortSupported();

        void Discover(NetworkNode rootNode);



        /// <summary>
        /// trys to abort the discover process. Abortion takes some time, so DONT call discover instantly afterwards, wait for the done eventhandler instead
        /// </summary>
        bool AbortDiscover();

        /// <summary>
        /// Returns void; the result comes through IdentifyDone and progress through
        /// IdentifyStatusEvent.
        /// </summary>
        void Identify(NetworkNode rootNode);

        bool AbortIdentify();
    }
}
