/*
 * Defines status codes with fixed integer values, running from NONE at zero through TIMEOUT.
 */
namespace QuabeRex
{
    public enum PNTState
    {
        NONE = 0,
        OK = 1,
        OK_AFTER_CODING = 2,
        OVERHEAT_DURING_CODING = 3,
        CODING = 4,
        OVERHEATED = 5,
        MISSING_POWER_SUPPLY = 6,
        OTHER_ERROR = 7,
        MODULATOR_ERROR = 8,
        MEASURING = 9,
        OVERHEAT_AFTER_CODING = 10,
        /// <summary>
        /// TIMEOUT is 99, not 11, so the values are not contiguous after 10.
        /// </summary>
        TIMEOUT = 99,
    }
}
