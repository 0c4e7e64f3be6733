using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.BeamManagement.Enums;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;

namespace Zalvotia.Ics.BeamManagement.Infos;

/// <summary>
/// The HTTP endpoint of the beam list that the beam select modal fills its list from.
/// </summary>
[Route("api/beam-management/beam-infos")]
public class SuperBeamInfoController : ControllerBase
{
    private readonly ISuperBeamInfoAppService _service;

    public SuperBeamInfoController(ISuperBeamInfoAppService service)
    {
        _service = service;
    }

    [HttpGet]
    public Task<ListResultDto<BeamInfoDto>> GetListAsync(string code, string beamType, BeamInfoCurrentState? currentState)
    {
        return _service.GetListAsync(code, beamType, currentState);
    }
}
