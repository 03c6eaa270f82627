/*
 * Plain data holders that other code fills and reads. Each class is a set of auto-properties, and
 * the only logic is in a few constructors that seed defaults, such as a construction-time UTC
 * stamp or a false flag. Several classes share one shape: the ExpiresUtc holders, the directory
 * and name-list rows, the two order rows and the lockout result rows. They are still separate
 * types, so a value of one cannot be used where another is expected without copying its
 * properties. Reseller and ResellerOrder are the only classes that reference each other, and none
 * of the classes share state.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GaldaBex.Models.GaldaBex
{
    public class addActivationReturnModel
    {
        
        public string MachineName { get; set; }
    
    }

    public class Device
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        public int PlanId { get; set; }
        public string UDID { get; set; }
        public string Other { get; set; }
        public Nullable<System.DateTime> CreatedUtc { get; set; }
    
        /// <summary>
        /// Stamps CreatedUtc with the UTC clock when the object is constructed, not when it is
        /// stored. An object initializer or mapper that sets CreatedUtc afterwards overwrites it,
        /// and because the property is nullable it may also be set to null.
        /// </summary>
        public Device()
        {
            this.CreatedUtc = System.DateTime.UtcNow;
        }
    }

    public class DeviceSubscription
    {
        public int ID { get; set; }
        public Nullable<int> AccountID { get; set; }
        public string Username { get; set; }
        public int AppID { get; set; }
        public string DeviceID { get; set; }
        public Nullable<System.DateTime> CreatedUtc { get; set; }
        public Nullable<System.DateTime> ExpiresUtc { get; set; }
        public Nullable<bool> IsPaid { get; set; }
        public string DeviceFriendlyName { get; set; }
        public Nullable<bool> IsLockedOut { get; set; }
        public string Notes { get; set; }
    
        /// <summary>
        /// Seeds CreatedUtc with the current UTC time and both flags with false, so a new
        /// subscription reads as unpaid and not locked out rather than null. Null appears only if a
        /// caller assigns it, and AccountID, ExpiresUtc and every string stay null.
        /// </summary>
        public DeviceSubscription()
        {
            this.CreatedUtc = System.DateTime.UtcNow;
            this.IsPaid = false;
            this.IsLockedOut = false;
        }
    }

    /// <summary>
    /// Wraps one nullable expiry. This class and the three ExpiresUtc holders below have identical
    /// shapes but are distinct types, so code converting between them must copy the property.
    /// </summary>
    public class DeviceSubscriptions_GetAndroidExpirationReturnModel
    {
        
        public Nullable<System.DateTime> ExpiresUtc { get; set; }
    
    }

    public class DeviceSubscriptions_GetDeviceIDReturnModel
    {
        public int ID { get; set; }
    
    }

    public class DeviceSubscriptions_GetExpirationByIDReturnModel
    {
        
        public Nullable<System.DateTime> ExpiresUtc { get; set; }
    
    }

    public class DeviceSubscriptions_GetExpirationReturnModel
    {
        
        public Nullable<System.DateTime> ExpiresUtc { get; set; }
    
    }

    public class DeviceSubscriptions_GetIOSExpirationReturnModel
    {
        
        public Nullable<System.DateTime> ExpiresUtc { get; set; }
    
    }

    /// <summary>
    /// A null IsPaid here differs from false. With no constructor nothing defaults it, unlike
    /// DeviceSubscription, which starts IsPaid at false.
    /// </summary>
    public class DeviceSubscriptions_GetPaidReturnModel
    {
        
        public Nullable<bool> IsPaid { get; set; }
    
    }

    /// <summary>
    /// Holds a property entry whose value can sit in two string columns (value and uvalue) or as
    /// raw bytes (lvalue). Nothing in the class ties which of them is filled.
    /// </summary>
    public class dtproperty
    {
        public int id { get; set; }
        public Nullable<int> objectid { get; set; }
        public string property { get; set; }
        public string value { get; set; }
        public string uvalue { get; set; }
        public byte[] lvalue { get; set; }
        public int version { get; set; }
    
        /// <summary>
        /// Sets version to 0, the value an int already holds by default, so every new instance
        /// starts at version 0.
        /// </summary>
        public dtproperty()
        {
            this.version = 0;
        }
    }

    public class ent_Query1
    {
        
        public string CustomerName { get; set; }
        public string UnlockCode { get; set; }
        public string MachineName { get; set; }
    
    }

    /// <summary>
    /// Carries the same CustomerName and UnlockCode pair as ent_Query1, but with a nullable Counter
    /// in place of MachineName.
    /// </summary>
    public class ent_Query2
    {
        
        public Nullable<int> Counter { get; set; }
        public string CustomerName { get; set; }
        public string UnlockCode { get; set; }
    
    }

    public class Filters_GetByIDReturnModel
    {
        
        /// <summary>
        /// The setter stores the array reference, so a caller that later changes the array also
        /// changes what this object holds.
        /// </summary>
        public byte[] FilterData { get; set; }
    
    }

    public class Filters_GetLatestReturnModel
    {
        
        public byte[] FilterData { get; set; }
    
    }

    /// <summary>
    /// Describes filters by id, update time and comments, without the byte payload carried by the
    /// two holders above.
    /// </summary>
    public class Filters_SelectAllReturnModel
    {
        
        public int FilterID { get; set; }
        public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
        public string Comments { get; set; }
    
    }

    public class getOrderDataReturnModel
    {
        
        public string Name { get; set; }
        public string EMail { get; set; }
        public string prodcode { get; set; }
        public string RegName { get; set; }
    
    }

    /// <summary>
    /// Same Name, prodcode and RegName as getOrderDataReturnModel, but with a nullable OrderDate
    /// instead of EMail.
    /// </summary>
    public class KeyRecallReturnModel
    {
        
        public string Name { get; set; }
        public string prodcode { get; set; }
        public string RegName { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
    
    }

    /// <summary>
    /// Wide order row with exactly the same property set as spOrdersReturnModel. The two differ
    /// only in that this class has a constructor that defaults Void.
    /// </summary>
    public class OldOrder
    {
        public int OrderNum { get; set; }
        public string OrderID { get; set; }
        public string ProductID { get; set; }
        public string Name { get; set; }
        public string EMail { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Cardnumber { get; set; }
        public string expmonth { get; set; }
        public string expyear { get; set; }
        public string prodcode { get; set; }
        /// <summary>
        /// Quantity is a string here, so any arithmetic or comparison must parse it first. Amount,
        /// by contrast, is a nullable decimal.
        /// </summary>
        public string Quantity { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public string Fullcard { get; set; }
        public string RESULT { get; set; }
        public string PNREF { get; set; }
        public string RESPCODE { get; set; }
        public string ERRCODE { get; set; }
        public string AUTHCODE { get; set; }
        public string AVSADDR { get; set; }
        public string AVSZIP { get; set; }
        public string comments { get; set; }
        public string ResponseString { get; set; }
        public string ShipName { get; set; }
        public string ShipAddress1 { get; set; }
        public string ShipAddress2 { get; set; }
        public string ShipCityState { get; set; }
        public string ShipZip { get; set; }
        public string ShipCountry { get; set; }
        public string RegName { get; set; }
        public string Phone { get; set; }
        public string CheckNumber { get; set; }
        public string DriversLicense { get; set; }
        public string Birthdate { get; set; }
        public string IPAddress { get; set; }
        public string MICR { get; set; }
        public string Vendor { get; set; }
        public Nullable<bool> Void { get; set; }
    
        /// <summary>
        /// Sets Void to false so a new order reads as not voided. spOrdersReturnModel has no
        /// constructor, so the same row shape there starts with Void null.
        /// </summary>
        public OldOrder()
        {
            this.Void = false;
        }
    }

    /// <summary>
    /// Parent side of the reseller-to-order link, holding contact fields and the collection of that
    /// reseller's ResellerOrder rows.
    /// </summary>
    public class Reseller
    {
        public int ResellerID { get; set; }
        public string Reseller_ { get; set; }
        public string PointOfContact { get; set; }
        public string email { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Password { get; set; }
        public string Notes { get; set; }
        public Nullable<System.DateTime> CreatedUtc { get; set; }
    
        /// <summary>
        /// Starts ResellerOrders as an empty List so callers can Add without a null check.
        /// CreatedUtc takes the UTC clock at construction.
        /// </summary>
        public Reseller()
        {
            this.CreatedUtc = System.DateTime.UtcNow;
            this.ResellerOrders = new List<ResellerOrder>();
        }
    
        /// <summary>
        /// Virtual, so a subclass can override it. Adding an order here does not set that order's
        /// Reseller or ResellerID, and setting those does not add the order here, so code linking
        /// the two must set both sides.
        /// </summary>
        public virtual ICollection<ResellerOrder> ResellerOrders { get; set; }
    }

    public class ResellerOrder
    {
        public int OrderID { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public string CustName { get; set; }
        public string ProdCode { get; set; }
        public string Email { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string KeyCode { get; set; }
        public string Ref { get; set; }
        /// <summary>
        /// Nullable, so an order can exist with no reseller. Nothing in this class keeps this
        /// number equal to Reseller.ResellerID.
        /// </summary>
        public Nullable<int> ResellerID { get; set; }
        public Nullable<int> Quantity { get; set; }
    
        public ResellerOrder()
        {
            // New orders default to a quantity of 1 instead of null; a caller can still assign
            // null or 0 afterwards.
            this.Quantity = 1;
        }
    
        public virtual Reseller Reseller { get; set; }
    }

    public class Royalty
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public Nullable<int> OrderId { get; set; }
        public Nullable<int> OrderNumber { get; set; }
        public string Vendor { get; set; }
        public string VendorTransactionId { get; set; }
        public string ProductTitle { get; set; }
        public string sku { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal VendorCommission { get; set; }
        public decimal AmountSubjectRoyalty { get; set; }
        public decimal RoyaltyAmount { get; set; }
        public bool IsRefunded { get; set; }
        public Nullable<System.DateTime> RefundDate { get; set; }
        public Nullable<decimal> RefundAmount { get; set; }
        public Nullable<decimal> RefundRoyaltyAmount { get; set; }
        public Nullable<decimal> RoyaltyAdjustment { get; set; }
        public string RoyaltyAdjustmentReason { get; set; }
        public bool RoyaltyIsPaid { get; set; }
        public Nullable<System.DateTime> RoyaltyPayDate { get; set; }
    
        /// <summary>
        /// Seeds OrderDate with the current UTC time and RoyaltyAdjustment with 0, so the
        /// adjustment reads as zero rather than null. It also sets both flags to false, which a
        /// bool already holds by default. The non-nullable decimal amounts start at 0, and the
        /// refund fields stay null until set.
        /// </summary>
        public Royalty()
        {
            this.OrderDate = System.DateTime.UtcNow;
            this.IsRefunded = false;
            this.RoyaltyAdjustment = 0M;
            this.RoyaltyIsPaid = false;
        }
    }

    public class spAuthorsReturnModel
    {
        
        public string Name { get; set; }
        public string Callsign { get; set; }
        public Nullable<System.DateTime> Dateadded { get; set; }
    
    }

    /// <summary>
    /// Most numeric columns are nullable doubles, so a missing value arrives as null rather than 0
    /// and must be checked before arithmetic.
    /// </summary>
    public class spDealersReturnModel
    {
        
        public int DealerID { get; set; }
        public string dealercode { get; set; }
        public string DealerName { get; set; }
        public string ContactName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string DayPhone { get; set; }
        public string EveningPhone { get; set; }
        public string email { get; set; }
        public string web { get; set; }
        public string EMailReplyName { get; set; }
        public string EMailReplyAddress { get; set; }
        public Nullable<double> DiscountRate { get; set; }
        public string TaxID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public Nullable<int> ApprovedDealer { get; set; }
        public Nullable<double> lbprostd { get; set; }
        public Nullable<double> lbpropro { get; set; }
        public Nullable<double> lbproent { get; set; }
        public Nullable<double> lbprostdA { get; set; }
        public Nullable<double> lbprostdB { get; set; }
        public Nullable<double> lbprostdC { get; set; }
        public Nullable<double> lbproproA { get; set; }
        public Nullable<double> lbproproB { get; set; }
        public Nullable<double> lbproproC { get; set; }
        public Nullable<double> lbproentA { get; set; }
        public Nullable<double> lbproentB { get; set; }
        public Nullable<double> lbproentC { get; set; }
        public Nullable<System.DateTime> SignupDate { get; set; }
    
    }

    /// <summary>
    /// Has exactly the same properties as spListNamesReturnModel. Nothing links the two, so a
    /// column change has to be made in both by hand.
    /// </summary>
    public class spDirectoryReturnModel
    {
        
        public int PriKey { get; set; }
        public string UnlockKey { get; set; }
        public string First { get; set; }
        public string Last { get; set; }
        public string Name { get; set; }
        public string E_Mail { get; set; }
        public string Unit { get; set; }
        public string Station { get; set; }
        public string Phone { get; set; }
        public string Comments { get; set; }
        public Nullable<System.DateTime> ModDate { get; set; }
    
    }

    public class spListNamesReturnModel
    {
        
        public int PriKey { get; set; }
        public string UnlockKey { get; set; }
        public string First { get; set; }
        public string Last { get; set; }
        public string Name { get; set; }
        public string E_Mail { get; set; }
        public string Unit { get; set; }
        public string Station { get; set; }
        public string Phone { get; set; }
        public string Comments { get; set; }
        public Nullable<System.DateTime> ModDate { get; set; }
    
    }

    public class spOrderIDsReturnModel
    {
        
        public string OrderID { get; set; }
    
    }

    public class spOrdersReturnModel
    {
        
        public int OrderNum { get; set; }
        public string OrderID { get; set; }
        public string ProductID { get; set; }
        public string Name { get; set; }
        public string EMail { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Cardnumber { get; set; }
        public string expmonth { get; set; }
        public string expyear { get; set; }
        public string prodcode { get; set; }
        public string Quantity { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }
        public string Fullcard { get; set; }
        public string RESULT { get; set; }
        public string PNREF { get; set; }
        public string RESPCODE { get; set; }
        public string ERRCODE { get; set; }
        public string AUTHCODE { get; set; }
        public string AVSADDR { get; set; }
        public string AVSZIP { get; set; }
        public string comments { get; set; }
        public string ResponseString { get; set; }
        public string ShipName { get; set; }
        public string ShipAddress1 { get; set; }
        public string ShipAddress2 { get; set; }
        public string ShipCityState { get; set; }
        public string ShipZip { get; set; }
        public string ShipCountry { get; set; }
        public string RegName { get; set; }
        public string Phone { get; set; }
        public string CheckNumber { get; set; }
        public string DriversLicense { get; set; }
        public string Birthdate { get; set; }
        public string IPAddress { get; set; }
        public string MICR { get; set; }
        public string Vendor { get; set; }
        public Nullable<bool> Void { get; set; }
    
    }

    /// <summary>
    /// AcceptOrders has no default, so readers must handle null separately from false.
    /// </summary>
    public class sp_AcceptCDOrdersReturnModel
    {
        
        public Nullable<bool> AcceptOrders { get; set; }
    
    }

    /// <summary>
    /// Carries two result lists as public fields rather than properties and has no constructor, so
    /// both lists start null and must be assigned before use. ResultSetModel1 and ResultSetModel2
    /// have the same four properties but are distinct nested types, so rows cannot move between the
    /// lists without copying.
    /// </summary>
    public class sp_GetFullLockoutsReturnModel
    {
        public List<ResultSetModel1> ResultSet1;
    
        public class ResultSetModel1
        {
            public string ApplicationName { get; set; }
            public string FullName { get; set; }
            public string MachineName { get; set; }
            public Nullable<int> OrderNumber { get; set; }
        }
    
        public List<ResultSetModel2> ResultSet2;
    
        public class ResultSetModel2
        {
            public string ApplicationName { get; set; }
            public string FullName { get; set; }
            public string MachineName { get; set; }
            public Nullable<int> OrderNumber { get; set; }
        }
    }

    /// <summary>
    /// Holds FirstName, LastName and FullName side by side; nothing here derives FullName from the
    /// other two.
    /// </summary>
    public class sp_GetLockoutsReturnModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public Nullable<int> OrderNumber { get; set; }
        public string MachineName { get; set; }
    }

    public class sp_GetNewsReturnModel
    {
        public string News { get; set; }
    }
}
