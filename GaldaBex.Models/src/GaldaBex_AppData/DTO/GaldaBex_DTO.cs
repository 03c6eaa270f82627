/*
 * Transfer objects marked for data-contract serialization, so only members tagged DataMember are
 * written and read. Each class pairs an empty constructor with one that copies every argument
 * straight into the matching property. The only other logic is FeatureRequestDTO.ToString, which
 * renders submitter details as lines of text. Event logs and feature requests carry attachments in
 * two ways: inline as a list of NCAttachment name-and-bytes pairs, and as separate file DTOs that
 * point back to their parent by integer id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GaldaBex.Models.GaldaBex_AppData.DTO
{
    /// <summary>
    /// Flat record of one logged event, covering who, where, when and how severe, plus the
    /// exception text and optional attachments.
    /// </summary>
    [DataContract]
    public class EventLogDTO
    {
        [DataMember]
        public int EventLogId { get; set; }

        [DataMember]
        public Guid RowGuid { get; set; }

        [DataMember]
        public Nullable<int> AppId { get; set; }

        [DataMember]
        public Nullable<int> UserId { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string UserEmail { get; set; }

        [DataMember]
        public Nullable<System.DateTime> EventDate { get; set; }

        [DataMember]
        public Nullable<int> AreaId { get; set; }

        [DataMember]
        public Nullable<int> Severity { get; set; }

        [DataMember]
        public string ExceptionMessage { get; set; }

        [DataMember]
        public string ExceptionStackTrace { get; set; }

        [DataMember]
        public string MethodName { get; set; }

        [DataMember]
        public string AppName { get; set; }

        [DataMember]
        public string OSName { get; set; }

        [DataMember]
        public string OSVersion { get; set; }

        [DataMember]
        public string DeviceInfo { get; set; }

        [DataMember]
        public string ErrorLocation { get; set; }

        [DataMember]
        public Nullable<int> ErrorCategory { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string IdentityName { get; set; }

        [DataMember]
        public string ScreenInfo { get; set; }

        [DataMember]
        public string JIRA_Id { get; set; }

        [DataMember]
        public string Misc { get; set; }

        [DataMember]
        public string AppVersion { get; set; }

        [DataMember]
        public List<NCAttachment> Attachments { get; set; }


        /// <summary>
        /// DataContractSerializer runs no constructor when it reads an object. Defaults placed here
        /// would not survive deserialization, and members missing from the input keep their type
        /// defaults.
        /// </summary>
        public EventLogDTO() { }

        /// <summary>
        /// Arguments map one-to-one onto properties in declaration order. Attachments keeps the
        /// caller's list reference, so later changes to that list show through this object.
        /// </summary>
        public EventLogDTO(int eventLogId, Guid rowGuid, Nullable<int> appId, Nullable<int> userId, string username, string userEmail, Nullable<System.DateTime> eventDate, Nullable<int> areaId, Nullable<int> severity, string exceptionMessage, string exceptionStackTrace, string methodName, string appName, string oSName, string oSVersion, string deviceInfo, string errorLocation, Nullable<int> errorCategory, string customerName, string machineName, string identityName, string screenInfo, string jIRA_Id, string misc, string appVersion, List<NCAttachment> attachments)
        {
            this.EventLogId = eventLogId;
            this.RowGuid = rowGuid;
            this.AppId = appId;
            this.UserId = userId;
            this.Username = username;
            this.UserEmail = userEmail;
            this.EventDate = eventDate;
            this.AreaId = areaId;
            this.Severity = severity;
            this.ExceptionMessage = exceptionMessage;
            this.ExceptionStackTrace = exceptionStackTrace;
            this.MethodName = methodName;
            this.AppName = appName;
            this.OSName = oSName;
            this.OSVersion = oSVersion;
            this.DeviceInfo = deviceInfo;
            this.ErrorLocation = errorLocation;
            this.ErrorCategory = errorCategory;
            this.CustomerName = customerName;
            this.MachineName = machineName;
            this.IdentityName = identityName;
            this.ScreenInfo = screenInfo;
            this.JIRA_Id = jIRA_Id;
            this.Misc = misc;
            this.AppVersion = appVersion;
            this.Attachments = attachments;
        }

    }

    [DataContract]
    public class EventLogFileDTO
    {
        [DataMember]
        public int FileId { get; set; }

        [DataMember]
        public Guid RowGuid { get; set; }

        [DataMember]
        public int EventLogId { get; set; }

        [DataMember]
        public Byte[] Attachment { get; set; }

        [DataMember]
        public string AttachmentFilename { get; set; }

        /// <summary>
        /// A second event-log id alongside EventLogId. The constructor sets each from its own
        /// argument, and nothing checks that they agree.
        /// </summary>
        [DataMember]
        public int EventLog_EventLogId { get; set; }


        public EventLogFileDTO() { }

        public EventLogFileDTO(int fileId, Guid rowGuid, int eventLogId, Byte[] attachment, string attachmentFilename, int eventLog_EventLogId)
        {
            this.FileId = fileId;
            this.RowGuid = rowGuid;
            this.EventLogId = eventLogId;
            this.Attachment = attachment;
            this.AttachmentFilename = attachmentFilename;
            this.EventLog_EventLogId = eventLog_EventLogId;
        }

    }

    [DataContract]
    public class FeatureRequestDTO
    {
        [DataMember]
        public int FeatureRequestId { get; set; }

        [DataMember]
        public Guid RowGuid { get; set; }

        [DataMember]
        public Nullable<int> AppId { get; set; }

        [DataMember]
        public string SubmitterName { get; set; }

        [DataMember]
        public string SubmitterEmail { get; set; }

        [DataMember]
        public string SubmitterPhone { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public Nullable<System.DateTime> RequestDate { get; set; }

        [DataMember]
        public string JIRAId { get; set; }

        /// <summary>
        /// A list reference that is null after the empty constructor, so readers must check it
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<NCAttachment> Attachments { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public FeatureRequestDTO() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public FeatureRequestDTO(int featureRequestId, Guid rowGuid, Nullable<int> appId, string submitterName, string submitterEmail, string submitterPhone, string subject, string description, Nullable<System.DateTime> requestDate, List<NCAttachment> attachments, string jiraid)
        {
            // The last two parameters are attachments and then jiraid, the reverse of the property
            // order, so positional calls must follow the parameter list rather than the
            // declarations.
            this.FeatureRequestId = featureRequestId;
            this.RowGuid = rowGuid;
            this.AppId = appId;
            this.SubmitterName = submitterName;
            this.SubmitterEmail = submitterEmail;
            this.SubmitterPhone = submitterPhone;
            this.Subject = subject;
            this.Description = description;
            this.RequestDate = requestDate;
            this.Attachments = attachments;
            this.JIRAId = jiraid;
        }

        /// <summary>
        /// Index 0 is Environment.NewLine and indexes 1 to 4 are the fields. For example, AppId 7,
        /// name N, e-mail E and phone 5 give four lines, each ending in a newline: "AppId: 7",
        /// "Name: N", "E-mail: E", "Phone: 5". A null AppId or null string formats as empty text.
        /// Subject, Description, RequestDate, ids and attachments are left out.
        /// </summary>
        public override string ToString()
        {
            return String.Format("AppId: {1}{0}Name: {2}{0}E-mail: {3}{0}Phone: {4}{0}", Environment.NewLine,
                this.AppId, this.SubmitterName, this.SubmitterEmail, this.SubmitterPhone);
        }
    }

    [DataContract]
    public class FeatureRequestFileDTO
    {
        [DataMember]
        public int FileId { get; set; }

        [DataMember]
        public Guid RowGuid { get; set; }

        [DataMember]
        public int FeatureRequestId { get; set; }

        [DataMember]
        public Byte[] Attachment { get; set; }

        [DataMember]
        public string AttachmentFilename { get; set; }

        /// <summary>
        /// A second feature-request id alongside FeatureRequestId. The constructor sets each from
        /// its own argument, and nothing checks that they match.
        /// </summary>
        [DataMember]
        public int FeatureRequest_FeatureRequestId { get; set; }

        public FeatureRequestFileDTO() { }

        public FeatureRequestFileDTO(int fileId, Guid rowGuid, int featureRequestId, Byte[] attachment, string attachmentFilename, int featureRequest_FeatureRequestId)
        {
            this.FileId = fileId;
            this.RowGuid = rowGuid;
            this.FeatureRequestId = featureRequestId;
            this.Attachment = attachment;
            this.AttachmentFilename = attachmentFilename;
            this.FeatureRequest_FeatureRequestId = featureRequest_FeatureRequestId;
        }

    }

    /// <summary>
    /// A name-and-bytes pair serialized through public fields, which DataMember accepts as readily
    /// as properties. Both fields are null until assigned.
    /// </summary>
    [DataContract]
    public class NCAttachment
    {
        [DataMember]
        public string Filename;

        [DataMember]
        public byte[] Buffer;
    }

    /// <summary>
    /// ParentID and IsParent are set independently, and nothing derives one from the other.
    /// LastUpdatedUtc and CreationDateUtc are non-nullable, so an unset value is DateTime.MinValue
    /// rather than null.
    /// </summary>
    [DataContract]
    public class VideoDTO
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int ParentID { get; set; }

        [DataMember]
        public Guid RowGuid { get; set; }

        [DataMember]
        public DateTime LastUpdatedUtc { get; set; }

        [DataMember]
        public byte[] ts { get; set; }

        [DataMember]
        public string VideoTitle { get; set; }

        [DataMember]
        public string VideoDuration { get; set; }

        [DataMember]
        public string VideoUrl { get; set; }

        [DataMember]
        public bool IsParent { get; set; }

        [DataMember]
        public string DataAreas { get; set; }

        [DataMember]
        public DateTime CreationDateUtc { get; set; }

        public VideoDTO() { }

        public VideoDTO(int iD, int parentID, Guid rowGuid, DateTime lastUpdatedUtc, byte[] ts, string videoTitle, string videoDuration, string videoUrl, bool isParent, string dataAreas, DateTime creationDateUtc)
        {
            this.ID = iD;
            this.ParentID = parentID;
            this.RowGuid = rowGuid;
            this.LastUpdatedUtc = lastUpdatedUtc;
            this.ts = ts;
            this.VideoTitle = videoTitle;
            this.VideoDuration = videoDuration;
            this.VideoUrl = videoUrl;
            this.IsParent = isParent;
            this.DataAreas = dataAreas;
            this.CreationDateUtc = creationDateUtc;
        }
    }
}
