namespace CommLayerInterface
{
    /// <summary>
    /// Only the power supply switch is exposed here; passing false switches the supply off.
    /// </summary>
    public interface ICommunicationInterface
    {
        /// <summary>
        /// Switches the DALI Power Supply on or off
        /// </summary>
        /// <param name="powerSupplyOn">if set to <c>true</c> the power supply is switched on.</param>
        void SwitchPowerSupply(bool powerSupplyOn);
    }
}
