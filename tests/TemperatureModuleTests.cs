/*
 * Starts the contracts module as an ABP host does and checks what it offers. The tests check its
 * place in the module order, the single permission group and its tree, that each display name
 * resolves in a resource, and that TemperaturePermissions.GetAll matches the defined names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Ics.Temperature.Permissions;

namespace Zalvotia.Ics.Temperature.Tests
{
    /// <summary>
    /// Starts the contracts module as an ABP host does and reads what it offers.
    /// </summary>
    public class TemperatureModuleTests : IDisposable
    {
        private readonly IAbpApplicationWithInternalServiceProvider _application;

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own initialized
        /// application, which Dispose shuts down and disposes.
        /// </summary>
        public TemperatureModuleTests()
        {
            _application = AbpApplicationFactory.Create<TemperatureApplicationContractsModule>();
            _application.Initialize();
        }

        public void Dispose()
        {
            _application.Shutdown();
            _application.Dispose();
        }

        /// <summary>
        /// Assert.Single fails the test unless exactly one group was defined.
        /// </summary>
        private PermissionGroupDefinition Group =>
            Assert.Single(_application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().Groups);

        /// <summary>
        /// Flattens two levels, each permission followed by its children, so deeper descendants are
        /// left out.
        /// </summary>
        private IEnumerable<PermissionDefinition> Permissions =>
            Group.Permissions.SelectMany(p => p.Children.Prepend(p));

        [Fact]
        public void StartsAfterItsDependencyModules()
        {
            var modules = _application.Modules.Select(m => m.Type).ToList();

            // Modules are listed in dependency order, so the startup module comes last.
            Assert.Equal(typeof(TemperatureApplicationContractsModule), modules.Last());
            Assert.Contains(typeof(TemperatureDomainSharedModule), modules);
            Assert.Contains(typeof(AbpDddApplicationContractsModule), modules);
            Assert.Contains(typeof(AbpAuthorizationModule), modules);
        }

        [Fact]
        public void DefinesTheTemperaturePermissionTree()
        {
            // Each line is a permission name, a colon and its children's names joined by spaces. A
            // permission with no children, as the record one, ends in ": ".
            var tree = Group.Permissions.Select(p => p.Name + ": " + string.Join(" ", p.Children.Select(c => c.Name)));

            Assert.Equal("Temperature", Group.Name);
            Assert.Equal(new[]
            {
                "Temperature.TemperatureClient: Temperature.TemperatureClient.Create Temperature.TemperatureClient.Update Temperature.TemperatureClient.Delete",
                "Temperature.TemperatureNode: Temperature.TemperatureNode.Create Temperature.TemperatureNode.Update Temperature.TemperatureNode.Delete",
                "Temperature.TemperatureRecord: "
            }, tree);
        }

        [Fact]
        public void EveryDisplayNameIsFoundInTemperatureResource()
        {
            var factory = _application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

            foreach (var displayName in Permissions.Select(p => p.DisplayName).Prepend(Group.DisplayName))
            {
                var text = displayName.Localize(factory);
                Assert.False(text.ResourceNotFound, displayName.Name);
                // A missing key gives a LocalizedString whose value is the key itself, so this
                // check also fails when the text merely equals its name.
                Assert.NotEqual(displayName.Name, text.Value);
            }
        }

        [Fact]
        public void GetAllHoldsTheDefinedNamesAndTheGroupName()
        {
            var defined = Permissions.Select(p => p.Name).Prepend(Group.Name).OrderBy(n => n);

            // Both sides are sorted, so the order that GetAll uses does not matter. A duplicate or
            // missing name still changes the sequence and fails the test.
            Assert.Equal(defined, TemperaturePermissions.GetAll().OrderBy(n => n));
        }
    }
}
