using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Temperature
{
    /// <summary>
    /// The module's shared domain layer, which the contracts module depends on.
    /// </summary>
    public class TemperatureDomainSharedModule : AbpModule
    {

    }
}
