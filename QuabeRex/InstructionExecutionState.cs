/*
 * Instruction outcome states; later members count up from InProgress = 0, so Successful is 4.
 */
namespace QuabeRex
{
    public enum InstructionExecutionState
    {
        InProgress = 0,
        PNTnotReady,
        FailedToSentData,
        Failed,
        Successful
    }
}
