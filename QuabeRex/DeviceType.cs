/*
 * Device kinds; NotSelected is 0, so an unset field defaults to it.
 */
namespace QuabeRex
{
    public enum DeviceType
    {
        NotSelected = 0,
        ECOBOX = 1,
        LumiboxSLM = 2
    }
}
