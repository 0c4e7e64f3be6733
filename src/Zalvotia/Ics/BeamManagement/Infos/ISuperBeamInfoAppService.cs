using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;

namespace Zalvotia.Ics.BeamManagement.Infos;

public interface ISuperBeamInfoAppService
{
    Task<BeamInfoDto> GetAsync(Guid id);

    /// <summary>
    /// Code and beamType match by "contains", currentState by equality; a null filter matches every beam.
    /// </summary>
    Task<ListResultDto<BeamInfoDto>> GetListAsync(string code, string beamType, BeamInfoCurrentState? currentState);

    Task<ListResultDto<BeamInfoExtraPropertieItemDto>> GetExtraPropertieListAsync();
}
