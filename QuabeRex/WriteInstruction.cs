/*
 * Write instruction codes, placed in the first byte of the argument, covering dimming, group and
 * identifier assignment, sequence checks, limit setting and install or remove commands.
 */
namespace QuabeRex
{
    public enum WriteInstruction
    {
        // Pierwszy byte argumentu
        DIMM_BROADCAST = 0x00,
        DIMM_GROUP = 0x01,
        DIMM_ID = 0x02,
        ASSIGN_GROUP = 0x03,
        REMOVE_GROUP = 0x04,
        REMOVE_ALL_GROUP = 0x05,
        ID_LUMINAIRE_ASSIGNING = 0x08,
        ID_LUMINAIRE_CHANGING = 0x09,
        CHECK_SEQUENCE_ID = 0x1F,
        CHECK_PRESENCE_OF_ANY_SEQUENCE = 0x20,
        SET_LIMIT_OF_POWER_INPUT = 0x21,
        SET_CLO = 0x22,

        /// <summary>
        /// These nine codes run 0x16 to 0x1E, between 0x09 and 0x1F in value, so declaration order
        /// differs from numeric order.
        /// </summary>
        QUABEREX_INSTALL_FORCED_ALL = 0x16,
        QUABEREX_INSTALL_FORCED_GROUP = 0x17,
        QUABEREX_INSTALL_FORCED_LUMINAIRE = 0x18,
        QUABEREX_INSTALL_FIXED_ALL = 0x19,
        QUABEREX_INSTALL_FIXED_GROUP = 0x1a,
        QUABEREX_INSTALL_FIXED_LUMINAIRE = 0x1B,
        QUABEREX_REMOVE_ALL = 0x1C,
        QUABEREX_REMOVE_GROUP = 0x1D,
        QUABEREX_REMOVE_LUMINAIRE = 0x1E,
    }
}
