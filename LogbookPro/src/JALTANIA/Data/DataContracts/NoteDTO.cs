using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace JALTANIA.Data.DataContracts
{
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "NoteDTO", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class NoteDTO
    {
        private bool? cloudDeletedField;
        private DateTime? createdUtcField;
        private bool? deletedField;
        private DateTime? lastUpdatedUtcField;
        private int? modelVersionField;
        private string note1Field;
        private string noteIdField;
        private string notificationMessageField;
        private int? notificationTypeField;
        private string parentIdField;
        private bool? previewField;
        private bool? syncedField;
        private int userIdField;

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
        public string note1
        {
            get { return note1Field; }
            set { note1Field = value; }
        }

        [DataMember]
        public string noteId
        {
            get { return noteIdField; }
            set { noteIdField = value; }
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
        public string parentId
        {
            get { return parentIdField; }
            set { parentIdField = value; }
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

        public NoteDTO()
        {
        }
    }
}
