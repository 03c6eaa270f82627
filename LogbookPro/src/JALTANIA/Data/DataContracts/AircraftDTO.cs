using System;
using System.Runtime.Serialization;

using GaldaBex.Extensions;

namespace JALTANIA.Data.DataContracts {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AircraftDTO", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class AircraftDTO {

        private string aircraftIdField;

        private string aircraftTypeIdField;

        private System.Nullable<bool> archivedField;

        private System.Nullable<bool> cloudDeletedField;

        private System.Nullable<System.DateTime> createdUtcField;

        private string currentAirlineIdField;

        private System.Nullable<bool> deletedField;

        private System.Nullable<System.DateTime> lastUpdatedUtcField;

        private System.Nullable<int> modelVersionField;

        private string notesField;

        private string notificationMessageField;

        private System.Nullable<int> notificationTypeField;

        private System.Nullable<decimal> payrateField;

        private System.Nullable<bool> previewField;

        private string previousAirlineIdField;

        private string registrationField;

        private System.Nullable<int> restFacilityField;

        private string shipNumberField;

        private System.Nullable<bool> syncedField;

        private string tailField;

        private System.Nullable<bool> usePayrateField;

        private int userIdField;

        [DataMember()]
        public string aircraftId {
            get {
                return this.aircraftIdField;
            }
            set {
                this.aircraftIdField = value;
            }
        }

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
        public System.Nullable<bool> cloudDeleted {
            get {
                return this.cloudDeletedField;
            }
            set {
                this.cloudDeletedField = value;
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
        public string currentAirlineId {
            get {
                return this.currentAirlineIdField;
            }
            set {
                this.currentAirlineIdField = value;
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
        public string notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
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
        public System.Nullable<decimal> payrate {
            get {
                return this.payrateField;
            }
            set {
                this.payrateField = value;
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
        public string previousAirlineId {
            get {
                return this.previousAirlineIdField;
            }
            set {
                this.previousAirlineIdField = value;
            }
        }

        [DataMember()]
        public string registration {
            get {
                return this.registrationField;
            }
            set {
                this.registrationField = value;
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
        public string shipNumber {
            get {
                return this.shipNumberField;
            }
            set {
                this.shipNumberField = value;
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
        public string tail {
            get {
                return this.tailField;
            }
            set {
                this.tailField = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> usePayrate {
            get {
                return this.usePayrateField;
            }
            set {
                this.usePayrateField = value;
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
