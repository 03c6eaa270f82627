/*
 * Holds the value a shopper entered for one input field on one basket item, keyed by both ids.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_BasketItemInput
    {
        public int BasketItemInputId { get; set; }
        public int BasketItemId { get; set; }
        public int InputFieldId { get; set; }
        public string InputValue { get; set; }
        public virtual ac_BasketItem ac_BasketItem { get; set; }
        public virtual ac_InputField ac_InputField { get; set; }
    }
}
