/*
 * Carries a bug report as a DataContract, with attachments held as a list of NCAttachment instead
 * of file rows. The full constructor copies each argument into its same-named property. ToString
 * builds a multi-line summary of the reporter and the application.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData.DTO {
    [System.Runtime.Serialization.DataContract()] 
    public class BugReportDTO {
        public BugReportDTO() : base() {
        }
        /// <summary>
        /// Stores the attachments list reference itself, so the caller and this object share one
        /// list. A null argument leaves Attachments null.
        /// </summary>
        public BugReportDTO(int bugId, System.Nullable<System.Int32> appId, System.Nullable<System.Int32> areaId, System.Nullable<System.DateTime> bugDate, System.String reporter, System.String reporterEmail, System.String reporterPhone, System.String description, System.String stepsToReproduce, System.String other, System.String jIRAId, System.Nullable<System.Boolean> isReproducable, System.Guid rowGuid, System.String appName, System.String appVersion, System.Collections.Generic.List<NCAttachment> attachments)
        {
            this.BugId = bugId;
            this.AppId = appId;
            this.AreaId = areaId;
            this.BugDate = bugDate;
            this.Reporter = reporter;
            this.ReporterEmail = reporterEmail;
            this.ReporterPhone = reporterPhone;
            this.Description = description;
            this.StepsToReproduce = stepsToReproduce;
            this.Other = other;
            this.JIRAId = jIRAId;
            this.IsReproducable = isReproducable;
            this.RowGuid = rowGuid;
            this.AppName = appName;
            this.AppVersion = appVersion;
            this.Attachments = attachments;
        }
        
        [DataMember()]
        public int BugId { get; set; }
        [DataMember()]
        public Nullable<int> AppId { get; set; }
        [DataMember()]
        public Nullable<int> AreaId { get; set; }
        [DataMember()]
        public Nullable<System.DateTime> BugDate { get; set; }
        [DataMember()]
        public string Reporter { get; set; }
        [DataMember()]
        public string ReporterEmail { get; set; }
        [DataMember()]
        public string ReporterPhone { get; set; }
        [DataMember()]
        public string Description { get; set; }
        [DataMember()]
        public string StepsToReproduce { get; set; }
        [DataMember()]
        public string Other { get; set; }
        [DataMember()]
        public string JIRAId { get; set; }
        [DataMember()]
        public Nullable<bool> IsReproducable { get; set; }
        [DataMember()]
        public Guid RowGuid { get; set; }
        [DataMember()]
        public string AppName { get; set; }
        [DataMember()]
        public string AppVersion { get; set; }
        /// <summary>
        /// Unlike the entity's file collection, this is null after the parameterless constructor,
        /// so code reading a new or deserialized instance meets null until a list is assigned.
        /// </summary>
        [DataMember()]
        public List<NCAttachment> Attachments { get; set; }
        
        public override String ToString() {
            // Index 0 is the line break placed between each pair of lines. Indices 1 to 6 take
            // AppId, Reporter, ReporterEmail, ReporterPhone, AppName and AppVersion. For example,
            // with AppId 7 and the other values null, the result is "App: 7", then "Name: " on the
            // next line and so on, because string.Format prints null as empty text after each
            // label.
            return string.Format("App: {1}{0}Name: {2}{0}E-mail: {3}{0}Phone: {4}{0}Application: {5}{0}Version: {6}", Environment.NewLine, this.AppId, this.Reporter, this.ReporterEmail, this.ReporterPhone, this.AppName, this.AppVersion);
        }
    }
}
