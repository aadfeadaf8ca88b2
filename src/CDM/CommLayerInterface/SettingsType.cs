/*
 * Kinds of value a setting can hold; an unset value defaults to String.
 */
namespace CommLayerInterface
{
    public enum SettingsType
    {
        String,
        Bool,
        Folder,
        List,
        Int
    }
}
