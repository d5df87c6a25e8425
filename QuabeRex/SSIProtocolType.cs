/*
 * SSI protocol versions; no member is 0, so the default value is neither.
 */
namespace QuabeRex
{
    public enum SSIProtocolType
    {
        SSI1 = 0x1,
        SSI2 = 0x2
    }
}
