/*
 * Application service contract for nodes: ABP CRUD with separate create and update inputs, so
 * ClientId is given only on create.
 */
using Zalvotia.Ics.Temperature.Infos.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Temperature.Infos
{
    public interface ITemperatureNodeAppService :
        ICrudAppService<TemperatureNodeDto,
            Guid,
            TemperatureNodeGetListInput, 
            CreateTemperatureNodeDto,
            UpdateTemperatureNodeDto>
    {
        /// <summary>
        /// Unpaged counterpart to the inherited GetListAsync.
        /// </summary>
        Task<ListResultDto<TemperatureNodeDto>> GetAllListAsync();
    }
}
