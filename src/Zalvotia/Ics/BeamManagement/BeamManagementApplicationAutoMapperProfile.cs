/*
 * Declares the AutoMapper maps from the beam entities to their DTOs, which are matched by member
 * name.
 */
using AutoMapper;
using Zalvotia.Ics.BeamManagement.Infos;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;

namespace Zalvotia.Ics.BeamManagement;

public class BeamManagementApplicationAutoMapperProfile : Profile
{
    public BeamManagementApplicationAutoMapperProfile()
    {
        CreateMap<BeamInfo, BeamInfoDto>();
        CreateMap<BeamInfoExtraPropertie, BeamInfoExtraPropertieItemDto>();
    }
}
