namespace Kid.Providers
{
    /// <summary>
    /// Generic provider interface.
    /// </summary>
    public interface IProvider
    {
        /// <summary>
        /// Gets a friendly string used only to refer to this specific provider.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the version number of the registered expression object.  
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets the provider type.
        /// </summary>
        string Provider { get; }
    }
}
