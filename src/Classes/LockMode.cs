/*
 * Two lock modes; state is 0 and so is the default value.
 */
namespace SolveTix.Classes
{
    public enum LockMode
    {
        state,
        impulse
    };
}
