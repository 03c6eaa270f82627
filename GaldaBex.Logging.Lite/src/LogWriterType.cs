/*
 * The kind or severity of a log write, chosen per message.
 */
using System;
namespace GaldaBex.Logging.Lite
{
    public enum LogWriterType
    {
        Debug,
        Message,
        Error,
        Exception,
        Event
    }
}
