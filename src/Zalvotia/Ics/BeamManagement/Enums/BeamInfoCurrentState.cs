/*
 * A beam's production state; filters pass these numbers, for example 1 for InProduction.
 */
namespace Zalvotia.Ics.BeamManagement.Enums;

public enum BeamInfoCurrentState
{
    NotStarted = 0,
    InProduction = 1,
    Finished = 2
}
