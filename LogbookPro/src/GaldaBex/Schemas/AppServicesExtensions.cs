namespace GaldaBex.Schemas
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "JALTANIAExportDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class JALTANIAExportDTO
    {
        private int asrField;

        private string aircraftIdentField;

        private string aircraftTypeField;

        private string allCrewField;

        private string approachTypeField;

        private int bcField;

        private int blockTimeField;

        private string blockTimeHHmmField;

        private string caField;

        private string cabinCrewField;

        private int creditTimeField;

        private string creditTimeHHmmField;

        private int crossCountryTimeField;

        private string departureAirfieldIdField;

        private string departureAirportField;

        private string destinationAirfieldIdField;

        private string destinationAirportField;

        private System.Nullable<System.DateTime> dutyOffField;

        private System.Nullable<System.DateTime> dutyOnField;

        private int dutyTimeField;

        private string dutyTimeHHmmField;

        private string foField;

        private string flightCrewField;

        private System.DateTime flightDateField;

        private string flightNumberField;

        private int flightTimeField;

        private string flightTimeHHmmField;

        private int gpsField;

        private string hotelField;

        private int ilsField;

        private System.Nullable<System.DateTime> inOOOIField;

        private int instrumentTimeField;

        private bool isCrossCountryField;

        private bool isDeadheadField;

        private bool isPICField;

        private bool isSICField;

        private string itemIDField;

        private int ldaField;

        private int locField;

        private int landingsDayField;

        private int landingsNightField;

        private int mlsField;

        private int ndbField;

        private int nightTimeField;

        private int numberOfLegsField;

        private System.Nullable<System.DateTime> offOOOIField;

        private System.Nullable<System.DateTime> onOOOIField;

        private string otherCrewField;

        private System.Nullable<System.DateTime> outOOOIField;

        private int parField;

        private int picTimeField;

        private string payCategoryField;

        private string positionField;

        private int rnavField;

        private string remarksField;

        private string remarksCustomField;

        private string routeField;

        private int sdfField;

        private int sicTimeField;

        private System.Nullable<System.DateTime> scheduledInField;

        private System.Nullable<System.DateTime> scheduledOutField;

        private int tacanField;

        private string tripNumberField;

        private System.DateTime tripStartDateField;

        private int visualField;

        private int vorField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ASR
        {
            get
            {
                return asrField;
            }
            set
            {
                asrField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftIdent
        {
            get
            {
                return aircraftIdentField;
            }
            set
            {
                aircraftIdentField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AircraftType
        {
            get
            {
                return aircraftTypeField;
            }
            set
            {
                aircraftTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AllCrew
        {
            get
            {
                return allCrewField;
            }
            set
            {
                allCrewField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApproachType
        {
            get
            {
                return approachTypeField;
            }
            set
            {
                approachTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BC
        {
            get
            {
                return bcField;
            }
            set
            {
                bcField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BlockTime
        {
            get
            {
                return blockTimeField;
            }
            set
            {
                blockTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BlockTimeHHmm
        {
            get
            {
                return blockTimeHHmmField;
            }
            set
            {
                blockTimeHHmmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CA
        {
            get
            {
                return caField;
            }
            set
            {
                caField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CabinCrew
        {
            get
            {
                return cabinCrewField;
            }
            set
            {
                cabinCrewField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreditTime
        {
            get
            {
                return creditTimeField;
            }
            set
            {
                creditTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditTimeHHmm
        {
            get
            {
                return creditTimeHHmmField;
            }
            set
            {
                creditTimeHHmmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CrossCountryTime
        {
            get
            {
                return crossCountryTimeField;
            }
            set
            {
                crossCountryTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartureAirfieldId
        {
            get
            {
                return departureAirfieldIdField;
            }
            set
            {
                departureAirfieldIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartureAirport
        {
            get
            {
                return departureAirportField;
            }
            set
            {
                departureAirportField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationAirfieldId
        {
            get
            {
                return destinationAirfieldIdField;
            }
            set
            {
                destinationAirfieldIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinationAirport
        {
            get
            {
                return destinationAirportField;
            }
            set
            {
                destinationAirportField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DutyOff
        {
            get
            {
                return dutyOffField;
            }
            set
            {
                dutyOffField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DutyOn
        {
            get
            {
                return dutyOnField;
            }
            set
            {
                dutyOnField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DutyTime
        {
            get
            {
                return dutyTimeField;
            }
            set
            {
                dutyTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DutyTimeHHmm
        {
            get
            {
                return dutyTimeHHmmField;
            }
            set
            {
                dutyTimeHHmmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FO
        {
            get
            {
                return foField;
            }
            set
            {
                foField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightCrew
        {
            get
            {
                return flightCrewField;
            }
            set
            {
                flightCrewField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FlightDate
        {
            get
            {
                return flightDateField;
            }
            set
            {
                flightDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightNumber
        {
            get
            {
                return flightNumberField;
            }
            set
            {
                flightNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FlightTime
        {
            get
            {
                return flightTimeField;
            }
            set
            {
                flightTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightTimeHHmm
        {
            get
            {
                return flightTimeHHmmField;
            }
            set
            {
                flightTimeHHmmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GPS
        {
            get
            {
                return gpsField;
            }
            set
            {
                gpsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel
        {
            get
            {
                return hotelField;
            }
            set
            {
                hotelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ILS
        {
            get
            {
                return ilsField;
            }
            set
            {
                ilsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InOOOI
        {
            get
            {
                return inOOOIField;
            }
            set
            {
                inOOOIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InstrumentTime
        {
            get
            {
                return instrumentTimeField;
            }
            set
            {
                instrumentTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCrossCountry
        {
            get
            {
                return isCrossCountryField;
            }
            set
            {
                isCrossCountryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeadhead
        {
            get
            {
                return isDeadheadField;
            }
            set
            {
                isDeadheadField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPIC
        {
            get
            {
                return isPICField;
            }
            set
            {
                isPICField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSIC
        {
            get
            {
                return isSICField;
            }
            set
            {
                isSICField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemID
        {
            get
            {
                return itemIDField;
            }
            set
            {
                itemIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LDA
        {
            get
            {
                return ldaField;
            }
            set
            {
                ldaField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LOC
        {
            get
            {
                return locField;
            }
            set
            {
                locField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LandingsDay
        {
            get
            {
                return landingsDayField;
            }
            set
            {
                landingsDayField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LandingsNight
        {
            get
            {
                return landingsNightField;
            }
            set
            {
                landingsNightField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MLS
        {
            get
            {
                return mlsField;
            }
            set
            {
                mlsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NDB
        {
            get
            {
                return ndbField;
            }
            set
            {
                ndbField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NightTime
        {
            get
            {
                return nightTimeField;
            }
            set
            {
                nightTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfLegs
        {
            get
            {
                return numberOfLegsField;
            }
            set
            {
                numberOfLegsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OffOOOI
        {
            get
            {
                return offOOOIField;
            }
            set
            {
                offOOOIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OnOOOI
        {
            get
            {
                return onOOOIField;
            }
            set
            {
                onOOOIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherCrew
        {
            get
            {
                return otherCrewField;
            }
            set
            {
                otherCrewField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OutOOOI
        {
            get
            {
                return outOOOIField;
            }
            set
            {
                outOOOIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PAR
        {
            get
            {
                return parField;
            }
            set
            {
                parField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PICTime
        {
            get
            {
                return picTimeField;
            }
            set
            {
                picTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayCategory
        {
            get
            {
                return payCategoryField;
            }
            set
            {
                payCategoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Position
        {
            get
            {
                return positionField;
            }
            set
            {
                positionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RNAV
        {
            get
            {
                return rnavField;
            }
            set
            {
                rnavField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return remarksField;
            }
            set
            {
                remarksField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemarksCustom
        {
            get
            {
                return remarksCustomField;
            }
            set
            {
                remarksCustomField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route
        {
            get
            {
                return routeField;
            }
            set
            {
                routeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SDF
        {
            get
            {
                return sdfField;
            }
            set
            {
                sdfField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SICTime
        {
            get
            {
                return sicTimeField;
            }
            set
            {
                sicTimeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledIn
        {
            get
            {
                return scheduledInField;
            }
            set
            {
                scheduledInField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduledOut
        {
            get
            {
                return scheduledOutField;
            }
            set
            {
                scheduledOutField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TACAN
        {
            get
            {
                return tacanField;
            }
            set
            {
                tacanField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TripNumber
        {
            get
            {
                return tripNumberField;
            }
            set
            {
                tripNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TripStartDate
        {
            get
            {
                return tripStartDateField;
            }
            set
            {
                tripStartDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VISUAL
        {
            get
            {
                return visualField;
            }
            set
            {
                visualField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VOR
        {
            get
            {
                return vorField;
            }
            set
            {
                vorField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "WeatherForecastRequestDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class WeatherForecastRequestDTO
    {
        private string airportIdField;

        private System.DateTime startUTCField;

        private System.DateTime stopUTCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirportId
        {
            get
            {
                return airportIdField;
            }
            set
            {
                airportIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartUTC
        {
            get
            {
                return startUTCField;
            }
            set
            {
                startUTCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StopUTC
        {
            get
            {
                return stopUTCField;
            }
            set
            {
                stopUTCField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "WeatherForecastDTO", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class WeatherForecastDTO
    {
        private string airportIdField;

        private bool isValidField;

        private System.DateTime lastUpdatedUTCField;

        private float maximumTemperatureField;

        private float minimumTemperatureField;

        private float rainChanceField;

        private float skyCoverField;

        private float snowChanceField;

        private System.DateTime startUTCField;

        private System.DateTime stopUTCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirportId
        {
            get
            {
                return airportIdField;
            }
            set
            {
                airportIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsValid
        {
            get
            {
                return isValidField;
            }
            set
            {
                isValidField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdatedUTC
        {
            get
            {
                return lastUpdatedUTCField;
            }
            set
            {
                lastUpdatedUTCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float MaximumTemperature
        {
            get
            {
                return maximumTemperatureField;
            }
            set
            {
                maximumTemperatureField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float MinimumTemperature
        {
            get
            {
                return minimumTemperatureField;
            }
            set
            {
                minimumTemperatureField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float RainChance
        {
            get
            {
                return rainChanceField;
            }
            set
            {
                rainChanceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float SkyCover
        {
            get
            {
                return skyCoverField;
            }
            set
            {
                skyCoverField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public float SnowChance
        {
            get
            {
                return snowChanceField;
            }
            set
            {
                snowChanceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartUTC
        {
            get
            {
                return startUTCField;
            }
            set
            {
                startUTCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StopUTC
        {
            get
            {
                return stopUTCField;
            }
            set
            {
                stopUTCField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CIMetaData", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Schemas")]
    public class CIMetaData
    {
        private string suggestedLoginUrlField;

        private string suggestedScheduleUrlField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuggestedLoginUrl
        {
            get
            {
                return suggestedLoginUrlField;
            }
            set
            {
                suggestedLoginUrlField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SuggestedScheduleUrl
        {
            get
            {
                return suggestedScheduleUrlField;
            }
            set
            {
                suggestedScheduleUrlField = value;
            }
        }
    }
}
