namespace JALTANIA.Data.DataContracts
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PayrollDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class PayrollDTO
    {
        
        private System.Nullable<int> actualField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<int> creditField;
        
        private System.Nullable<bool> deletedField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private string payrollCategoriesIdField;
        
        private string payrollIdField;
        
        private System.Nullable<bool> previewField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> actual
        {
            get
            {
                return this.actualField;
            }
            set
            {
                this.actualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted
        {
            get
            {
                return this.cloudDeletedField;
            }
            set
            {
                this.cloudDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc
        {
            get
            {
                return this.createdUtcField;
            }
            set
            {
                this.createdUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> credit
        {
            get
            {
                return this.creditField;
            }
            set
            {
                this.creditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc
        {
            get
            {
                return this.lastUpdatedUtcField;
            }
            set
            {
                this.lastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion
        {
            get
            {
                return this.modelVersionField;
            }
            set
            {
                this.modelVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notificationMessage
        {
            get
            {
                return this.notificationMessageField;
            }
            set
            {
                this.notificationMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> notificationType
        {
            get
            {
                return this.notificationTypeField;
            }
            set
            {
                this.notificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string payrollCategoriesId
        {
            get
            {
                return this.payrollCategoriesIdField;
            }
            set
            {
                this.payrollCategoriesIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string payrollId
        {
            get
            {
                return this.payrollIdField;
            }
            set
            {
                this.payrollIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview
        {
            get
            {
                return this.previewField;
            }
            set
            {
                this.previewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced
        {
            get
            {
                return this.syncedField;
            }
            set
            {
                this.syncedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PerformanceDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class PerformanceDTO
    {
        
        private System.Nullable<int> actualField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> deletedField;
        
        private System.Nullable<int> deviatedField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private string performanceIdField;
        
        private System.Nullable<int> plannedFuelField;
        
        private System.Nullable<bool> previewField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> actual
        {
            get
            {
                return this.actualField;
            }
            set
            {
                this.actualField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted
        {
            get
            {
                return this.cloudDeletedField;
            }
            set
            {
                this.cloudDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc
        {
            get
            {
                return this.createdUtcField;
            }
            set
            {
                this.createdUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deviated
        {
            get
            {
                return this.deviatedField;
            }
            set
            {
                this.deviatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc
        {
            get
            {
                return this.lastUpdatedUtcField;
            }
            set
            {
                this.lastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion
        {
            get
            {
                return this.modelVersionField;
            }
            set
            {
                this.modelVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notificationMessage
        {
            get
            {
                return this.notificationMessageField;
            }
            set
            {
                this.notificationMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> notificationType
        {
            get
            {
                return this.notificationTypeField;
            }
            set
            {
                this.notificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string performanceId
        {
            get
            {
                return this.performanceIdField;
            }
            set
            {
                this.performanceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> plannedFuel
        {
            get
            {
                return this.plannedFuelField;
            }
            set
            {
                this.plannedFuelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview
        {
            get
            {
                return this.previewField;
            }
            set
            {
                this.previewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced
        {
            get
            {
                return this.syncedField;
            }
            set
            {
                this.syncedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PositionDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class PositionDTO
    {
        
        private System.Nullable<bool> autoNightLandingField;
        
        private System.Nullable<bool> checkAirmanField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> creditLandingField;
        
        private System.Nullable<bool> deletedField;
        
        private System.Nullable<bool> ioeField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private System.Nullable<bool> pilotFlyingField;
        
        private System.Nullable<bool> pilotInCommandField;
        
        private string position1Field;
        
        private string positionIdField;
        
        private System.Nullable<bool> previewField;
        
        private System.Nullable<bool> selectableField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> autoNightLanding
        {
            get
            {
                return this.autoNightLandingField;
            }
            set
            {
                this.autoNightLandingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> checkAirman
        {
            get
            {
                return this.checkAirmanField;
            }
            set
            {
                this.checkAirmanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted
        {
            get
            {
                return this.cloudDeletedField;
            }
            set
            {
                this.cloudDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc
        {
            get
            {
                return this.createdUtcField;
            }
            set
            {
                this.createdUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> creditLanding
        {
            get
            {
                return this.creditLandingField;
            }
            set
            {
                this.creditLandingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ioe
        {
            get
            {
                return this.ioeField;
            }
            set
            {
                this.ioeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc
        {
            get
            {
                return this.lastUpdatedUtcField;
            }
            set
            {
                this.lastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion
        {
            get
            {
                return this.modelVersionField;
            }
            set
            {
                this.modelVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notificationMessage
        {
            get
            {
                return this.notificationMessageField;
            }
            set
            {
                this.notificationMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> notificationType
        {
            get
            {
                return this.notificationTypeField;
            }
            set
            {
                this.notificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> pilotFlying
        {
            get
            {
                return this.pilotFlyingField;
            }
            set
            {
                this.pilotFlyingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> pilotInCommand
        {
            get
            {
                return this.pilotInCommandField;
            }
            set
            {
                this.pilotInCommandField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string position1
        {
            get
            {
                return this.position1Field;
            }
            set
            {
                this.position1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string positionId
        {
            get
            {
                return this.positionIdField;
            }
            set
            {
                this.positionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview
        {
            get
            {
                return this.previewField;
            }
            set
            {
                this.previewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> selectable
        {
            get
            {
                return this.selectableField;
            }
            set
            {
                this.selectableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced
        {
            get
            {
                return this.syncedField;
            }
            set
            {
                this.syncedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReglatoryOperationTypeDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class ReglatoryOperationTypeDTO
    {
        
        private System.Nullable<bool> activeField;
        
        private System.Nullable<bool> canMixOperationsField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> deletedField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> modelVersionField;
        
        private string operationAbvreviationField;
        
        private string operationDescriptionField;
        
        private System.Nullable<bool> previewField;
        
        private string reglatoryOperationTypesIdField;
        
        private string schemaURLField;
        
        private System.Nullable<bool> syncedField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> canMixOperations
        {
            get
            {
                return this.canMixOperationsField;
            }
            set
            {
                this.canMixOperationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted
        {
            get
            {
                return this.cloudDeletedField;
            }
            set
            {
                this.cloudDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc
        {
            get
            {
                return this.createdUtcField;
            }
            set
            {
                this.createdUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc
        {
            get
            {
                return this.lastUpdatedUtcField;
            }
            set
            {
                this.lastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion
        {
            get
            {
                return this.modelVersionField;
            }
            set
            {
                this.modelVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string operationAbvreviation
        {
            get
            {
                return this.operationAbvreviationField;
            }
            set
            {
                this.operationAbvreviationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string operationDescription
        {
            get
            {
                return this.operationDescriptionField;
            }
            set
            {
                this.operationDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview
        {
            get
            {
                return this.previewField;
            }
            set
            {
                this.previewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reglatoryOperationTypesId
        {
            get
            {
                return this.reglatoryOperationTypesIdField;
            }
            set
            {
                this.reglatoryOperationTypesIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string schemaURL
        {
            get
            {
                return this.schemaURLField;
            }
            set
            {
                this.schemaURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced
        {
            get
            {
                return this.syncedField;
            }
            set
            {
                this.syncedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReserveCategoriesDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class ReserveCategoriesDTO
    {
        
        private string abbreviationField;
        
        private System.Nullable<bool> aboveGuaranteeField;
        
        private string airlineIdField;
        
        private System.Nullable<bool> applyToDutyField;
        
        private System.Nullable<bool> archivedField;
        
        private System.Nullable<bool> cloudDeletedField;
        
        private System.Nullable<System.DateTime> createdUtcField;
        
        private System.Nullable<bool> deletedField;
        
        private System.Nullable<System.DateTime> lastUpdatedUtcField;
        
        private System.Nullable<int> minimumCreditField;
        
        private System.Nullable<int> modelVersionField;
        
        private string notificationMessageField;
        
        private System.Nullable<int> notificationTypeField;
        
        private string plainDescriptionField;
        
        private System.Nullable<bool> previewField;
        
        private System.Nullable<System.DateTime> rdpBeganField;
        
        private System.Nullable<System.DateTime> rdpEndField;
        
        private string reserveCategoriesIdField;
        
        private System.Nullable<bool> restPriorToRapField;
        
        private System.Nullable<bool> restPriorToReportField;
        
        private System.Nullable<bool> selectableField;
        
        private System.Nullable<bool> syncToCalendarField;
        
        private System.Nullable<bool> syncedField;
        
        private System.Nullable<System.DateTime> timestampField;
        
        private int userIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string abbreviation
        {
            get
            {
                return this.abbreviationField;
            }
            set
            {
                this.abbreviationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> aboveGuarantee
        {
            get
            {
                return this.aboveGuaranteeField;
            }
            set
            {
                this.aboveGuaranteeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string airlineId
        {
            get
            {
                return this.airlineIdField;
            }
            set
            {
                this.airlineIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> applyToDuty
        {
            get
            {
                return this.applyToDutyField;
            }
            set
            {
                this.applyToDutyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> archived
        {
            get
            {
                return this.archivedField;
            }
            set
            {
                this.archivedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> cloudDeleted
        {
            get
            {
                return this.cloudDeletedField;
            }
            set
            {
                this.cloudDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createdUtc
        {
            get
            {
                return this.createdUtcField;
            }
            set
            {
                this.createdUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> deleted
        {
            get
            {
                return this.deletedField;
            }
            set
            {
                this.deletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdatedUtc
        {
            get
            {
                return this.lastUpdatedUtcField;
            }
            set
            {
                this.lastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> minimumCredit
        {
            get
            {
                return this.minimumCreditField;
            }
            set
            {
                this.minimumCreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> modelVersion
        {
            get
            {
                return this.modelVersionField;
            }
            set
            {
                this.modelVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notificationMessage
        {
            get
            {
                return this.notificationMessageField;
            }
            set
            {
                this.notificationMessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> notificationType
        {
            get
            {
                return this.notificationTypeField;
            }
            set
            {
                this.notificationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string plainDescription
        {
            get
            {
                return this.plainDescriptionField;
            }
            set
            {
                this.plainDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> preview
        {
            get
            {
                return this.previewField;
            }
            set
            {
                this.previewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> rdpBegan
        {
            get
            {
                return this.rdpBeganField;
            }
            set
            {
                this.rdpBeganField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> rdpEnd
        {
            get
            {
                return this.rdpEndField;
            }
            set
            {
                this.rdpEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reserveCategoriesId
        {
            get
            {
                return this.reserveCategoriesIdField;
            }
            set
            {
                this.reserveCategoriesIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> restPriorToRap
        {
            get
            {
                return this.restPriorToRapField;
            }
            set
            {
                this.restPriorToRapField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> restPriorToReport
        {
            get
            {
                return this.restPriorToReportField;
            }
            set
            {
                this.restPriorToReportField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> selectable
        {
            get
            {
                return this.selectableField;
            }
            set
            {
                this.selectableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> syncToCalendar
        {
            get
            {
                return this.syncToCalendarField;
            }
            set
            {
                this.syncToCalendarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> synced
        {
            get
            {
                return this.syncedField;
            }
            set
            {
                this.syncedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int userId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
            }
        }
    }
}
