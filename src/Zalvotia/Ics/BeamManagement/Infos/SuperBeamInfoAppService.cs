/*
 * Reads beams and extra-property definitions from BeamManagementDbContext and returns them as DTOs
 * through IObjectMapper. GetListAsync narrows the beams by whichever filters are given, and
 * GetExtraPropertieListAsync returns every definition. Nothing is ever written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.BeamManagement.EntityFrameworkCore;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;

namespace Zalvotia.Ics.BeamManagement.Infos;

public class SuperBeamInfoAppService : ISuperBeamInfoAppService, ITransientDependency
{
    private readonly BeamManagementDbContext _dbContext;
    private readonly IObjectMapper _objectMapper;

    public SuperBeamInfoAppService(BeamManagementDbContext dbContext, IObjectMapper objectMapper)
    {
        _dbContext = dbContext;
        _objectMapper = objectMapper;
    }

    public async Task<BeamInfoDto> GetAsync(Guid id)
    {
        // SingleAsync throws when no beam has this id, so an unknown id becomes an error rather
        // than null.
        return _objectMapper.Map<BeamInfo, BeamInfoDto>(await _dbContext.BeamInfos.SingleAsync(beam => beam.Id == id));
    }

    public async Task<ListResultDto<BeamInfoDto>> GetListAsync(string code, string beamType, BeamInfoCurrentState? currentState)
    {
        // A filter applies only when it is given: an empty code or type, or a null state, adds no
        // condition, so no filters return every beam. Code and type match by substring, so code
        // "080" finds B-0802.
        var beams = await _dbContext.BeamInfos
            .WhereIf(!code.IsNullOrEmpty(), beam => beam.Code.Contains(code))
            .WhereIf(!beamType.IsNullOrEmpty(), beam => beam.BeamType.Contains(beamType))
            .WhereIf(currentState.HasValue, beam => beam.CurrentState == currentState)
            .ToListAsync();
        return new ListResultDto<BeamInfoDto>(_objectMapper.Map<List<BeamInfo>, List<BeamInfoDto>>(beams));
    }

    public async Task<ListResultDto<BeamInfoExtraPropertieItemDto>> GetExtraPropertieListAsync()
    {
        var properties = await _dbContext.BeamInfoExtraProperties.ToListAsync();
        return new ListResultDto<BeamInfoExtraPropertieItemDto>(
            _objectMapper.Map<List<BeamInfoExtraPropertie>, List<BeamInfoExtraPropertieItemDto>>(properties));
    }
}
