using System;
using Utility.EventArgs;

namespace CommLayerInterface
{
    public interface IFirmwareUpdate
    {
        event EventHandler<FirmwareUpdateProgressEventArgs> FirmwareUpdateProgress;
        event EventHandler<ResultEventArgs> FirmwareUpdated;

        /// <summary>
        /// Lets a caller decide whether UpdateFirmware needs to run at all.
        /// </summary>
        bool FirmwareUpdateRequired();

        /// <summary>
        /// Returns without a result; progress arrives through FirmwareUpdateProgress and the
        /// outcome through FirmwareUpdated.
        /// </summary>
        void UpdateFirmware(string updateFile);

        /// <summary>
        /// Is there a fallback install?
        /// </summary>
        bool FallbackInstalled(string fallbackDirectory);

        /// <summary>
        /// Installs the fallback flag (means pressing the button together with powering on the device)
        /// </summary>
        /// <param name="fallbackFlagDirectory">The fallback flag directory.</param>
        /// <returns>True if fallback is installed</returns>
        bool InstallFallbackFlag(string fallbackFlagDirectory);
    }
}
