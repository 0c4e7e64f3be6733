namespace Zalvotia.Ics.BeamManagement.Infos;

/// <summary>
/// A stored definition of an extra property that beams may hold.
/// </summary>
public class BeamInfoExtraPropertie
{
    public string Field { get; set; }
    public string Title { get; set; }
    public string DataType { get; set; }
}
