using System;
using System.Runtime.Serialization;

using GaldaBex.Extensions;

namespace JALTANIA.Data.DataContracts {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AircraftTypeDTO", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class AircraftTypeDTO {

        private string aircraftTypeIdField;

        private System.Nullable<bool> archivedField;

        private string aselField;

        private System.Nullable<bool> cloudDeletedField;

        private string configField;

        private System.Nullable<System.DateTime> createdUtcField;

        private System.Nullable<bool> deletedField;

        private string iconUrlField;

        private System.Nullable<System.DateTime> lastUpdatedUtcField;

        private System.Nullable<int> modelVersionField;

        private string notificationMessageField;

        private System.Nullable<int> notificationTypeField;

        private System.Nullable<bool> previewField;

        private System.Nullable<int> restFacilityField;

        private System.Nullable<bool> selectableField;

        private System.Nullable<bool> syncedField;

        private string transportField;

        private int userIdField;

        [DataMember()]
        public string aircraftTypeId {
            get {
                return this.aircraftTypeIdField;
            }
            set {
                this.aircraftTypeIdField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> archived {
            get {
                return this.archivedField;
            }
            set {
                this.archivedField = value;
            }
        }

        [DataMember()]
        public string asel {
            get {
                return this.aselField;
            }
            set {
                this.aselField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> cloudDeleted {
            get {
                return this.cloudDeletedField;
            }
            set {
                this.cloudDeletedField = value;
            }
        }

        [DataMember()]
        public string config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> createdUtc {
            get {
                return this.createdUtcField;
            }
            set {
                this.createdUtcField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }

        [DataMember()]
        public string iconUrl {
            get {
                return this.iconUrlField;
            }
            set {
                this.iconUrlField = value;
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> lastUpdatedUtc {
            get {
                return this.lastUpdatedUtcField;
            }
            set {
                this.lastUpdatedUtcField = value;
            }
        }

        [DataMember()]
        public System.Nullable<int> modelVersion {
            get {
                return this.modelVersionField;
            }
            set {
                this.modelVersionField = value;
            }
        }

        [DataMember()]
        public string notificationMessage {
            get {
                return this.notificationMessageField;
            }
            set {
                this.notificationMessageField = value;
            }
        }

        [DataMember()]
        public System.Nullable<int> notificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> preview {
            get {
                return this.previewField;
            }
            set {
                this.previewField = value;
            }
        }

        [DataMember()]
        public System.Nullable<int> restFacility {
            get {
                return this.restFacilityField;
            }
            set {
                this.restFacilityField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> selectable {
            get {
                return this.selectableField;
            }
            set {
                this.selectableField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> synced {
            get {
                return this.syncedField;
            }
            set {
                this.syncedField = value;
            }
        }

        [DataMember()]
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }

        [DataMember()]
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
