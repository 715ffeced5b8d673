/*
 * ABP module for the application contracts; its DependsOn list makes ABP initialize the shared
 * domain, DDD application contract and authorization modules first.
 */
using Zalvotia.Ics.Temperature.Infos.Dtos;
using Zalvotia.Ics.Temperature.Records.Dtos;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Temperature
{
    [DependsOn(
        typeof(TemperatureDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class TemperatureApplicationContractsModule : AbpModule
    {

    }
}
