namespace NetworkLayout
{
    /// <summary>
    /// The type of a group.
    /// </summary>
    public enum GroupType
    {
    }
}
