/*
 * Lists trace types numbered 0 to 4, which pair one to one with EventCategory.
 */
namespace GaldaBex.Models
{
    public enum EventTraceType
    {
        View = 0,

        Method = 1,

        Debug = 2,

        Message = 3,

        Error = 4
    }
}
