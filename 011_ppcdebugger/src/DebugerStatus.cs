/*
 * States of the debugger, from nothing loaded (zero) to execution error.
 */
namespace ppcdebugger
{
    public enum DebugerStatus
    {
        Empty = 0,
        LoadedNotCompiled,
        LoadedAndModified,
        ExecutedNotFinished,
        ExecutionError
    }
}
