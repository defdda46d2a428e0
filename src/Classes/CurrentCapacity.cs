/*
 * Two capacity states with explicit values 1 and 2, so the value 0 matches neither.
 */
namespace SolveTix.Classes
{
    public enum CurrentCapacity
    {
        exceeded = 0x0001,
        available = 0x0002
    };
}
