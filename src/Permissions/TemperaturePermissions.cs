/*
 * Holds permission names as string constants built by prefixing group, then feature, then action,
 * e.g. Temperature.TemperatureClient.Create.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Temperature.Permissions
{
    public class TemperaturePermissions
    {
        public const string GroupName = "Temperature";

        /// <summary>
        /// Collects every public constant in this class and its nested classes by reflection, so
        /// GroupName itself is included too.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(TemperaturePermissions));
        }

        public class TemperatureClient
        {
            public const string Default = GroupName + ".TemperatureClient";

            /// <summary>
            /// Concatenated at compile time: Default + ".Update" gives
            /// Temperature.TemperatureClient.Update.
            /// </summary>
            public const string Update = Default + ".Update";

            public const string Create = Default + ".Create";

            public const string Delete = Default + ".Delete";

        }

        public class TemperatureNode
        {
            public const string Default = GroupName + ".TemperatureNode";

            public const string Update = Default + ".Update";

            public const string Create = Default + ".Create";

            public const string Delete = Default + ".Delete";
        }

        public class TemperatureRecord
        {
            /// <summary>
            /// Only a Default name; records have no action permissions.
            /// </summary>
            public const string Default = GroupName + ".TemperatureRecord";

        }
    }
}
