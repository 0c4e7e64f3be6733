/*
 * Registers the AutoMapper map from BeamInfoDto to DetailBeamInfoViewModel, with members matched
 * by name, for this module's object mapper.
 */
using AutoMapper;
using Zalvotia.Ics.BeamManagement.Infos.Dtos;
using Zalvotia.Ics.BeamManagement.Web.Pages.BeamManagement.Infos.BeamInfo.ViewModels;

namespace Zalvotia.Ics.BeamManagement.Web;

public class BeamManagementWebSharedAutoMapperProfile : Profile
{
    public BeamManagementWebSharedAutoMapperProfile()
    {
        CreateMap<BeamInfoDto, DetailBeamInfoViewModel>();
    }
}
