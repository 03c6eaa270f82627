/*
 * Lists event categories from view trace through error, numbered 0 to 4.
 */
namespace GaldaBex.Models
{
    public enum EventCategory
    {
        ViewTrace = 0,

        MethodTrace = 1,

        LogDebug = 2,

        LogMessage = 3,

        LogError = 4
    }
}
