/*
 * Checks that a factory derived from ProviderFactory starts with an empty Providers collection,
 * and that providers made by CreateProvider and then added to it read back with their names,
 * provider kind and versions, in the order they were added.
 */
namespace Kid.Providers.Tests
{
    using System;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Tests of a factory and providers derived from the base types.
    /// </summary>
    public class ProviderFactoryTests
    {
        [Fact]
        public void CreatedProvidersReadBackThroughProviders()
        {
            var factory = new EntityFactory();
            Assert.Empty(factory.Providers);

            // CreateProvider only builds the provider, so the test adds each one itself and
            // expects exactly these two.
            factory.Providers.Add(factory.CreateProvider("Customer"));
            factory.Providers.Add(factory.CreateProvider("Order"));

            // For "Customer", Name is "Customer", Provider is "Database" and Version is "Customer
            // 1.0", so the joined string is "Customer|Database|Customer 1.0".
            Assert.Equal(
                new[] { "Customer|Database|Customer 1.0", "Order|Database|Order 1.0" },
                factory.Providers.Select(p => p.Name + "|" + p.Provider + "|" + p.Version));
        }

        private class EntityProvider : DbProvider
        {
            public EntityProvider(string entityType)
            {
                Name = entityType;
            }

            public override string Name { get; }

            public override string Provider => ProviderType.Database.ToString();

            public override Type TypeClass => typeof(object);

            /// <summary>
            /// Version includes Name, so each entity type gets a different expected string.
            /// </summary>
            public override string Version => Name + " 1.0";

            public override string ProviderKey { get; set; }
        }

        private class EntityFactory : ProviderFactory
        {
            public override DbProvider CreateProvider(string entityType)
            {
                return new EntityProvider(entityType);
            }
        }
    }
}
