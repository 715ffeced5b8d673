/*
 * Registers the module's permissions with ABP under one Temperature group: client and node
 * permissions each get Create, Update and Delete children, while records get a single permission.
 * Names come from TemperaturePermissions and display text from TemperatureResource keys.
 */
using Zalvotia.Ics.Temperature.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Temperature.Permissions
{
    public class TemperaturePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // The group key is GroupName, the prefix every permission name below already carries.
            var temperatureGroup = context.AddGroup(TemperaturePermissions.GroupName, L("Permission:Temperature"));

            var clientDefine = temperatureGroup.AddPermission(TemperaturePermissions.TemperatureClient.Default, L("Permission:TemperatureClient"));
            // Children reuse the same Permission:Create style keys for both client and node.
            clientDefine.AddChild(TemperaturePermissions.TemperatureClient.Create, L("Permission:Create"));
            clientDefine.AddChild(TemperaturePermissions.TemperatureClient.Update, L("Permission:Update"));
            clientDefine.AddChild(TemperaturePermissions.TemperatureClient.Delete, L("Permission:Delete"));

            var nodeDefine = temperatureGroup.AddPermission(TemperaturePermissions.TemperatureNode.Default, L("Permission:TemperatureNode"));
            nodeDefine.AddChild(TemperaturePermissions.TemperatureNode.Create, L("Permission:Create"));
            nodeDefine.AddChild(TemperaturePermissions.TemperatureNode.Update, L("Permission:Update"));
            nodeDefine.AddChild(TemperaturePermissions.TemperatureNode.Delete, L("Permission:Delete"));

            temperatureGroup.AddPermission(TemperaturePermissions.TemperatureRecord.Default, L("Permission:TemperatureRecord"));
        }

        /// <summary>
        /// Wraps a key as localizable text resolved against TemperatureResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<TemperatureResource>(name);
        }
    }
}
