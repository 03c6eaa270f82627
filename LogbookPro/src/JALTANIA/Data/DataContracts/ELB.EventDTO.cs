namespace JALTANIA.Data.DataContracts {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public partial class EventDTO {
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<System.DateTime> dateRangeField;
        
        private System.Nullable<bool> deletedField;
        
        private string eventIdField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private System.Nullable<int> previewField;
        
        private System.Nullable<bool> syncedField;
        
        private string urlField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted {
            get {
                return this.cloudDeletedField;
            }
            set {
                this.cloudDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc {
            get {
                return this.createdUtcField;
            }
            set {
                this.createdUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dateRange {
            get {
                return this.dateRangeField;
            }
            set {
                this.dateRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc {
            get {
                return this.lastUpdatedUtcField;
            }
            set {
                this.lastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion {
            get {
                return this.modelVersionField;
            }
            set {
                this.modelVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notificationMessage {
            get {
                return this.notificationMessageField;
            }
            set {
                this.notificationMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> notificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> preview {
            get {
                return this.previewField;
            }
            set {
                this.previewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced {
            get {
                return this.syncedField;
            }
            set {
                this.syncedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }
}
