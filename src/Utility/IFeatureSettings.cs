namespace Utility
{
    /// <summary>
    /// The settings of a feature, implemented and handed in by the library's caller.
    /// </summary>
    public interface IFeatureSettings
    {
    }
}
