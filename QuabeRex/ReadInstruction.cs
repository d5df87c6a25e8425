namespace QuabeRex
{
    /// <summary>
    /// Each value is sent as the first byte of the argument.
    /// </summary>
    public enum ReadInstruction
    {
        // Pierwszy byte argumentu
        GET_STATE = 0x64,
        // Wysyłane zarówno na adres 0 jak i konkretny
        GET_SOFTWARE_VERSION = 0x66,

        // Tylko na konkretny adres
        GET_SSI_PROTOCOL_TYPE = 0x7A
    }
}
