/*
 * Device states; Translations.getState gives text for OK, OTHER_ERROR and TIMEOUT, and sends all
 * other values to its default branch.
 */
namespace SolveTix.Classes
{
    public enum DeviceState
    {
        NONE = 0x0000,
        OK = 0x0001,
        OTHER_ERROR = 0x0007,
        TIMEOUT = 0x0063

    };
}
