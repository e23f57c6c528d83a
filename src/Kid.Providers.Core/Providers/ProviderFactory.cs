namespace Kid.Providers
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Base of Provider Factory
    /// </summary>
    public abstract class ProviderFactory
    {
        private IList<IProvider> _lstProvider;

        /// <summary>
        /// Creates the provider.
        /// </summary>
        /// <param name="entityType">Type of the entity.</param>
        public abstract DbProvider CreateProvider(string entityType);

        /// <summary>
        ///     Initializes a new instance of the <see cref="ProviderFactory"/> class.
        /// </summary>
        public ProviderFactory()
        {
            // This runs before any derived constructor body, so Providers is already a non-null,
            // empty list there.
            InitializeProviders();
        }

        /// <summary>
        /// Gets the providers.
        /// </summary>
        public IList<IProvider> Providers
        {
            // Returns the live list, not a copy; callers that add or remove entries change the
            // factory's own contents.
            get { return _lstProvider; }
        }

        private void InitializeProviders()
        {
            _lstProvider = new List<IProvider>();            
        }
    }       
}
