namespace AppServices.DataContracts
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AircraftTypesTails", Namespace = "http://schemas.datacontract.org/2004/07/AppServices.DataContracts")]
    public class AircraftTypesTails
    {
        private string aircraftTypeField;

        private string tailsField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Tails
        {
            get
            {
                return tailsField;
            }
            set
            {
                tailsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LogbookProAircraft", Namespace = "http://schemas.datacontract.org/2004/07/AppServices.DataContracts")]
    public class LogbookProAircraft
    {
        private string aircraftField;

        private string flightsField;

        private string hoursField;

        private string lastFlownField;

        private string simHoursField;

        private string[] tailsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aircraft
        {
            get
            {
                return aircraftField;
            }
            set
            {
                aircraftField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Flights
        {
            get
            {
                return flightsField;
            }
            set
            {
                flightsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hours
        {
            get
            {
                return hoursField;
            }
            set
            {
                hoursField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastFlown
        {
            get
            {
                return lastFlownField;
            }
            set
            {
                lastFlownField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SimHours
        {
            get
            {
                return simHoursField;
            }
            set
            {
                simHoursField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Tails
        {
            get
            {
                return tailsField;
            }
            set
            {
                tailsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Subscription", Namespace = "http://schemas.datacontract.org/2004/07/AppServices.DataContracts")]
    public class Subscription
    {
        private System.DateTime expirationUtcField;

        private bool isUserAuthenticatedField;

        private string linkField;

        private GaldaBex.Utilities.SubscriptionPlan planField;

        private string titleField;

        private string[] userRolesField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public System.DateTime ExpirationUtc
        {
            get
            {
                return expirationUtcField;
            }
            set
            {
                expirationUtcField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsUserAuthenticated
        {
            get
            {
                return isUserAuthenticatedField;
            }
            set
            {
                isUserAuthenticatedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Link
        {
            get
            {
                return linkField;
            }
            set
            {
                linkField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public GaldaBex.Utilities.SubscriptionPlan Plan
        {
            get
            {
                return planField;
            }
            set
            {
                planField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Title
        {
            get
            {
                return titleField;
            }
            set
            {
                titleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string[] UserRoles
        {
            get
            {
                return userRolesField;
            }
            set
            {
                userRolesField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ScheduleDataStats", Namespace = "http://schemas.datacontract.org/2004/07/AppServices.DataContracts")]
    public class ScheduleDataStats
    {
        private int dayCountField;

        private int legCountField;

        private int tripCountField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int DayCount
        {
            get
            {
                return dayCountField;
            }
            set
            {
                dayCountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int LegCount
        {
            get
            {
                return legCountField;
            }
            set
            {
                legCountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int TripCount
        {
            get
            {
                return tripCountField;
            }
            set
            {
                tripCountField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LoginResponse", Namespace = "http://schemas.datacontract.org/2004/07/AppServices.DataContracts")]
    public class LoginResponse
    {
        private GaldaBex.Schemas.SubscriptionCredentials credentialsField;

        private Subscription[] subscriptionsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GaldaBex.Schemas.SubscriptionCredentials Credentials
        {
            get
            {
                return credentialsField;
            }
            set
            {
                credentialsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Subscription[] Subscriptions
        {
            get
            {
                return subscriptionsField;
            }
            set
            {
                subscriptionsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PurchaseItem", Namespace = "http://schemas.datacontract.org/2004/07/AppServices.DataContracts")]
    public class PurchaseItem
    {
        private string descriptionField;

        private int durationField;

        private bool isDefaultField;

        private GaldaBex.Utilities.SubscriptionPlan planField;

        private string productIdField;

        private string sectionHeaderField;

        private int sortOrderField;

        private string titleField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Duration
        {
            get
            {
                return durationField;
            }
            set
            {
                durationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault
        {
            get
            {
                return isDefaultField;
            }
            set
            {
                isDefaultField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GaldaBex.Utilities.SubscriptionPlan Plan
        {
            get
            {
                return planField;
            }
            set
            {
                planField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductId
        {
            get
            {
                return productIdField;
            }
            set
            {
                productIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SectionHeader
        {
            get
            {
                return sectionHeaderField;
            }
            set
            {
                sectionHeaderField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder
        {
            get
            {
                return sortOrderField;
            }
            set
            {
                sortOrderField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return titleField;
            }
            set
            {
                titleField = value;
            }
        }
    }
}
