#:project ../src/Kid.Providers.Core/Kid.Providers.Core.csproj
namespace Kid.Providers.Examples
{
    using System;

    /// <summary>
    /// Creates a provider for each entity type named on the command line, then lists the factory's providers.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        /// <param name="args">The entity types.</param>
        public static void Main(string[] args)
        {
            // The variable is typed as the base factory, so the loops below use only members that
            // ProviderFactory exposes.
            ProviderFactory factory = new EntityProviderFactory();
            foreach (string entityType in args)
            {
                // CreateProvider only builds the provider and does not register it. Calling it
                // twice with the same entity type adds two separate entries.
                factory.Providers.Add(factory.CreateProvider(entityType));
            }

            foreach (IProvider provider in factory.Providers)
            {
                // For the argument "Customer" this prints "CustomerProvider Database 1.0".
                Console.WriteLine("{0} {1} {2}", provider.Name, provider.Provider, provider.Version);
            }
        }
    }

    /// <summary>
    /// Database provider of one entity type.
    /// </summary>
    public class EntityProvider : DbProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityProvider"/> class.
        /// </summary>
        /// <param name="entityType">Type of the entity.</param>
        public EntityProvider(string entityType)
        {
            // A null entity type gives the name "Provider", because string concatenation treats
            // null as empty. ProviderKey keeps the raw entity type without the suffix.
            Name = entityType + "Provider";
            ProviderKey = entityType;
        }

        /// <inheritdoc/>
        public override string Name { get; }

        /// <inheritdoc/>
        public override string Provider => ProviderType.Database.ToString();

        /// <inheritdoc/>
        public override Type TypeClass => typeof(string);

        /// <inheritdoc/>
        public override string Version => "1.0";

        /// <inheritdoc/>
        public override string ProviderKey { get; set; }
    }

    /// <summary>
    /// Factory of <see cref="EntityProvider"/>s.
    /// </summary>
    public class EntityProviderFactory : ProviderFactory
    {
        /// <inheritdoc/>
        public override DbProvider CreateProvider(string entityType)
        {
            return new EntityProvider(entityType);
        }
    }
}
