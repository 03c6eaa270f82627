namespace GaldaBex.Schemas {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportSessionLogDTO", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class ImportSessionLogDTO {
        private string AirlineCodeField;
        
        private ChangeManifestDTO ChangeManifestField;
        
        private string FilterField;
        
        private string LandingHTMLField;
        
        private string LandingURLField;
        
        private string LogField;
        
        private string LoginHTMLField;
        
        private string LoginURLField;
        
        private string RawTripDataField;
        
        private string ScrapedHrefHTML1Field;
        
        private string ScrapedHrefHTML2Field;
        
        private string ScrapedHrefURL1Field;
        
        private string ScrapedHrefURL2Field;
        
        private string TimeZoneField;
        
        private int TimeZoneModeField;
        
        private System.DateTime TimestampField;
        
        private int UserIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirlineCode {
            get {
                return this.AirlineCodeField;
            }
            set {
                this.AirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChangeManifestDTO ChangeManifest {
            get {
                return this.ChangeManifestField;
            }
            set {
                this.ChangeManifestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LandingHTML {
            get {
                return this.LandingHTMLField;
            }
            set {
                this.LandingHTMLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LandingURL {
            get {
                return this.LandingURLField;
            }
            set {
                this.LandingURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log {
            get {
                return this.LogField;
            }
            set {
                this.LogField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginHTML {
            get {
                return this.LoginHTMLField;
            }
            set {
                this.LoginHTMLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginURL {
            get {
                return this.LoginURLField;
            }
            set {
                this.LoginURLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RawTripData {
            get {
                return this.RawTripDataField;
            }
            set {
                this.RawTripDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScrapedHrefHTML1 {
            get {
                return this.ScrapedHrefHTML1Field;
            }
            set {
                this.ScrapedHrefHTML1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScrapedHrefHTML2 {
            get {
                return this.ScrapedHrefHTML2Field;
            }
            set {
                this.ScrapedHrefHTML2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScrapedHrefURL1 {
            get {
                return this.ScrapedHrefURL1Field;
            }
            set {
                this.ScrapedHrefURL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScrapedHrefURL2 {
            get {
                return this.ScrapedHrefURL2Field;
            }
            set {
                this.ScrapedHrefURL2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeZone {
            get {
                return this.TimeZoneField;
            }
            set {
                this.TimeZoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeZoneMode {
            get {
                return this.TimeZoneModeField;
            }
            set {
                this.TimeZoneModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TripSummaryDTO", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class TripSummaryDTO {
        
        private int CreditField;
        
        private string PreviewField;
        
        private int SequenceField;
        
        private string SummaryField;
        
        private System.Nullable<System.Guid> TripIdField;
        
        private string TripNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Credit {
            get {
                return this.CreditField;
            }
            set {
                this.CreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Preview {
            get {
                return this.PreviewField;
            }
            set {
                this.PreviewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sequence {
            get {
                return this.SequenceField;
            }
            set {
                this.SequenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Summary {
            get {
                return this.SummaryField;
            }
            set {
                this.SummaryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> TripId {
            get {
                return this.TripIdField;
            }
            set {
                this.TripIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TripNumber {
            get {
                return this.TripNumberField;
            }
            set {
                this.TripNumberField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TripExportDTO", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class TripExportDTO {
        
        private string AircraftIdentField;
        
        private string AircraftTypeField;
        
        private string BlockField;
        
        private string CreditField;
        
        private string CrewField;
        
        private bool DHField;
        
        private System.DateTime DayDateField;
        
        private string DepartureAirfieldIdField;
        
        private string DestinationAirfieldIdField;
        
        private int DurationField;
        
        private string DutyOffField;
        
        private System.DateTime DutyOffDateField;
        
        private string DutyOnField;
        
        private System.DateTime DutyOnDateField;
        
        private int DutyTimeField;
        
        private string DutyTimeStringField;
        
        private string FlightNumberField;
        
        private string HotelField;
        
        private string INField;
        
        private System.DateTime InUtcDateField;
        
        private int LegsField;
        
        private int NightField;
        
        private string OUTField;
        
        private System.DateTime OutUtcDateField;
        
        private string RemarksField;
        
        private string RouteField;
        
        private string TripNumberField;
        
        private string TripStartField;
        
        private System.DateTime TripStartDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftIdent {
            get {
                return this.AircraftIdentField;
            }
            set {
                this.AircraftIdentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftType {
            get {
                return this.AircraftTypeField;
            }
            set {
                this.AircraftTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Block {
            get {
                return this.BlockField;
            }
            set {
                this.BlockField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Credit {
            get {
                return this.CreditField;
            }
            set {
                this.CreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Crew {
            get {
                return this.CrewField;
            }
            set {
                this.CrewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DH {
            get {
                return this.DHField;
            }
            set {
                this.DHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DayDate {
            get {
                return this.DayDateField;
            }
            set {
                this.DayDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartureAirfieldId {
            get {
                return this.DepartureAirfieldIdField;
            }
            set {
                this.DepartureAirfieldIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationAirfieldId {
            get {
                return this.DestinationAirfieldIdField;
            }
            set {
                this.DestinationAirfieldIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Duration {
            get {
                return this.DurationField;
            }
            set {
                this.DurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DutyOff {
            get {
                return this.DutyOffField;
            }
            set {
                this.DutyOffField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DutyOffDate {
            get {
                return this.DutyOffDateField;
            }
            set {
                this.DutyOffDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DutyOn {
            get {
                return this.DutyOnField;
            }
            set {
                this.DutyOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DutyOnDate {
            get {
                return this.DutyOnDateField;
            }
            set {
                this.DutyOnDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DutyTime {
            get {
                return this.DutyTimeField;
            }
            set {
                this.DutyTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DutyTimeString {
            get {
                return this.DutyTimeStringField;
            }
            set {
                this.DutyTimeStringField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                this.FlightNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel {
            get {
                return this.HotelField;
            }
            set {
                this.HotelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IN {
            get {
                return this.INField;
            }
            set {
                this.INField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InUtcDate {
            get {
                return this.InUtcDateField;
            }
            set {
                this.InUtcDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Legs {
            get {
                return this.LegsField;
            }
            set {
                this.LegsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Night {
            get {
                return this.NightField;
            }
            set {
                this.NightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OUT {
            get {
                return this.OUTField;
            }
            set {
                this.OUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OutUtcDate {
            get {
                return this.OutUtcDateField;
            }
            set {
                this.OutUtcDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RemarksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route {
            get {
                return this.RouteField;
            }
            set {
                this.RouteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TripNumber {
            get {
                return this.TripNumberField;
            }
            set {
                this.TripNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TripStart {
            get {
                return this.TripStartField;
            }
            set {
                this.TripStartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TripStartDate {
            get {
                return this.TripStartDateField;
            }
            set {
                this.TripStartDateField = value;
            }
        }
    }
}
