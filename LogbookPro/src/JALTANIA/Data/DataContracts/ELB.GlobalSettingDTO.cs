namespace JALTANIA.Data.DataContracts {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalSettingDTO", Namespace="http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public partial class GlobalSettingDTO {
        
        private string DescriptionField;
        
        private System.Guid GlobalSettingIdField;
        
        private System.DateTime LastUpdatedUtcField;
        
        private string SettingKeyField;
        
        private string SettingValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GlobalSettingId {
            get {
                return this.GlobalSettingIdField;
            }
            set {
                this.GlobalSettingIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdatedUtc {
            get {
                return this.LastUpdatedUtcField;
            }
            set {
                this.LastUpdatedUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingKey {
            get {
                return this.SettingKeyField;
            }
            set {
                this.SettingKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingValue {
            get {
                return this.SettingValueField;
            }
            set {
                this.SettingValueField = value;
            }
        }
    }
}
