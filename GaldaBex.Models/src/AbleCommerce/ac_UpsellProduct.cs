namespace GaldaBex.Models.AbleCommerce
{
    #region ac_UpsellProduct

    /// <summary>
    /// Class represents a record in the ac_UpsellProduct database table. 
    /// </summary>
    public class ac_UpsellProduct
    {
        /// <summary>
        ///   <para>Identifies the primary product.</para>
        /// </summary>
        public int ProductId { get; set; }
        
        /// <summary>
        ///   <para>Identifies the child product.</para>
        /// </summary>
        public int ChildProductId { get; set; }
        
        /// <summary>
        ///   <para>Indicates the order to display this product on the page.</para>
        /// </summary>
        public short OrderBy { get; set; }

        /// <summary>
        /// Navigation to the primary product, ProductId. ChildProductId has no navigation here, so
        /// the upsell product has to be loaded by its id.
        /// </summary>
        public virtual ac_Product ac_Product { get; set; }
    }
    #endregion

}
