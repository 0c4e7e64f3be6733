/*
 * Menu item names, each built from the prefix, for example "BeamManagement.BeamInfo".
 */
namespace Zalvotia.Ics.BeamManagement.Web.Menus;

public class BeamManagementMenus
{
    public const string Prefix = "BeamManagement";

    public const string BeamInfo = Prefix + ".BeamInfo";
    public const string BeamInfoDetail = Prefix + ".BeamInfoDetail";
}
