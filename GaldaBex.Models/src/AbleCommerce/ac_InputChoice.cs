/*
 * One selectable choice for an input field: display text, value, a default-selected flag and a
 * short sort order that the constructor sets to zero.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_InputChoice
    {
        public int InputChoiceId { get; set; }
        public int InputFieldId { get; set; }
        public string ChoiceText { get; set; }
        public string ChoiceValue { get; set; }
        public bool IsSelected { get; set; }
        public short OrderBy { get; set; }
        public virtual ac_InputField ac_InputField { get; set; }

        public ac_InputChoice()
        {
            this.OrderBy = 0;
        }
    }
}
