namespace SolveTix.Classes
{
    /// <summary>
    /// testFunctionForRCD is 0 and testFunctionForOvercurrent is 1, by declaration order.
    /// </summary>
    public enum TestingFunctions
    {
        testFunctionForRCD,
        testFunctionForOvercurrent,
    };
}
