/*
 * Scope a regulation command targets; Broadcast is 0, so it is the default.
 */
namespace QuabeRex
{
    public enum RegulationMode
    {
        Broadcast = 0,
        Group = 1,
        Luminaire = 2
    }
}
