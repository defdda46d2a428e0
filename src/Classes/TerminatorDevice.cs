namespace SolveTix.Classes
{
    /// <summary>
    /// Activated is 0, so the default value means activated.
    /// </summary>
    public enum TerminatorDevice
    {
        Activated,
        Deactivated

    };
}
