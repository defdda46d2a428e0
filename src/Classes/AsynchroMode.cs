/*
 * Five modes whose implicit values run from 0 to 4 in the order listed.
 */
namespace SolveTix.Classes
{
    public enum AsynchroMode
    {
        no_data_ready,
        group,
        quaredex,
        none1,
        none2
    };
}
