using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JALTANIA.Data.DataContracts
{
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PayRateDTO", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class PayRateDTO
    {
        private string aircraftIdField;
        private string airlineIdField;
        private bool? cloudDeletedField;
        private DateTime? createdUtcField;
        private bool? deletedField;
        private DateTime? effectiveField;
        private DateTime? lastUpdatedUtcField;
        private int? modelVersionField;
        private string notificationMessageField;
        private int? notificationTypeField;
        private string payRateIdField;
        private string positionIdField;
        private bool? previewField;
        private decimal? rateField;
        private bool? syncedField;
        private DateTime? timestampField;
        private int userIdField;

        [DataMember]
        public string aircraftId
        {
            get { return aircraftIdField; }
            set { aircraftIdField = value; }
        }

        [DataMember]
        public string airlineId
        {
            get { return airlineIdField; }
            set { airlineIdField = value; }
        }

        [DataMember]
        public bool? cloudDeleted
        {
            get { return cloudDeletedField; }
            set { cloudDeletedField = value; }
        }

        [DataMember]
        public DateTime? createdUtc
        {
            get { return createdUtcField; }
            set { createdUtcField = value; }
        }

        [DataMember]
        public bool? deleted
        {
            get { return deletedField; }
            set { deletedField = value; }
        }

        [DataMember]
        public DateTime? effective
        {
            get { return effectiveField; }
            set { effectiveField = value; }
        }

        [DataMember]
        public DateTime? lastUpdatedUtc
        {
            get { return lastUpdatedUtcField; }
            set { lastUpdatedUtcField = value; }
        }

        [DataMember]
        public int? modelVersion
        {
            get { return modelVersionField; }
            set { modelVersionField = value; }
        }

        [DataMember]
        public string notificationMessage
        {
            get { return notificationMessageField; }
            set { notificationMessageField = value; }
        }

        [DataMember]
        public int? notificationType
        {
            get { return notificationTypeField; }
            set { notificationTypeField = value; }
        }

        [DataMember]
        public string payRateId
        {
            get { return payRateIdField; }
            set { payRateIdField = value; }
        }

        [DataMember]
        public string positionId
        {
            get { return positionIdField; }
            set { positionIdField = value; }
        }

        [DataMember]
        public bool? preview
        {
            get { return previewField; }
            set { previewField = value; }
        }

        [DataMember]
        public decimal? rate
        {
            get { return rateField; }
            set { rateField = value; }
        }

        [DataMember]
        public bool? synced
        {
            get { return syncedField; }
            set { syncedField = value; }
        }

        [DataMember]
        public DateTime? timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

        [DataMember]
        public int userId
        {
            get { return userIdField; }
            set { userIdField = value; }
        }

        public PayRateDTO()
        {
        }
    }
}
