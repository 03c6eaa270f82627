/*
 * Holds a product option with header text, thumbnail display settings and a creation date, plus
 * its choices and its product links; both collections start as empty lists.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Option
    {
        public int OptionId { get; set; }
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public bool ShowThumbnails { get; set; }
        public byte ThumbnailColumns { get; set; }
        public short ThumbnailWidth { get; set; }
        public short ThumbnailHeight { get; set; }
        /// <summary>
        /// CreatedDate is not nullable, so an option never given a date holds DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate { get; set; }
    
        public virtual ICollection<ac_OptionChoice> ac_OptionChoices { get; set; }
        public virtual ICollection<ac_ProductOption> ac_ProductOptions { get; set; }

        public ac_Option()
        {
            this.ac_OptionChoices = new List<ac_OptionChoice>();
            this.ac_ProductOptions = new List<ac_ProductOption>();
        }
    }
}
