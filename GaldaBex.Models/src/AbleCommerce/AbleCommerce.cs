/*
 * Plain data classes describe store records: product custom fields, digital goods, images, kit
 * components, options, templates, reviews and variants; profiles, provinces, readmes, redirects,
 * related products, reviewers and roles; serial keys, shared page settings and shipping gateways,
 * methods, rate rows and zones; specials, the store with its settings, and subscriptions with
 * their plans. Each class holds scalar id and value properties plus virtual properties that point
 * to related objects, and none holds logic beyond a constructor that sets starting values. Every
 * constructor shown fills each of its class's collection properties with an empty List, so a
 * freshly built object can be enumerated or added to without a null check. Several constructors
 * also start OrderBy or counter fields at a fixed value. Classes holding just two ids, and no id
 * of their own, pair one record with another, and the pair of ids is what names a row.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Name and value pair tied to one product; IsUserDefined and IsVisible are kept as given, and
    /// nothing in the class filters hidden fields or separates user-defined ones from the others.
    /// </summary>
    public class ac_ProductCustomField
    {
        public int ProductFieldId { get; set; }
        public int ProductId { get; set; }
        public bool IsUserDefined { get; set; }
        public bool IsVisible { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
    
        /// <summary>
        /// The ac_Product reference and ProductId describe the same owner but are separate
        /// properties; setting one never changes the other, so code that builds or edits a record
        /// has to keep both consistent, as in every class here that pairs an id with a reference.
        /// </summary>
        public virtual ac_Product ac_Product { get; set; }
    }

    /// <summary>
    /// Links a product to a digital good; OptionList is a free string whose format this class does
    /// not define or check.
    /// </summary>
    public class ac_ProductDigitalGood
    {
        public int ProductDigitalGoodId { get; set; }
        public int ProductId { get; set; }
        public string OptionList { get; set; }
        public int DigitalGoodId { get; set; }
    
        public virtual ac_DigitalGood ac_DigitalGood { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }

    public class ac_ProductImage
    {
        public ac_ProductImage()
        {
            // OrderBy starts at 0, the same as a short's default, so images added without a
            // position all share 0 and tie with each other.
            this.OrderBy = ((short)(0));
        }

        public int ProductImageId { get; set; }
        public int ProductId { get; set; }
        public string ImageUrl { get; set; }
        public string ImageAltText { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_Product ac_Product { get; set; }
    }

    /// <summary>
    /// Has no id of its own: ProductId and KitComponentId together name one link, and OrderBy
    /// places the component among that product's components, starting at 0.
    /// </summary>
    public class ac_ProductKitComponent
    {
        public ac_ProductKitComponent()
        {
            this.OrderBy = ((short)(0));
        }

        public int ProductId { get; set; }
        public int KitComponentId { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_KitComponent ac_KitComponent { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }

    /// <summary>
    /// Unlike the kit component class there is no constructor, yet OrderBy still starts at 0,
    /// because that is the default value of a short.
    /// </summary>
    public class ac_ProductOption
    {
        public int ProductId { get; set; }
        public int OptionId { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_Option ac_Option { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }

    /// <summary>
    /// Pure link: one row per product and template pair, with no ordering or extra data.
    /// </summary>
    public class ac_ProductProductTemplate
    {
        public int ProductId { get; set; }
        public int ProductTemplateId { get; set; }
    
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_ProductTemplate ac_ProductTemplate { get; set; }
    }

    public class ac_ProductReview
    {
        public int ProductReviewId { get; set; }
        public int ProductId { get; set; }
        public int ReviewerProfileId { get; set; }
        public System.DateTime ReviewDate { get; set; }
        /// <summary>
        /// Rating is a byte, so any value from 0 to 255 fits; no narrower range is enforced here,
        /// and IsApproved is stored as set without any workflow.
        /// </summary>
        public byte Rating { get; set; }
        public string ReviewTitle { get; set; }
        public string ReviewBody { get; set; }
        public bool IsApproved { get; set; }
    
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_ReviewerProfile ac_ReviewerProfile { get; set; }
    }

    /// <summary>
    /// Template owned by one store; its input fields are the definitions, while each product's
    /// filled-in values live in ac_ProductTemplateField rows.
    /// </summary>
    public class ac_ProductTemplate
    {
        public ac_ProductTemplate()
        {
            this.ac_InputFields = new System.Collections.Generic.List<ac_InputField>();
            this.ac_ProductProductTemplates = new System.Collections.Generic.List<ac_ProductProductTemplate>();
        }

        public int ProductTemplateId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<ac_InputField> ac_InputFields { get; set; }
        public virtual ICollection<ac_ProductProductTemplate> ac_ProductProductTemplates { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }

    /// <summary>
    /// Holds the value a single product gives to a single input field; InputValue is a plain string
    /// whatever kind of field it belongs to.
    /// </summary>
    public class ac_ProductTemplateField
    {
        public int ProductTemplateFieldId { get; set; }
        public int ProductId { get; set; }
        public int InputFieldId { get; set; }
        public string InputValue { get; set; }
    
        public virtual ac_InputField ac_InputField { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }

    public class ac_ProductVariant
    {
        public int ProductVariantId { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// Option1 through Option8 are eight fixed int slots, so a variant in this shape records at
        /// most eight option values; what any number in a slot stands for is not defined in this
        /// class.
        /// </summary>
        public int Option1 { get; set; }
        public int Option2 { get; set; }
        public int Option3 { get; set; }
        public int Option4 { get; set; }
        public int Option5 { get; set; }
        public int Option6 { get; set; }
        public int Option7 { get; set; }
        public int Option8 { get; set; }
        public string VariantName { get; set; }
        public string Sku { get; set; }
        /// <summary>
        /// Price, Weight and CostOfGoods are nullable, so null (nothing stored) is distinct from 0
        /// (a real zero amount); the byte mode ids beside them are codes this class leaves
        /// undefined.
        /// </summary>
        public Nullable<decimal> Price { get; set; }
        public byte PriceModeId { get; set; }
        public Nullable<decimal> Weight { get; set; }
        public byte WeightModeId { get; set; }
        public Nullable<decimal> CostOfGoods { get; set; }
        /// <summary>
        /// InStock and InStockWarningLevel are plain ints with no checks, so negative stock or a
        /// warning level above stock is accepted here.
        /// </summary>
        public int InStock { get; set; }
        public int InStockWarningLevel { get; set; }
        public bool Available { get; set; }
    
        public virtual ac_Product ac_Product { get; set; }
    }

    /// <summary>
    /// Pure link between a product and a volume discount; the two ids together name a row.
    /// </summary>
    public class ac_ProductVolumeDiscount
    {
        public int ProductId { get; set; }
        public int VolumeDiscountId { get; set; }
    
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_VolumeDiscount ac_VolumeDiscount { get; set; }
    }

    /// <summary>
    /// Keyed by UserId with no id of its own; values may sit in the string field, the byte array or
    /// both, and nothing here says which holds a given name listed in PropertyNames.
    /// </summary>
    public class ac_Profile
    {
        public int UserId { get; set; }
        public string PropertyNames { get; set; }
        public string PropertyValuesString { get; set; }
        public byte[] PropertyValuesBinary { get; set; }
        /// <summary>
        /// Nullable, so a profile that was never stamped holds null rather than a default date.
        /// </summary>
        public Nullable<System.DateTime> LastUpdatedDate { get; set; }
    
        public virtual ac_User ac_User { get; set; }
    }

    public class ac_Province
    {
        public ac_Province()
        {
            this.ac_ShipZoneProvinces = new System.Collections.Generic.List<ac_ShipZoneProvince>();
        }

        public int ProvinceId { get; set; }
        public string CountryCode { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// LoweredName is stored separately; nothing in this class derives it from Name, so
        /// changing Name leaves LoweredName as it was until it is set as well.
        /// </summary>
        public string LoweredName { get; set; }
        public string ProvinceCode { get; set; }
    
        public virtual ICollection<ac_ShipZoneProvince> ac_ShipZoneProvinces { get; set; }
        public virtual ac_Country ac_Country { get; set; }
    }

    /// <summary>
    /// ReadmeText is a single string and IsHTML a separate flag; nothing here checks the text
    /// against the flag.
    /// </summary>
    public class ac_Readme
    {
        public ac_Readme()
        {
            this.ac_DigitalGoods = new System.Collections.Generic.List<ac_DigitalGood>();
        }

        public int ReadmeId { get; set; }
        public int StoreId { get; set; }
        public string DisplayName { get; set; }
        public string ReadmeText { get; set; }
        public bool IsHTML { get; set; }
    
        public virtual ICollection<ac_DigitalGood> ac_DigitalGoods { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }

    public class ac_Redirect
    {
        public ac_Redirect()
        {
            // A new redirect starts at OrderBy 0, like product images, so redirects added without
            // a position tie at 0.
            this.OrderBy = ((short)(0));
        }

        public int RedirectId { get; set; }
        public int StoreId { get; set; }
        public string SourceUrl { get; set; }
        /// <summary>
        /// Kept apart from SourceUrl and never recomputed from it, so both must be written whenever
        /// the source changes.
        /// </summary>
        public string LoweredSourceUrl { get; set; }
        public string TargetUrl { get; set; }
        /// <summary>
        /// UseRegEx is only a flag; SourceUrl is held as a plain string and nothing in this class
        /// compiles or validates it.
        /// </summary>
        public bool UseRegEx { get; set; }
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// Both are nullable, so a redirect never visited can hold null instead of 0; with C#
        /// nullable arithmetic, null plus 1 gives null rather than 1, so a counter update has to
        /// handle null first.
        /// </summary>
        public Nullable<System.DateTime> LastVisitedDate { get; set; }
        public Nullable<int> VisitCount { get; set; }
        public short OrderBy { get; set; }
    
        public virtual ac_Store ac_Store { get; set; }
    }

    /// <summary>
    /// Self-link between two products with an OrderBy position and no id of its own.
    /// </summary>
    public class ac_RelatedProduct
    {
        public int ProductId { get; set; }
        public short OrderBy { get; set; }
        public int ChildProductId { get; set; }
    
        /// <summary>
        /// Two references to ac_Product need different property names, since a class cannot declare
        /// two properties called ac_Product; nothing in the class ties ChildProductId to
        /// ChildProduct or ProductId to Product.
        /// </summary>
        public virtual ac_Product ChildProduct { get; set; }
        public virtual ac_Product Product { get; set; }
    }

    /// <summary>
    /// Reviewer identity held apart from user accounts; it has no StoreId, and its reviews hang off
    /// ac_ProductReviews.
    /// </summary>
    public class ac_ReviewerProfile
    {
        public ac_ReviewerProfile()
        {
            this.ac_ProductReviews = new System.Collections.Generic.List<ac_ProductReview>();
        }

        public int ReviewerProfileId { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// EmailVerified and EmailVerificationCode are independent; the code is a nullable Guid,
        /// and nothing here clears it or sets the flag when they should agree.
        /// </summary>
        public bool EmailVerified { get; set; }
        public Nullable<System.Guid> EmailVerificationCode { get; set; }
    
        public virtual ICollection<ac_ProductReview> ac_ProductReviews { get; set; }
    }

    public class ac_Role
    {
        public ac_Role()
        {
            this.ac_GroupRoles = new System.Collections.Generic.List<ac_GroupRole>();
        }

        public int RoleId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Same pattern as provinces: LoweredName is stored beside Name and is not derived from it.
        /// </summary>
        public string LoweredName { get; set; }
    
        public virtual ICollection<ac_GroupRole> ac_GroupRoles { get; set; }
    }

    /// <summary>
    /// One row per stored key, tied to a digital good by DigitalGoodId; SerialKeyData is held as
    /// plain text.
    /// </summary>
    public class ac_SerialKey
    {
        public int SerialKeyId { get; set; }
        public int DigitalGoodId { get; set; }
        public string SerialKeyData { get; set; }
    
        public virtual ac_DigitalGood ac_DigitalGood { get; set; }
    }

    /// <summary>
    /// Keyed by PersonalizationPathId with no id of its own; PageSettings is an opaque byte array
    /// that this class does not interpret.
    /// </summary>
    public class ac_SharedPersonalization
    {
        public int PersonalizationPathId { get; set; }
        public byte[] PageSettings { get; set; }
        public string Theme { get; set; }
        public string MasterPageFile { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
    
        public virtual ac_PersonalizationPath ac_PersonalizationPath { get; set; }
    }

    /// <summary>
    /// ClassId and ConfigData are plain strings and ReCrypt and Enabled plain flags; this class
    /// does not read, parse or act on any of them.
    /// </summary>
    public class ac_ShipGateway
    {
        public ac_ShipGateway()
        {
            this.ac_ShipMethods = new System.Collections.Generic.List<ac_ShipMethod>();
            this.ac_TrackingNumbers = new System.Collections.Generic.List<ac_TrackingNumber>();
        }

        public int ShipGatewayId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string ClassId { get; set; }
        public string ConfigData { get; set; }
        public bool ReCrypt { get; set; }
        public bool Enabled { get; set; }
    
        public virtual ICollection<ac_ShipMethod> ac_ShipMethods { get; set; }
        public virtual ICollection<ac_TrackingNumber> ac_TrackingNumbers { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }

    /// <summary>
    /// Central shipping record: it belongs to a store, may point at a gateway and a tax code, and
    /// is reached from baskets, orders, coupons, groups, zones, warehouses and rate rows, with
    /// every one of those seven collections created empty in the constructor.
    /// </summary>
    public class ac_ShipMethod
    {
        public ac_ShipMethod()
        {
            this.OrderBy = ((short)(0));
            this.ac_BasketShipments = new System.Collections.Generic.List<ac_BasketShipment>();
            this.ac_CouponShipMethods = new System.Collections.Generic.List<ac_CouponShipMethod>();
            this.ac_OrderShipments = new System.Collections.Generic.List<ac_OrderShipment>();
            this.ac_ShipMethodGroups = new System.Collections.Generic.List<ac_ShipMethodGroup>();
            this.ac_ShipMethodShipZones = new System.Collections.Generic.List<ac_ShipMethodShipZone>();
            this.ac_ShipMethodWarehous = new System.Collections.Generic.List<ac_ShipMethodWarehous>();
            this.ac_ShipRateMatrices = new System.Collections.Generic.List<ac_ShipRateMatrix>();
        }

        public int ShipMethodId { get; set; }
        public int StoreId { get; set; }
        public short ShipMethodTypeId { get; set; }
        public string Name { get; set; }
        public decimal Surcharge { get; set; }
        /// <summary>
        /// Nullable, so null means the method is tied to no gateway and the ac_ShipGateway
        /// reference can be absent.
        /// </summary>
        public Nullable<int> ShipGatewayId { get; set; }
        public string ServiceCode { get; set; }
        /// <summary>
        /// MinPurchase and Surcharge are non-nullable decimals, so a new object reads 0 for both
        /// rather than "not set".
        /// </summary>
        public decimal MinPurchase { get; set; }
        public bool SurchargeIsVisible { get; set; }
        /// <summary>
        /// A nullable bool has three states (true, false, null), so readers must decide how to
        /// treat null; SurchargeIsVisible beside it is a plain bool.
        /// </summary>
        public Nullable<bool> SurchargeIsPercent { get; set; }
        /// <summary>
        /// Two tax code ids are stored but only one ac_TaxCode reference is declared; nothing in
        /// this class names which id it follows.
        /// </summary>
        public Nullable<int> TaxCodeId { get; set; }
        public short OrderBy { get; set; }
        public Nullable<int> SurchargeTaxCodeId { get; set; }
    
        public virtual ICollection<ac_BasketShipment> ac_BasketShipments { get; set; }
        public virtual ICollection<ac_CouponShipMethod> ac_CouponShipMethods { get; set; }
        public virtual ICollection<ac_OrderShipment> ac_OrderShipments { get; set; }
        public virtual ICollection<ac_ShipMethodGroup> ac_ShipMethodGroups { get; set; }
        public virtual ICollection<ac_ShipMethodShipZone> ac_ShipMethodShipZones { get; set; }
        public virtual ICollection<ac_ShipMethodWarehous> ac_ShipMethodWarehous { get; set; }
        public virtual ICollection<ac_ShipRateMatrix> ac_ShipRateMatrices { get; set; }
        public virtual ac_ShipGateway ac_ShipGateway { get; set; }
        public virtual ac_Store ac_Store { get; set; }
        public virtual ac_TaxCode ac_TaxCode { get; set; }
    }

    public class ac_ShipMethodGroup
    {
        public int ShipMethodId { get; set; }
        public int GroupId { get; set; }
    
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
    }

    public class ac_ShipMethodShipZone
    {
        public int ShipMethodId { get; set; }
        public int ShipZoneId { get; set; }
    
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
        public virtual ac_ShipZone ac_ShipZone { get; set; }
    }

    public class ac_ShipMethodWarehous
    {
        public int ShipMethodId { get; set; }
        public int WarehouseId { get; set; }
    
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
        public virtual ac_Warehouse ac_Warehouse { get; set; }
    }

    public class ac_ShipRateMatrix
    {
        public ac_ShipRateMatrix()
        {
            // IsPercent is set to false, which matches a bool's default, so a new rate row is a
            // flat amount unless changed.
            this.IsPercent = false;
        }

        public int ShipRateMatrixId { get; set; }
        public int ShipMethodId { get; set; }
        /// <summary>
        /// Either end may be null and leave that bound unstored; nothing here checks RangeStart
        /// against RangeEnd, so a row with 10 and 5 is accepted as is.
        /// </summary>
        public Nullable<decimal> RangeStart { get; set; }
        public Nullable<decimal> RangeEnd { get; set; }
        public decimal Rate { get; set; }
        public bool IsPercent { get; set; }
    
        public virtual ac_ShipMethod ac_ShipMethod { get; set; }
    }

    public class ac_ShipZone
    {
        public ac_ShipZone()
        {
            this.ac_ShipMethodShipZones = new System.Collections.Generic.List<ac_ShipMethodShipZone>();
            this.ac_ShipZoneCountries = new System.Collections.Generic.List<ac_ShipZoneCountry>();
            this.ac_ShipZoneProvinces = new System.Collections.Generic.List<ac_ShipZoneProvince>();
            this.ac_TaxRuleShipZones = new System.Collections.Generic.List<ac_TaxRuleShipZone>();
        }

        public int ShipZoneId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// CountryRuleId and ProvinceRuleId are byte codes, and the two postal filters are plain
        /// strings that this class neither parses nor checks against each other.
        /// </summary>
        public byte CountryRuleId { get; set; }
        public byte ProvinceRuleId { get; set; }
        public string PostalCodeFilter { get; set; }
        public string ExcludePostalCodeFilter { get; set; }
        public bool UsePCPM { get; set; }
    
        public virtual ICollection<ac_ShipMethodShipZone> ac_ShipMethodShipZones { get; set; }
        public virtual ICollection<ac_ShipZoneCountry> ac_ShipZoneCountries { get; set; }
        public virtual ICollection<ac_ShipZoneProvince> ac_ShipZoneProvinces { get; set; }
        public virtual ICollection<ac_TaxRuleShipZone> ac_TaxRuleShipZones { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }

    public class ac_ShipZoneCountry
    {
        public int ShipZoneId { get; set; }
        /// <summary>
        /// Countries are joined by their string CountryCode, not an int id, the same key
        /// ac_Province uses for its country.
        /// </summary>
        public string CountryCode { get; set; }
    
        public virtual ac_Country ac_Country { get; set; }
        public virtual ac_ShipZone ac_ShipZone { get; set; }
    }

    public class ac_ShipZoneProvince
    {
        public int ShipZoneId { get; set; }
        public int ProvinceId { get; set; }
    
        public virtual ac_Province ac_Province { get; set; }
        public virtual ac_ShipZone ac_ShipZone { get; set; }
    }

    public class ac_Special
    {
        public ac_Special()
        {
            this.ac_SpecialGroups = new System.Collections.Generic.List<ac_SpecialGroup>();
        }

        public int SpecialId { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// Price is a required decimal while StartDate and EndDate are nullable; nothing checks
        /// that the start comes before the end or that the price is positive.
        /// </summary>
        public decimal Price { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
    
        /// <summary>
        /// Group links for this special, stored as ac_SpecialGroup rows that pair SpecialId with
        /// GroupId.
        /// </summary>
        public virtual ICollection<ac_SpecialGroup> ac_SpecialGroups { get; set; }
        public virtual ac_Product ac_Product { get; set; }
    }

    public class ac_SpecialGroup
    {
        public int SpecialId { get; set; }
        public int GroupId { get; set; }
    
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_Special ac_Special { get; set; }
    }

    public class ac_Store
    {
        public ac_Store()
        {
            // A fresh store starts with NextOrderId 1 and OrderIdIncrement 1; the class only
            // stores the pair, so nothing here moves NextOrderId from 1 to 2 when an order is
            // made.
            this.NextOrderId = 1;
            this.OrderIdIncrement = ((short)(1));
            // All forty-two collections begin as empty lists, so enumerating or adding on a new
            // store never meets null, though each setter can still replace a list with null later.
            this.ac_Affiliates = new System.Collections.Generic.List<ac_Affiliate>();
            this.ac_AuditEvents = new System.Collections.Generic.List<ac_AuditEvent>();
            this.ac_BannedIPs = new System.Collections.Generic.List<ac_BannedIP>();
            this.ac_Categories = new System.Collections.Generic.List<ac_Category>();
            this.ac_Countries = new System.Collections.Generic.List<ac_Country>();
            this.ac_Coupons = new System.Collections.Generic.List<ac_Coupon>();
            this.ac_Currencies = new System.Collections.Generic.List<ac_Currency>();
            this.ac_CustomFields = new System.Collections.Generic.List<ac_CustomField>();
            this.ac_CustomUrls = new System.Collections.Generic.List<ac_CustomUrl>();
            this.ac_DigitalGoods = new System.Collections.Generic.List<ac_DigitalGood>();
            this.ac_EmailLists = new System.Collections.Generic.List<ac_EmailList>();
            this.ac_EmailTemplates = new System.Collections.Generic.List<ac_EmailTemplate>();
            this.ac_ErrorMessages = new System.Collections.Generic.List<ac_ErrorMessage>();
            this.ac_GiftCertificates = new System.Collections.Generic.List<ac_GiftCertificate>();
            this.ac_Groups = new System.Collections.Generic.List<ac_Group>();
            this.ac_KitComponents = new System.Collections.Generic.List<ac_KitComponent>();
            this.ac_LicenseAgreements = new System.Collections.Generic.List<ac_LicenseAgreement>();
            this.ac_Links = new System.Collections.Generic.List<ac_Link>();
            this.ac_Manufacturers = new System.Collections.Generic.List<ac_Manufacturer>();
            this.ac_Orders = new System.Collections.Generic.List<ac_Order>();
            this.ac_OrderStatus = new System.Collections.Generic.List<ac_OrderStatus>();
            this.ac_PageViews = new System.Collections.Generic.List<ac_PageView>();
            this.ac_PaymentGateways = new System.Collections.Generic.List<ac_PaymentGateway>();
            this.ac_PaymentMethods = new System.Collections.Generic.List<ac_PaymentMethod>();
            this.ac_PersonalizationPaths = new System.Collections.Generic.List<ac_PersonalizationPath>();
            this.ac_Products = new System.Collections.Generic.List<ac_Product>();
            this.ac_ProductTemplates = new System.Collections.Generic.List<ac_ProductTemplate>();
            this.ac_Readmes = new System.Collections.Generic.List<ac_Readme>();
            this.ac_Redirects = new System.Collections.Generic.List<ac_Redirect>();
            this.ac_ShipGateways = new System.Collections.Generic.List<ac_ShipGateway>();
            this.ac_ShipMethods = new System.Collections.Generic.List<ac_ShipMethod>();
            this.ac_ShipZones = new System.Collections.Generic.List<ac_ShipZone>();
            this.ac_StoreSettings = new System.Collections.Generic.List<ac_StoreSetting>();
            this.ac_TaxCodes = new System.Collections.Generic.List<ac_TaxCode>();
            this.ac_TaxGateways = new System.Collections.Generic.List<ac_TaxGateway>();
            this.ac_TaxRules = new System.Collections.Generic.List<ac_TaxRule>();
            this.ac_Users = new System.Collections.Generic.List<ac_User>();
            this.ac_Vendors = new System.Collections.Generic.List<ac_Vendor>();
            this.ac_VolumeDiscounts = new System.Collections.Generic.List<ac_VolumeDiscount>();
            this.ac_Warehouses = new System.Collections.Generic.List<ac_Warehouse>();
            this.ac_Webpages = new System.Collections.Generic.List<ac_Webpage>();
            this.ac_WrapGroups = new System.Collections.Generic.List<ac_WrapGroup>();
        }

        public int StoreId { get; set; }
        public string Name { get; set; }
        public string ApplicationName { get; set; }
        /// <summary>
        /// Stored separately and not derived from ApplicationName, like the other lowered names in
        /// these classes.
        /// </summary>
        public string LoweredApplicationName { get; set; }
        public string LicenseKey { get; set; }
        /// <summary>
        /// Nullable and without its own reference property, so it can be null even while
        /// ac_Warehouses holds entries, and nothing checks that the id appears in that list.
        /// </summary>
        public Nullable<int> DefaultWarehouseId { get; set; }
        public int NextOrderId { get; set; }
        public short OrderIdIncrement { get; set; }
        /// <summary>
        /// Both unit ids are short codes that the constructor leaves at 0; their meanings are not
        /// defined in this class.
        /// </summary>
        public short WeightUnitId { get; set; }
        public short MeasurementUnitId { get; set; }
    
        public virtual ICollection<ac_Affiliate> ac_Affiliates { get; set; }
        public virtual ICollection<ac_AuditEvent> ac_AuditEvents { get; set; }
        public virtual ICollection<ac_BannedIP> ac_BannedIPs { get; set; }
        public virtual ICollection<ac_Category> ac_Categories { get; set; }
        public virtual ICollection<ac_Country> ac_Countries { get; set; }
        public virtual ICollection<ac_Coupon> ac_Coupons { get; set; }
        public virtual ICollection<ac_Currency> ac_Currencies { get; set; }
        public virtual ICollection<ac_CustomField> ac_CustomFields { get; set; }
        public virtual ICollection<ac_CustomUrl> ac_CustomUrls { get; set; }
        public virtual ICollection<ac_DigitalGood> ac_DigitalGoods { get; set; }
        public virtual ICollection<ac_EmailList> ac_EmailLists { get; set; }
        public virtual ICollection<ac_EmailTemplate> ac_EmailTemplates { get; set; }
        public virtual ICollection<ac_ErrorMessage> ac_ErrorMessages { get; set; }
        public virtual ICollection<ac_GiftCertificate> ac_GiftCertificates { get; set; }
        public virtual ICollection<ac_Group> ac_Groups { get; set; }
        public virtual ICollection<ac_KitComponent> ac_KitComponents { get; set; }
        public virtual ICollection<ac_LicenseAgreement> ac_LicenseAgreements { get; set; }
        public virtual ICollection<ac_Link> ac_Links { get; set; }
        public virtual ICollection<ac_Manufacturer> ac_Manufacturers { get; set; }
        public virtual ICollection<ac_Order> ac_Orders { get; set; }
        public virtual ICollection<ac_OrderStatus> ac_OrderStatus { get; set; }
        public virtual ICollection<ac_PageView> ac_PageViews { get; set; }
        public virtual ICollection<ac_PaymentGateway> ac_PaymentGateways { get; set; }
        public virtual ICollection<ac_PaymentMethod> ac_PaymentMethods { get; set; }
        public virtual ICollection<ac_PersonalizationPath> ac_PersonalizationPaths { get; set; }
        public virtual ICollection<ac_Product> ac_Products { get; set; }
        public virtual ICollection<ac_ProductTemplate> ac_ProductTemplates { get; set; }
        public virtual ICollection<ac_Readme> ac_Readmes { get; set; }
        public virtual ICollection<ac_Redirect> ac_Redirects { get; set; }
        public virtual ICollection<ac_ShipGateway> ac_ShipGateways { get; set; }
        public virtual ICollection<ac_ShipMethod> ac_ShipMethods { get; set; }
        public virtual ICollection<ac_ShipZone> ac_ShipZones { get; set; }
        public virtual ICollection<ac_StoreSetting> ac_StoreSettings { get; set; }
        public virtual ICollection<ac_TaxCode> ac_TaxCodes { get; set; }
        public virtual ICollection<ac_TaxGateway> ac_TaxGateways { get; set; }
        public virtual ICollection<ac_TaxRule> ac_TaxRules { get; set; }
        public virtual ICollection<ac_User> ac_Users { get; set; }
        public virtual ICollection<ac_Vendor> ac_Vendors { get; set; }
        public virtual ICollection<ac_VolumeDiscount> ac_VolumeDiscounts { get; set; }
        public virtual ICollection<ac_Warehouse> ac_Warehouses { get; set; }
        public virtual ICollection<ac_Webpage> ac_Webpages { get; set; }
        public virtual ICollection<ac_WrapGroup> ac_WrapGroups { get; set; }
    }

    /// <summary>
    /// Name and value strings per store; nothing here stops two rows for one store from sharing a
    /// FieldName.
    /// </summary>
    public class ac_StoreSetting
    {
        public int StoreSettingId { get; set; }
        public int StoreId { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
    
        public virtual ac_Store ac_Store { get; set; }
    }

    public class ac_Subscription
    {
        public ac_Subscription()
        {
            this.ac_Payments = new System.Collections.Generic.List<ac_Payment>();
            this.ac_UserGroups = new System.Collections.Generic.List<ac_UserGroup>();
        }

        public int SubscriptionId { get; set; }
        public int ProductId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Order item, transaction, expiration and group are all nullable, so a subscription can
        /// exist with none of those links filled in.
        /// </summary>
        public Nullable<int> OrderItemId { get; set; }
        public Nullable<int> TransactionId { get; set; }
        /// <summary>
        /// IsActive and ExpirationDate are stored independently; a past expiration does not clear
        /// IsActive here.
        /// </summary>
        public bool IsActive { get; set; }
        public Nullable<System.DateTime> ExpirationDate { get; set; }
        public Nullable<int> GroupId { get; set; }
    
        public virtual ICollection<ac_Payment> ac_Payments { get; set; }
        public virtual ICollection<ac_UserGroup> ac_UserGroups { get; set; }
        public virtual ac_OrderItem ac_OrderItem { get; set; }
        /// <summary>
        /// The plan class has no id beyond ProductId, so this subscription's ProductId is the only
        /// field it holds that can match a plan.
        /// </summary>
        public virtual ac_SubscriptionPlan ac_SubscriptionPlan { get; set; }
        public virtual ac_Transaction ac_Transaction { get; set; }
        public virtual ac_User ac_User { get; set; }
    }

    /// <summary>
    /// Plan keyed by ProductId alone, so each product has at most one plan in this shape; it can
    /// also name a group and a tax code.
    /// </summary>
    public class ac_SubscriptionPlan
    {
        public ac_SubscriptionPlan()
        {
            this.ac_Subscriptions = new System.Collections.Generic.List<ac_Subscription>();
        }

        public int ProductId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// NumberOfPayments and PaymentFrequency are shorts, capping each at 32767;
        /// PaymentFrequencyUnitId is a byte code whose meaning is not defined here.
        /// </summary>
        public short NumberOfPayments { get; set; }
        public short PaymentFrequency { get; set; }
        public byte PaymentFrequencyUnitId { get; set; }
        /// <summary>
        /// RecurringCharge cannot be null, so a new plan reads 0 whether or not a charge was meant;
        /// RecurringChargeSpecified is a separate flag stored beside it, and nothing ties the two
        /// together.
        /// </summary>
        public decimal RecurringCharge { get; set; }
        public bool RecurringChargeSpecified { get; set; }
        /// <summary>
        /// GroupId and TaxCodeId are nullable; the group has an ac_Group reference and the tax code
        /// an ac_TaxCode reference, and either can be absent.
        /// </summary>
        public Nullable<int> GroupId { get; set; }
        public Nullable<int> TaxCodeId { get; set; }
    
        public virtual ICollection<ac_Subscription> ac_Subscriptions { get; set; }
        public virtual ac_Group ac_Group { get; set; }
        public virtual ac_Product ac_Product { get; set; }
        public virtual ac_TaxCode ac_TaxCode { get; set; }
    }
}
