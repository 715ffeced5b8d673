// Stand-in for the CRUD service contracts and the module of Volo.Abp.Ddd.Application.Contracts
// (not served here).
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application.Services
{
    /// <summary>
    /// Create, read, update and delete, with one DTO for create and update.
    /// </summary>
    public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateUpdateInput>
        : ICrudAppService<TEntityDto, TKey, TGetListInput, TCreateUpdateInput, TCreateUpdateInput>
    {
    }

    /// <summary>
    /// Create, read, update and delete, with separate DTOs for create and update.
    /// </summary>
    public interface ICrudAppService<TEntityDto, in TKey, in TGetListInput, in TCreateInput, in TUpdateInput>
    {
        Task<TEntityDto> GetAsync(TKey id);

        Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);

        Task<TEntityDto> CreateAsync(TCreateInput input);

        Task<TEntityDto> UpdateAsync(TKey id, TUpdateInput input);

        Task DeleteAsync(TKey id);
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}
