namespace CommLayerInterface
{
    /// <summary>
    /// Step of the added to network process.
    /// </summary>
    public enum AddedToNetworkStep
    {
    }
}
