/*
 * Separates informational log entries, value 0, from errors, value 1.
 */
namespace GaldaBex.Models
{
    public enum LogType
    {
        Info = 0,

        Error = 1
    }
}
