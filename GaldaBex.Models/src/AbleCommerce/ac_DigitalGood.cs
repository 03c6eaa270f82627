/*
 * Describes a downloadable file for a store: display and stored file names, size, download and
 * activation limits, and serial key settings. It can also link to activation and fulfillment
 * emails, a readme and a license agreement. Its order item links, product links and serial keys
 * sit in three collections, each set to an empty list by the constructor.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_DigitalGood
    {
        public int DigitalGoodId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public long FileSize { get; set; }
        /// <summary>
        /// MaxDownloads is a nullable byte, so the limit can be unset or range from 0 to 255.
        /// </summary>
        public Nullable<byte> MaxDownloads { get; set; }
        /// <summary>
        /// Both timeouts are kept as strings, so any parsing of them happens outside this class.
        /// </summary>
        public string DownloadTimeout { get; set; }
        public string ActivationTimeout { get; set; }
        public string MediaKey { get; set; }
        public string ServerFileName { get; set; }
        public string SerialKeyProviderId { get; set; }
        public string SerialKeyConfigData { get; set; }
        public byte ActivationModeId { get; set; }
        public Nullable<int> ActivationEmailId { get; set; }
        public byte FulfillmentModeId { get; set; }
        public Nullable<int> FulfillmentEmailId { get; set; }
        public Nullable<int> ReadmeId { get; set; }
        public Nullable<int> LicenseAgreementId { get; set; }
        public byte LicenseAgreementModeId { get; set; }
        public bool EnableSerialKeys { get; set; }
        public virtual ICollection<ac_OrderItemDigitalGood> ac_OrderItemDigitalGoods { get; set; }
        public virtual ICollection<ac_ProductDigitalGood> ac_ProductDigitalGoods { get; set; }
        public virtual ICollection<ac_SerialKey> ac_SerialKeys { get; set; }
        public virtual ac_LicenseAgreement ac_LicenseAgreement { get; set; }
        public virtual ac_Readme ac_Readme { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_DigitalGood()
        {
            this.ac_OrderItemDigitalGoods = new List<ac_OrderItemDigitalGood>();
            this.ac_ProductDigitalGoods = new List<ac_ProductDigitalGood>();
            this.ac_SerialKeys = new List<ac_SerialKey>();
        }
    }
}
