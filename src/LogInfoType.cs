namespace BartenderPrintConsole
{
    /// <summary>
    /// Kind of one log line, written as its prefix.
    /// </summary>
    public enum LogInfoType
    {
        Error,
        Info
    }
}
