/*
 * Device types with explicit byte-sized codes, where PNT has the value 0.
 */
namespace SolveTix.Classes
{
    public enum DeviceType
    {
        PNT = 0x00,
        SLM = 0x80,
        QuareDex = 0xFF
    };
}
