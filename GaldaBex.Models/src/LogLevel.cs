/*
 * Names three log levels; Debug is 2, one above High at 1.
 */
namespace GaldaBex.Models
{
    public enum LogLevel
    {
        Normal = 0,

        High = 1,

        Debug = 2
    }
}
