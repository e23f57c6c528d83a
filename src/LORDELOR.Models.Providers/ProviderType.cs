namespace Kid.Providers
{
    /// <summary>
    /// Enumerated object for Provider Types
    /// </summary>
    public enum ProviderType
    {
        /// <summary>
        /// Database provider type.
        /// </summary>
        Database = 1
    }
}
