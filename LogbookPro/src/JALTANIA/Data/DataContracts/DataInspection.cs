using System;

using System.Runtime.Serialization;

namespace JALTANIA.Data.DataContracts {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DataInspection", Namespace = "http://schemas.datacontract.org/2004/07/JALTANIA.Data.DataContracts")]
    public class DataInspection {
        
        private int DayCountField;
        
        private int LegCountField;
        
        private System.Nullable<System.DateTime> MaxTripSequenceEndField;
        
        private System.Nullable<System.DateTime> MinTripSequenceStartField;
        
        private int TripCountField;
        
        [DataMember()]
        public int DayCount {
            get {
                return this.DayCountField;
            }
            set {
                this.DayCountField = value;
            }
        }
        
        [DataMember()]
        public int LegCount {
            get {
                return this.LegCountField;
            }
            set {
                this.LegCountField = value;
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> MaxTripSequenceEnd {
            get {
                return this.MaxTripSequenceEndField;
            }
            set {
                this.MaxTripSequenceEndField = value;
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> MinTripSequenceStart {
            get {
                return this.MinTripSequenceStartField;
            }
            set {
                this.MinTripSequenceStartField = value;
            }
        }
        
        [DataMember()]
        public int TripCount {
            get {
                return this.TripCountField;
            }
            set {
                this.TripCountField = value;
            }
        }
    }
}
