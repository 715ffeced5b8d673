/*
 * Application service contract for clients, built on ABP's CRUD interface with a single
 * create/update input.
 */
using Zalvotia.Ics.Temperature.Infos.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Temperature.Infos
{
    public interface ITemperatureClientAppService :
        ICrudAppService<TemperatureClientDto,
            Guid,
            TemperatureClientGetListInput,
            CreateUpdateTemperatureClientDto>
    {
        /// <summary>
        /// Unpaged list, unlike the inherited paged GetListAsync.
        /// </summary>
        Task<ListResultDto<TemperatureClientDto>> GetAllListAsync();
    }
}
