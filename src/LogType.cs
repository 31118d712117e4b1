namespace BartenderPrintConsole
{
    /// <summary>
    /// Level of a log: at Error only error lines are written, at Debug information lines too.
    /// </summary>
    public enum LogType
    {
        Error,
        Debug
    }
}
