namespace JALTANIA.Data.DataContracts {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmploymentEventDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public partial class EmploymentEventDTO {
        
        private string airlineIdField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> deletedField;
        
        private string employeeIdField;
        
        private string employmentEventIdField;
        
        private System.Nullable<System.DateTime> firstDateField;
        
        private System.Nullable<int> highestPositionField;
        
        private System.Nullable<System.DateTime> lastDateField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notesField;
        
        private System.Nullable<bool> previewField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string airlineId {
            get {
                return this.airlineIdField;
            }
            set {
                this.airlineIdField = value;
            }
        }
        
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
        public System.Nullable<bool> deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string employeeId {
            get {
                return this.employeeIdField;
            }
            set {
                this.employeeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string employmentEventId {
            get {
                return this.employmentEventIdField;
            }
            set {
                this.employmentEventIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> firstDate {
            get {
                return this.firstDateField;
            }
            set {
                this.firstDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> highestPosition {
            get {
                return this.highestPositionField;
            }
            set {
                this.highestPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastDate {
            get {
                return this.lastDateField;
            }
            set {
                this.lastDateField = value;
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
        public string notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview {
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
