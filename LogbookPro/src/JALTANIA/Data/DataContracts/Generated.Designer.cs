using System;
using System.CodeDom.Compiler;

namespace JALTANIA.Data.DataContracts {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserSettingDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class UserSettingDTO : object {
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> deletedField;
        
        private string keyField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private System.Nullable<bool> previewField;
        
        private string stringValueField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        private string userSettingIdField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted {
            get {
                return this.cloudDeletedField;
            }
            set {
                this.cloudDeletedField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc {
            get {
                return this.createdUtcField;
            }
            set {
                this.createdUtcField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc {
            get {
                return this.lastUpdatedUtcField;
            }
            set {
                this.lastUpdatedUtcField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion {
            get {
                return this.modelVersionField;
            }
            set {
                this.modelVersionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notificationMessage {
            get {
                return this.notificationMessageField;
            }
            set {
                this.notificationMessageField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> notificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview {
            get {
                return this.previewField;
            }
            set {
                this.previewField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced {
            get {
                return this.syncedField;
            }
            set {
                this.syncedField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userSettingId {
            get {
                return this.userSettingIdField;
            }
            set {
                this.userSettingIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntitySyncState", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class EntitySyncState : object {
        
        private string EntityNameField;
        
        private System.Nullable<System.DateTime> LastUpdatedUtcField;
        
        private System.Nullable<System.DateTime> MaxTimestampUtcField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                this.EntityNameField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedUtc {
            get {
                return this.LastUpdatedUtcField;
            }
            set {
                this.LastUpdatedUtcField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MaxTimestampUtc {
            get {
                return this.MaxTimestampUtcField;
            }
            set {
                this.MaxTimestampUtcField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportCatalog", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class ReportCatalog : object {
        
        private ReportCategoryDTO[] ReportCategoriesField;
        
        private ReportDTO[] ReportsField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReportCategoryDTO[] ReportCategories {
            get {
                return this.ReportCategoriesField;
            }
            set {
                this.ReportCategoriesField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReportDTO[] Reports {
            get {
                return this.ReportsField;
            }
            set {
                this.ReportsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportCategoryDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class ReportCategoryDTO : object {
        
        private string CategoryField;
        
        private int CategoryIDField;
        
        private string DescriptionField;
        
        private System.Nullable<System.DateTime> LastUpdatedUtcField;
        
        private int SortOrderField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                this.CategoryIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedUtc {
            get {
                return this.LastUpdatedUtcField;
            }
            set {
                this.LastUpdatedUtcField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this.SortOrderField;
            }
            set {
                this.SortOrderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class ReportDTO : object {
        
        private int CategoryIDField;
        
        private string DescriptionField;
        
        private System.Nullable<System.DateTime> LastUpdatedUtcField;
        
        private int ReportIDField;
        
        private string ReportNameField;
        
        private string ReportNameAbbreviatedField;
        
        private int SortOrderField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryID {
            get {
                return this.CategoryIDField;
            }
            set {
                this.CategoryIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedUtc {
            get {
                return this.LastUpdatedUtcField;
            }
            set {
                this.LastUpdatedUtcField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReportID {
            get {
                return this.ReportIDField;
            }
            set {
                this.ReportIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportName {
            get {
                return this.ReportNameField;
            }
            set {
                this.ReportNameField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportNameAbbreviated {
            get {
                return this.ReportNameAbbreviatedField;
            }
            set {
                this.ReportNameAbbreviatedField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this.SortOrderField;
            }
            set {
                this.SortOrderField = value;
            }
        }
    }
}
