using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JALTANIA.Data.DataContracts
{
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PayperiodEventDTO", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class PayperiodEventDTO
    {
        private string airlineIdField;
        private bool? cloudDeletedField;
        private DateTime? createdUtcField;
        private bool? deletedField;
        private DateTime? firstDateField;
        private DateTime? lastDateField;
        private DateTime? lastUpdatedUtcField;
        private int? modelVersionField;
        private string payperiodEventIdField;
        private string periodDescriptionField;
        private bool? previewField;
        private bool? syncedField;
        private int userIdField;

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
        public DateTime? firstDate
        {
            get { return firstDateField; }
            set { firstDateField = value; }
        }

        [DataMember]
        public DateTime? lastDate
        {
            get { return lastDateField; }
            set { lastDateField = value; }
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
        public string payperiodEventId
        {
            get { return payperiodEventIdField; }
            set { payperiodEventIdField = value; }
        }

        [DataMember]
        public string periodDescription
        {
            get { return periodDescriptionField; }
            set { periodDescriptionField = value; }
        }

        [DataMember]
        public bool? preview
        {
            get { return previewField; }
            set { previewField = value; }
        }

        [DataMember]
        public bool? synced
        {
            get { return syncedField; }
            set { syncedField = value; }
        }

        [DataMember]
        public int userId
        {
            get { return userIdField; }
            set { userIdField = value; }
        }

        public PayperiodEventDTO()
        {
        }
    }
}
