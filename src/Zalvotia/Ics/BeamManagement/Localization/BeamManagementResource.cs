namespace Zalvotia.Ics.BeamManagement.Localization;

/// <summary>
/// The module's localization resource; its texts are in BeamManagementResource.resx beside it.
/// </summary>
public class BeamManagementResource
{
}
