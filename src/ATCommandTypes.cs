namespace GV55
{
    /// <summary>
    /// Result of a command sent to the unit.
    /// </summary>
    public enum CommandStatus
    {
        Executing,
        OK,
        ERROR,
        Timeout,
        PasswordError
    }

    /// <summary>
    /// Steps of a complex command, in the order of ATCommand.Command[0] to Command[6].
    /// </summary>
    public enum CommandStep
    {
        StopSlowClock,
        ReadVersion,
        ReadIMEI,
        ReadMcuVersion,
        ReadHwVersion,
        ExecuteCommand,
        OpenSlowClock
    }

    public enum CommandType
    {
        ComplexCommand,
        SingleCommand
    }

    /// <summary>
    /// Input types of a command box rebuild that store the built command in dicCommandList.
    /// </summary>
    public enum inputType
    {
        PASSWORD_CHANGE,
        READ,
        READALL,
        EVENT
    }

    /// <summary>
    /// Raised when a command reports a status.
    /// </summary>
    public delegate void UpdateATCommand(ATCommand atc, CommandStatus status);
}
