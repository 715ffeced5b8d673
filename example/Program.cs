/*
 * Starts an ABP application whose startup module is the temperature contracts module. It then
 * prints every permission group, with its permissions and their children, each name beside its
 * display text as looked up through the string localizer factory. Last, it prints the names that
 * TemperaturePermissions.GetAll returns.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.Temperature;
using Zalvotia.Ics.Temperature.Permissions;

namespace Example
{
    /// <summary>
    /// Does the ABP host's part: starts the contracts module and prints what it offers.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var application = AbpApplicationFactory.Create<TemperatureApplicationContractsModule>())
            {
                // Initialize builds the internal service provider and runs the modules, so
                // services can be resolved only after it.
                application.Initialize();
                var factory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
                var manager = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
                foreach (var group in manager.Groups)
                {
                    Console.WriteLine(group.Name + ": " + group.DisplayName.Localize(factory));
                    foreach (var permission in group.Permissions)
                    {
                        Console.WriteLine("  " + permission.Name + ": " + permission.DisplayName.Localize(factory));
                        // Only two levels below a group are printed, so children of a child would
                        // not appear.
                        foreach (var child in permission.Children)
                        {
                            Console.WriteLine("    " + child.Name + ": " + child.DisplayName.Localize(factory));
                        }
                    }
                }

                Console.WriteLine("GetAll:");
                foreach (var name in TemperaturePermissions.GetAll())
                {
                    Console.WriteLine("  " + name);
                }

                // Shutdown runs before the using block disposes the application.
                application.Shutdown();
            }
        }
    }
}
