using System;

namespace CommLayerInterface
{
    public class NetworkStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Result of the network connection attempt.
        /// </summary>
        public Result Result { get; }
        
        /// <summary>
        /// Creates an instance of <see cref="NetworkStatusEventArgs"/>.
        /// </summary>
        /// <param name="result">Result of the network connection attempt.</param>
        public NetworkStatusEventArgs(Result result)
        {
            // Result is fixed at construction; reporting a different connection outcome needs a
            // new instance.
            this.Result = result;
        }
    }
}
