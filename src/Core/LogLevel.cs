namespace Zalvodor.Core
{
    /// <summary>
    /// The level written with each log line.
    /// </summary>
    public enum LogLevel
    {
        Info,
        Error
    }
}
