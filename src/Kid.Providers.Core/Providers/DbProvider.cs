namespace Kid.Providers
{
    using System;

    /// <summary>
    /// Generic database provider.
    /// It contains generic members to all Data Providers.
    /// </summary>
    public abstract class DbProvider : IProvider
    {
        #region IProvider Members
        /// <summary>
        ///     Gets a friendly string used only to refer to this specific provider.
        /// </summary>
        public abstract string Name
        {
            get;
        }

        /// <summary>
        ///     Gets the provider type.
        /// </summary>
        public abstract string Provider
        {
            get;
        }

        /// <summary>
        ///     Gets the expected .NET Type that can be passed to TypeDescriptor.GetConverter.
        /// </summary>
        public abstract Type TypeClass
        {
            // IProvider does not declare TypeClass, so code holding only an IProvider cannot read
            // it; it needs a DbProvider reference.
            get;
        }

        /// <summary>
        ///     Gets the version number of the registered expression object.
        /// </summary>
        public abstract string Version
        {
            // Version is a plain string, so derived classes choose its format; nothing here parses
            // or compares it.
            get;
        }
        #endregion IProvider Members

        /// <summary>
        ///     Gets or sets the provider unique key
        /// </summary>
        public abstract string ProviderKey { get; set; }
    }
}
