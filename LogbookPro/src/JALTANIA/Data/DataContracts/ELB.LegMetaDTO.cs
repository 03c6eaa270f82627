namespace JALTANIA.Data.DataContracts {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LegMetaDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public partial class LegMetaDTO {
        
        private string calendarItemExternalIdentifierField;
        
        private string calendarItemIdentifierField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> deletedField;
        
        private string edctField;
        
        private System.Nullable<bool> finalPositionsField;
        
        private string forecastField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private string legIdField;
        
        private string legMetaIdField;
        
        private string legacyRouteField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private string positionsStringField;
        
        private System.Nullable<bool> previewField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        private string waypointsStringField;
       
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string calendarItemExternalIdentifier {
            get {
                return this.calendarItemExternalIdentifierField;
            }
            set {
                this.calendarItemExternalIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string calendarItemIdentifier {
            get {
                return this.calendarItemIdentifierField;
            }
            set {
                this.calendarItemIdentifierField = value;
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
        public string edct {
            get {
                return this.edctField;
            }
            set {
                this.edctField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> finalPositions {
            get {
                return this.finalPositionsField;
            }
            set {
                this.finalPositionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string forecast {
            get {
                return this.forecastField;
            }
            set {
                this.forecastField = value;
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
        public string legId {
            get {
                return this.legIdField;
            }
            set {
                this.legIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string legMetaId {
            get {
                return this.legMetaIdField;
            }
            set {
                this.legMetaIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string legacyRoute {
            get {
                return this.legacyRouteField;
            }
            set {
                this.legacyRouteField = value;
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
        public string positionsString {
            get {
                return this.positionsStringField;
            }
            set {
                this.positionsStringField = value;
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
       
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string waypointsString {
            get {
                return this.waypointsStringField;
            }
            set {
                this.waypointsStringField = value;
            }
        }
    }
}
