/*
 * Five outcome states of an instruction; InProgress is 0 and so is the default value.
 */
namespace SolveTix.Classes
{
    public enum InstructionExecutionState
    {
        InProgress,
        PNTnotReady,
        FailedToSentData,
        Failed,
        Successful
    };
}
