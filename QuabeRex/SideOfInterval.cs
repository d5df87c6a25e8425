/*
 * Interval side codes 0x0 to 0x3; Left is 0, so it is the default.
 */
namespace QuabeRex
{
    public enum SideOfInterval
    {
        Left = 0x0,
        Right = 0x1,
        None = 0x2,
        Last = 0x3
    }
}
