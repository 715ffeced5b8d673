/*
 * Name constants for the module's remote service and its lowercase module name.
 */
namespace Zalvotia.Ics.Temperature
{
    public class TemperatureRemoteServiceConsts
    {
        public const string RemoteServiceName = "Temperature";

        public const string ModuleName = "temperature";
    }
}
