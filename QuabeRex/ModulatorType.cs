/*
 * Modulator kind codes that fit in one byte; the default value 0 means PNT.
 */
namespace QuabeRex
{
    public enum ModulatorType
    {
        PNT = 0,
        SLM = 0x80,
        LUMiCHARGER_RS485 = 0xFF
    }
}
