namespace JALTANIA.Data.DataContracts {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Container for service layer request and response for client sync.  Provides information about the data returned, when it was syncronized, whether or not the sync occured properly,
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JALTANIASyncResponse", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class JALTANIASyncResponse {
        
        private JALTANIASyncData CloudDataField;
        
        private string StatusField;
        
        private bool SuccessField;
        
        private System.DateTime SyncDateLineField;
        
        private long SyncDurationField;
        
        private System.DateTime SyncEndedField;
        
        private System.DateTime SyncStartedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JALTANIASyncData CloudData {
            get {
                return this.CloudDataField;
            }
            set {
                this.CloudDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SyncDateLine {
            get {
                return this.SyncDateLineField;
            }
            set {
                this.SyncDateLineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SyncDuration {
            get {
                return this.SyncDurationField;
            }
            set {
                this.SyncDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SyncEnded {
            get {
                return this.SyncEndedField;
            }
            set {
                this.SyncEndedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SyncStarted {
            get {
                return this.SyncStartedField;
            }
            set {
                this.SyncStartedField = value;
            }
        }
    }
}
