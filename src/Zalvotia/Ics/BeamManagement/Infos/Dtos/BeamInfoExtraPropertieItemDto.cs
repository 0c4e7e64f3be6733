namespace Zalvotia.Ics.BeamManagement.Infos.Dtos;

/// <summary>
/// A configured extra property of beams: its key in ExtraProperties, its label and its input type.
/// </summary>
public class BeamInfoExtraPropertieItemDto
{
    public string Field { get; set; }
    public string Title { get; set; }
    public string DataType { get; set; }
}
