namespace GaldaBex.Schemas {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AirportDTO", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class AirportDTO {
        
        private System.Nullable<System.Guid> AirportIdField;
        
        private bool ApprovedField;
        
        private string ApprovedByField;
        
        private System.DateTime CreationDateUtcField;
        
        private System.Nullable<int> DSTField;
        
        private int IDField;
        
        private bool IsDefaultField;
        
        private bool IsPersonalField;
        
        private System.DateTime LastUpdatedUtcField;
        
        private string MagVariationField;
        
        private string NotesField;
        
        private string OlsonTimezoneField;
        
        private bool PendingField;
        
        private bool RemovedField;
        
        private System.Guid RowGuidField;
        
        private System.DateTime SubmitDateField;
        
        private string SubmitterEmailField;
        
        private string SubmitterIPField;
        
        private string SubmitterNameField;
        
        private int UserIDField;
        
        private int VersionUpdatedField;
        
        private string altField;
        
        private string caField;
        
        private string countryField;
        
        private string datumField;
        
        private string dmsLatField;
        
        private string dmsLonField;
        
        private string elevationField;
        
        private string faaField;
        
        private string geoRegionField;
        
        private string iataField;
        
        private string icaoField;
        
        private string latField;
        
        private string localityField;
        
        private string lonField;
        
        private string longestField;
        
        private string nameField;
        
        private string ownershipField;
        
        private string regionField;
        
        private string runwaysField;
        
        private string timeZoneField;
        
        private byte[] tsField;
        
        private string typeField;
        
