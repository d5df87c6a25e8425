namespace QuabeRex
{
    /// <summary>
    /// Members after NONE count up implicitly, so inserting one shifts every later code; TIMEOUT is
    /// pinned at 99.
    /// </summary>
    public enum ModulatorState
    {
        NONE = 0,
        OK,       // Zaprogramowany w pelni. Swieci.
        OK_AFTER_CODING, // Czeka na recznie zresetowanie bledu
        OVERHEAT_DURING_CODING, // Czeka na recznie zresetowanie bledu
        CODING, // Trwa proces programowania
        OVERHEATED, // Przegrzany
        MISSING_POWER_SUPPLY, // Brak zasilania
        OTHER_ERROR, // Blad przy zapisie flash
        MODULATOR_ERROR, // Blad przetwornika
        MEASURING, // Dostal napiecia i zaczal sie budzic, mierzy prad napiecie itp
        OVERHEAT_AFTER_CODING, // przegrzany po programowaniu
        OVERVOLTAGED, // przepiecie
        OVERVOLTAGE_AFTER_CODING, // przepiecie po programowaniu
        MODULATION_ERROR_AFTER_CODING, // blad przetwornicy po programowaniu 
        /// <summary>
        /// Kept apart from the numbered states so the sequence above can grow without reaching it.
        /// </summary>
        TIMEOUT = 99 // Brak OK

    }
}
