/*
 * Checks the shapes of the temperature application service interfaces and record DTOs by
 * reflection. Each method or property becomes a signature string, and the sorted strings are
 * compared with a written list, so an added, removed or retyped member fails a test.
 */
using System;
using System.Linq;
using Xunit;
using Zalvotia.Ics.Temperature.Infos;
using Zalvotia.Ics.Temperature.Records.Dtos;

namespace Zalvotia.Ics.Temperature.Tests
{
    /// <summary>
    /// Reads the members that an application layer implements and a caller uses.
    /// </summary>
    public class ContractTests
    {
        /// <summary>
        /// Drops the generic arity suffix and recurses into the type arguments. For example, Task`1
        /// of PagedResultDto`1 reads Task&lt;PagedResultDto&lt;TemperatureClientDto&gt;&gt;. CLR
        /// names are kept, so int reads Int32 and Guid? reads Nullable&lt;Guid&gt;.
        /// </summary>
        private static string Name(Type type)
        {
            return type.IsGenericType
                ? type.Name.Split('`')[0] + "<" + string.Join(", ", type.GetGenericArguments().Select(Name)) + ">"
                : type.Name;
        }

        private static string[] Methods(Type service)
        {
            // Reflection on an interface lists only the methods that it declares, so the service's
            // own methods are joined with those of every interface it inherits.
            return service.GetInterfaces().Append(service).SelectMany(i => i.GetMethods())
                .Select(m => Name(m.ReturnType) + " " + m.Name + "(" + string.Join(", ", m.GetParameters().Select(p => Name(p.ParameterType))) + ")")
                .OrderBy(m => m).ToArray();
        }

        private static string[] Properties(Type dto)
        {
            return dto.GetProperties().Select(p => Name(p.PropertyType) + " " + p.Name).OrderBy(p => p).ToArray();
        }

        [Fact]
        public void ClientServiceSharesOneDtoForCreateAndUpdate()
        {
            // Create and update take the same DTO here, and GetAllListAsync is expected beside the
            // five members of the stub's ICrudAppService.
            Assert.Equal(new[]
            {
                "Task DeleteAsync(Guid)",
                "Task<ListResultDto<TemperatureClientDto>> GetAllListAsync()",
                "Task<PagedResultDto<TemperatureClientDto>> GetListAsync(TemperatureClientGetListInput)",
                "Task<TemperatureClientDto> CreateAsync(CreateUpdateTemperatureClientDto)",
                "Task<TemperatureClientDto> GetAsync(Guid)",
                "Task<TemperatureClientDto> UpdateAsync(Guid, CreateUpdateTemperatureClientDto)"
            }, Methods(typeof(ITemperatureClientAppService)));
        }

        [Fact]
        public void NodeServiceTakesSeparateCreateAndUpdateDtos()
        {
            Assert.Equal(new[]
            {
                "Task DeleteAsync(Guid)",
                "Task<ListResultDto<TemperatureNodeDto>> GetAllListAsync()",
                "Task<PagedResultDto<TemperatureNodeDto>> GetListAsync(TemperatureNodeGetListInput)",
                "Task<TemperatureNodeDto> CreateAsync(CreateTemperatureNodeDto)",
                "Task<TemperatureNodeDto> GetAsync(Guid)",
                "Task<TemperatureNodeDto> UpdateAsync(Guid, UpdateTemperatureNodeDto)"
            }, Methods(typeof(ITemperatureNodeAppService)));
        }

        [Fact]
        public void RecordDtosTakeIdPagingAndSortingFromTheAbpBases()
        {
            // Id and the paging and sorting properties come from the stub bases, which
            // GetProperties includes. Contains leaves the record DTO's other properties free,
            // while the list input must have exactly these five.
            Assert.Contains("Guid Id", Properties(typeof(TemperatureRecordDto)));
            Assert.Equal(new[] { "Int32 MaxResultCount", "Int32 SkipCount", "Nullable<Guid> ClientId", "Nullable<Guid> NodeId", "String Sorting" },
                Properties(typeof(TemperatureRecordGetListInput)));
        }
    }
}