        private string useForField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> AirportId {
            get {
                return this.AirportIdField;
            }
            set {
                this.AirportIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Approved {
            get {
                return this.ApprovedField;
            }
            set {
                this.ApprovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovedBy {
            get {
                return this.ApprovedByField;
            }
            set {
                this.ApprovedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreationDateUtc {
            get {
                return this.CreationDateUtcField;
            }
            set {
                this.CreationDateUtcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DST {
            get {
                return this.DSTField;
            }
            set {
                this.DSTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                this.IsDefaultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPersonal {
            get {
                return this.IsPersonalField;
            }
            set {
                this.IsPersonalField = value;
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
        public string MagVariation {
            get {
                return this.MagVariationField;
            }
            set {
                this.MagVariationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                this.NotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OlsonTimezone {
            get {
                return this.OlsonTimezoneField;
            }
            set {
                this.OlsonTimezoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Pending {
            get {
                return this.PendingField;
            }
            set {
                this.PendingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Removed {
            get {
                return this.RemovedField;
            }
            set {
                this.RemovedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RowGuid {
            get {
                return this.RowGuidField;
            }
            set {
                this.RowGuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SubmitDate {
            get {
                return this.SubmitDateField;
            }
            set {
                this.SubmitDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubmitterEmail {
            get {
                return this.SubmitterEmailField;
            }
            set {
                this.SubmitterEmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubmitterIP {
            get {
                return this.SubmitterIPField;
            }
            set {
                this.SubmitterIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubmitterName {
            get {
                return this.SubmitterNameField;
            }
            set {
                this.SubmitterNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VersionUpdated {
            get {
                return this.VersionUpdatedField;
            }
            set {
                this.VersionUpdatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string alt {
            get {
                return this.altField;
            }
            set {
                this.altField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ca {
            get {
                return this.caField;
            }
            set {
                this.caField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dmsLat {
            get {
                return this.dmsLatField;
            }
            set {
                this.dmsLatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dmsLon {
            get {
                return this.dmsLonField;
            }
            set {
                this.dmsLonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string elevation {
            get {
                return this.elevationField;
            }
            set {
                this.elevationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string faa {
            get {
                return this.faaField;
            }
            set {
                this.faaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string geoRegion {
            get {
                return this.geoRegionField;
            }
            set {
                this.geoRegionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string iata {
            get {
                return this.iataField;
            }
            set {
                this.iataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string icao {
            get {
                return this.icaoField;
            }
            set {
                this.icaoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lat {
            get {
                return this.latField;
            }
            set {
                this.latField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string locality {
            get {
                return this.localityField;
            }
            set {
                this.localityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string lon {
            get {
                return this.lonField;
            }
            set {
                this.lonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string longest {
            get {
                return this.longestField;
            }
            set {
                this.longestField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string runways {
            get {
                return this.runwaysField;
            }
            set {
                this.runwaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string timeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ts {
            get {
                return this.tsField;
            }
            set {
                this.tsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useFor {
            get {
                return this.useForField;
            }
            set {
                this.useForField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomTimeZone", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class CustomTimeZone {
        
        private int SortIndexField;
        
        private string TimeZoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortIndex {
            get {
                return this.SortIndexField;
            }
            set {
                this.SortIndexField = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightInfoDTO", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class FlightInfoDTO {
        
        private string ActualEquipmentIataField;
        
        private System.Nullable<int> AirMinutesField;
        
        private string AircraftTailField;
        
        private string AircraftTypeField;
        
        private string AirlineCodeField;
        
        private System.Nullable<int> ArrivalGateDelayMinutesField;
        
        private System.Nullable<int> ArrivalRunwayDelayMinutesField;
        
        private System.Nullable<System.DateTime> BlockINField;
        
        private System.Nullable<int> BlockMinutesField;
        
        private System.Nullable<System.DateTime> BlockOFFField;
        
        private System.Nullable<System.DateTime> BlockONField;
        
        private System.Nullable<System.DateTime> BlockOUTField;
        
        private string DepartureField;
        
        private string DepartureGateField;
        
        private System.Nullable<int> DepartureGateDelayMinutesField;
        
        private System.Nullable<int> DepartureRunwayDelayMinutesField;
        
        private string DepartureTerminalField;
        
        private string DestinationField;
        
        private string DestinationGateField;
        
        private string DestinationTerminalField;
        
        private string DivertedDestinationField;
        
        private string ErrorField;
        
        private System.Nullable<System.DateTime> EstimatedINField;
        
        private System.Nullable<System.DateTime> EstimatedOFFField;
        
        private System.Nullable<System.DateTime> EstimatedONField;
        
        private System.Nullable<System.DateTime> EstimatedOUTField;
        
        private string FlightIdField;
        
        private string FlightNumberField;
        
        private System.Nullable<System.DateTime> FlightPlannedOFFField;
        
        private System.Nullable<System.DateTime> FlightPlannedONField;
        
        private string ProviderField;
        
        private string ProviderFlightIdField;
        
        private System.Nullable<int> ScheduledAirMinutesField;
        
        private System.Nullable<int> ScheduledBlockMinutesField;
        
        private string ScheduledEquipmentIataField;
        
        private System.Nullable<System.DateTime> ScheduledINField;
        
        private System.Nullable<System.DateTime> ScheduledOUTField;
        
        private System.Nullable<int> ScheduledTaxiInMinutesField;
        
        private System.Nullable<int> ScheduledTaxiOutMinutesField;
        
        private string StatusCodeField;
        
        private System.Nullable<int> TaxiInMinutesField;
        
        private System.Nullable<int> TaxiOutMinutesField;
        
        private System.Nullable<System.DateTime> UpdatedETAField;
        
        private string ProviderCarrierCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualEquipmentIata {
            get {
                return this.ActualEquipmentIataField;
            }
            set {
                this.ActualEquipmentIataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AirMinutes {
            get {
                return this.AirMinutesField;
            }
            set {
                this.AirMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftTail {
            get {
                return this.AircraftTailField;
            }
            set {
                this.AircraftTailField = value;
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
        public string AirlineCode {
            get {
                return this.AirlineCodeField;
            }
            set {
                this.AirlineCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ArrivalGateDelayMinutes {
            get {
                return this.ArrivalGateDelayMinutesField;
            }
            set {
                this.ArrivalGateDelayMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ArrivalRunwayDelayMinutes {
            get {
                return this.ArrivalRunwayDelayMinutesField;
            }
            set {
                this.ArrivalRunwayDelayMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BlockIN {
            get {
                return this.BlockINField;
            }
            set {
                this.BlockINField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BlockMinutes {
            get {
                return this.BlockMinutesField;
            }
            set {
                this.BlockMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BlockOFF {
            get {
                return this.BlockOFFField;
            }
            set {
                this.BlockOFFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BlockON {
            get {
                return this.BlockONField;
            }
            set {
                this.BlockONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BlockOUT {
            get {
                return this.BlockOUTField;
            }
            set {
                this.BlockOUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Departure {
            get {
                return this.DepartureField;
            }
            set {
                this.DepartureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartureGate {
            get {
                return this.DepartureGateField;
            }
            set {
                this.DepartureGateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DepartureGateDelayMinutes {
            get {
                return this.DepartureGateDelayMinutesField;
            }
            set {
                this.DepartureGateDelayMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DepartureRunwayDelayMinutes {
            get {
                return this.DepartureRunwayDelayMinutesField;
            }
            set {
                this.DepartureRunwayDelayMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartureTerminal {
            get {
                return this.DepartureTerminalField;
            }
            set {
                this.DepartureTerminalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Destination {
            get {
                return this.DestinationField;
            }
            set {
                this.DestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationGate {
            get {
                return this.DestinationGateField;
            }
            set {
                this.DestinationGateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationTerminal {
            get {
                return this.DestinationTerminalField;
            }
            set {
                this.DestinationTerminalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DivertedDestination {
            get {
                return this.DivertedDestinationField;
            }
            set {
                this.DivertedDestinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                this.ErrorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedIN {
            get {
                return this.EstimatedINField;
            }
            set {
                this.EstimatedINField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedOFF {
            get {
                return this.EstimatedOFFField;
            }
            set {
                this.EstimatedOFFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedON {
            get {
                return this.EstimatedONField;
            }
            set {
                this.EstimatedONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EstimatedOUT {
            get {
                return this.EstimatedOUTField;
            }
            set {
                this.EstimatedOUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightId {
            get {
                return this.FlightIdField;
            }
            set {
                this.FlightIdField = value;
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
        public System.Nullable<System.DateTime> FlightPlannedOFF {
            get {
                return this.FlightPlannedOFFField;
            }
            set {
                this.FlightPlannedOFFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FlightPlannedON {
            get {
                return this.FlightPlannedONField;
            }
            set {
                this.FlightPlannedONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provider {
            get {
                return this.ProviderField;
            }
            set {
                this.ProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProviderFlightId {
            get {
                return this.ProviderFlightIdField;
            }
            set {
                this.ProviderFlightIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ScheduledAirMinutes {
            get {
                return this.ScheduledAirMinutesField;
            }
            set {
                this.ScheduledAirMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ScheduledBlockMinutes {
            get {
                return this.ScheduledBlockMinutesField;
            }
            set {
                this.ScheduledBlockMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScheduledEquipmentIata {
            get {
                return this.ScheduledEquipmentIataField;
            }
            set {
                this.ScheduledEquipmentIataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledIN {
            get {
                return this.ScheduledINField;
            }
            set {
                this.ScheduledINField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledOUT {
            get {
                return this.ScheduledOUTField;
            }
            set {
                this.ScheduledOUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ScheduledTaxiInMinutes {
            get {
                return this.ScheduledTaxiInMinutesField;
            }
            set {
                this.ScheduledTaxiInMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ScheduledTaxiOutMinutes {
            get {
                return this.ScheduledTaxiOutMinutesField;
            }
            set {
                this.ScheduledTaxiOutMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaxiInMinutes {
            get {
                return this.TaxiInMinutesField;
            }
            set {
                this.TaxiInMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaxiOutMinutes {
            get {
                return this.TaxiOutMinutesField;
            }
            set {
                this.TaxiOutMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedETA {
            get {
                return this.UpdatedETAField;
            }
            set {
                this.UpdatedETAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProviderCarrierCode {
            get {
                return this.ProviderCarrierCodeField;
            }
            set {
                this.ProviderCarrierCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionCredentials", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class SubscriptionCredentials {
        
        private int AccountIdField;
        
        private string AccountUsernameField;
        
        private string ErrorInfoField;
        
        private string[] UserRolesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int AccountId {
            get {
                return this.AccountIdField;
            }
            set {
                this.AccountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string AccountUsername {
            get {
                return this.AccountUsernameField;
            }
            set {
                this.AccountUsernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorInfo {
            get {
                return this.ErrorInfoField;
            }
            set {
                this.ErrorInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] UserRoles {
            get {
                return this.UserRolesField;
            }
            set {
                this.UserRolesField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="METAR", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class METAR {
        
        private decimal Altimeter_hgField;
        
        private decimal DewpointCField;
        
        private decimal ElevationMetersField;
        
        private string FlightCategoryField;
        
        private double LatitudeField;
        
        private double LongitudeField;
        
        private decimal MaxAirTemp24HoursField;
        
        private decimal MaxAirTemp3HoursField;
        
        private string MetarTypeField;
        
        private decimal MinAirTemp24HoursField;
        
        private decimal MinAirTemp3HoursField;
        
        private System.DateTime ObservationTimeField;
        
        private decimal PrecipField;
        
        private decimal PrecipLast24HoursField;
        
        private decimal PrecipLast3HoursField;
        
        private decimal PrecipLast6HoursField;
        
        private decimal PressueChange3Hours_mbField;
        
        private string RawTextField;
        
        private decimal SeaLevelPressure_mbField;
        
        private GaldaBex.Schemas.SkyCondition[] SkyConditionsField;
        
        private decimal SnowDepthInchesField;
        
        private string StationIdField;
        
        private decimal TempCField;
        
        private int VerticalVisibilityFtField;
        
        private decimal VisibilityStatuteMilesField;
        
        private string WeatherStringField;
        
        private int WindDirectionField;
        
        private int WindGustKtsField;
        
        private int WindSpeedKtsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Altimeter_hg {
            get {
                return this.Altimeter_hgField;
            }
            set {
                this.Altimeter_hgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DewpointC {
            get {
                return this.DewpointCField;
            }
            set {
                this.DewpointCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ElevationMeters {
            get {
                return this.ElevationMetersField;
            }
            set {
                this.ElevationMetersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightCategory {
            get {
                return this.FlightCategoryField;
            }
            set {
                this.FlightCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxAirTemp24Hours {
            get {
                return this.MaxAirTemp24HoursField;
            }
            set {
                this.MaxAirTemp24HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxAirTemp3Hours {
            get {
                return this.MaxAirTemp3HoursField;
            }
            set {
                this.MaxAirTemp3HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MetarType {
            get {
                return this.MetarTypeField;
            }
            set {
                this.MetarTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinAirTemp24Hours {
            get {
                return this.MinAirTemp24HoursField;
            }
            set {
                this.MinAirTemp24HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinAirTemp3Hours {
            get {
                return this.MinAirTemp3HoursField;
            }
            set {
                this.MinAirTemp3HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ObservationTime {
            get {
                return this.ObservationTimeField;
            }
            set {
                this.ObservationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Precip {
            get {
                return this.PrecipField;
            }
            set {
                this.PrecipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecipLast24Hours {
            get {
                return this.PrecipLast24HoursField;
            }
            set {
                this.PrecipLast24HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecipLast3Hours {
            get {
                return this.PrecipLast3HoursField;
            }
            set {
                this.PrecipLast3HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecipLast6Hours {
            get {
                return this.PrecipLast6HoursField;
            }
            set {
                this.PrecipLast6HoursField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PressueChange3Hours_mb {
            get {
                return this.PressueChange3Hours_mbField;
            }
            set {
                this.PressueChange3Hours_mbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RawText {
            get {
                return this.RawTextField;
            }
            set {
                this.RawTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SeaLevelPressure_mb {
            get {
                return this.SeaLevelPressure_mbField;
            }
            set {
                this.SeaLevelPressure_mbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GaldaBex.Schemas.SkyCondition[] SkyConditions {
            get {
                return this.SkyConditionsField;
            }
            set {
                this.SkyConditionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SnowDepthInches {
            get {
                return this.SnowDepthInchesField;
            }
            set {
                this.SnowDepthInchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StationId {
            get {
                return this.StationIdField;
            }
            set {
                this.StationIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TempC {
            get {
                return this.TempCField;
            }
            set {
                this.TempCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VerticalVisibilityFt {
            get {
                return this.VerticalVisibilityFtField;
            }
            set {
                this.VerticalVisibilityFtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VisibilityStatuteMiles {
            get {
                return this.VisibilityStatuteMilesField;
            }
            set {
                this.VisibilityStatuteMilesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WeatherString {
            get {
                return this.WeatherStringField;
            }
            set {
                this.WeatherStringField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WindDirection {
            get {
                return this.WindDirectionField;
            }
            set {
                this.WindDirectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WindGustKts {
            get {
                return this.WindGustKtsField;
            }
            set {
                this.WindGustKtsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WindSpeedKts {
            get {
                return this.WindSpeedKtsField;
            }
            set {
                this.WindSpeedKtsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SkyCondition", Namespace="http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class SkyCondition {
        
        private int CloudBaseFtAGLField;
        
        private string SkyCoverField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CloudBaseFtAGL {
            get {
                return this.CloudBaseFtAGLField;
            }
            set {
                this.CloudBaseFtAGLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SkyCover {
            get {
                return this.SkyCoverField;
            }
            set {
                this.SkyCoverField = value;
            }
        }
    }
}
