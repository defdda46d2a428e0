/*
 * Two LED polarities; commonAnode is 0 and so is the default value.
 */
namespace SolveTix.Classes
{
    public enum LEDPolarity
    {
        commonAnode,
        commonCathode
    };
}
