/*
 * Six screen values numbered 0 to 5, with ReturnToNormalMode at 0.
 */
namespace SolveTix.Classes
{
    public enum DisplayScreen
    {
        ReturnToNormalMode,
        NotDefined1,
        NotDefined2,
        NotDefined3,
        NotDefined4,
        NotDefined5
    };
}
