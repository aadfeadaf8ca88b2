using System.Collections.Generic;
using NetworkLayout;

namespace CommLayerInterface
{
    /// <summary>
    /// Unlike most interfaces here, setting the memory banks returns a Result directly. Check
    /// DirtyBytesSupported first, since not every device supports dirty bytes.
    /// </summary>
    public interface IDirtyBytes
    {
        /// <summary>
        /// True if the underlying device supports dirty bytes
        /// </summary>
        bool DirtyBytesSupported();

        /// <summary>
        /// Sets the dirty bytes (writable memory banks, Ids) in the device.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="memorybankIds">The memorybank ids.</param>
        /// <param name="writableMemoryBanks">The writable memory banks.</param>
        Result SetMemorybanksToWrite(NetworkNode node, List<ushort> memorybankIds, List<ushort> writableMemoryBanks);
    }
}
