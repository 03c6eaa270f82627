/*
 * Describes one input a product template asks for: name, prompt, type number, size and length
 * limits, a required flag and message, a merchant flag, sort order, CSS classes and extra data.
 * Its basket values, wishlist values, choices and template field links sit in four collections.
 * The constructor starts all four empty and sets OrderBy to zero.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_InputField
    {
        public int InputFieldId { get; set; }
        public int ProductTemplateId { get; set; }
        public string Name { get; set; }
        public string UserPrompt { get; set; }
        public short InputTypeId { get; set; }
        /// <summary>
        /// Rows and Columns are bytes, so each can only range from 0 to 255.
        /// </summary>
        public byte Rows { get; set; }
        public byte Columns { get; set; }
        /// <summary>
        /// MaxLength is a short, which caps the stored limit at 32767.
        /// </summary>
        public short MaxLength { get; set; }
        public bool IsRequired { get; set; }
        public string RequiredMessage { get; set; }
        public bool IsMerchantField { get; set; }
        public short OrderBy { get; set; }
        public bool PersistWithOrder { get; set; }
        public string PromptCssClass { get; set; }
        public string ControlCssClass { get; set; }
        public string AdditionalData { get; set; }
        public virtual ICollection<ac_BasketItemInput> ac_BasketItemInputs { get; set; }
        public virtual ICollection<ac_InputChoice> ac_InputChoices { get; set; }
        public virtual ICollection<ac_ProductTemplateField> ac_ProductTemplateFields { get; set; }
        public virtual ICollection<ac_WishlistItemInput> ac_WishlistItemInputs { get; set; }
        public virtual ac_ProductTemplate ac_ProductTemplate { get; set; }

        public ac_InputField()
        {
            this.OrderBy = 0;
            this.ac_BasketItemInputs = new List<ac_BasketItemInput>();
            this.ac_InputChoices = new List<ac_InputChoice>();
            this.ac_ProductTemplateFields = new List<ac_ProductTemplateField>();
            this.ac_WishlistItemInputs = new List<ac_WishlistItemInput>();
        }
    }
}
