// Stand-in for the Microsoft.AppCenter.Crashes package: TrackError keeps each error in memory (Crashes.Errors);
// GetErrorAttachments is kept for a caller to invoke on a crash report, as the SDK does after a crash.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public delegate IEnumerable<ErrorAttachmentLog> GetErrorAttachmentsCallback(ErrorReport report);

    public class ErrorReport
    {
        public string Id { get; set; }
        public Exception Exception { get; set; }
    }

    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }
        public string ContentType { get; private set; }
        public byte[] Data { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName)
            => new ErrorAttachmentLog { Data = System.Text.Encoding.UTF8.GetBytes(text ?? ""), FileName = fileName, ContentType = "text/plain" };

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string fileName, string contentType)
            => new ErrorAttachmentLog { Data = data, FileName = fileName, ContentType = contentType };
    }

    public static class Crashes
    {
        public static GetErrorAttachmentsCallback GetErrorAttachments { get; set; }

        /// <summary>Every error tracked while the SDK is started with Crashes and enabled.</summary>
        public static List<KeyValuePair<Exception, IDictionary<string, string>>> Errors { get; } = new List<KeyValuePair<Exception, IDictionary<string, string>>>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            if (!AppCenter.IsOn(typeof(Crashes))) return;
            lock (Errors) Errors.Add(new KeyValuePair<Exception, IDictionary<string, string>>(exception, properties));
        }
    }
}
