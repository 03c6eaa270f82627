/*
 * Holds one store link record: target URL and window, summary, description, thumbnail, display
 * page, theme, HtmlHead text and a visibility id, with a reference to its store.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Link
    {
        /// <summary>
        /// There is no constructor, so every string starts null and ac_Store stays null until set.
        /// </summary>
        public int LinkId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string TargetUrl { get; set; }
        public string TargetWindow { get; set; }
        public string Summary { get; set; }
        public string Description { get; set; }
        public string ThumbnailUrl { get; set; }
        public string ThumbnailAltText { get; set; }
        public string DisplayPage { get; set; }
        public string Theme { get; set; }
        public string HtmlHead { get; set; }
        public byte VisibilityId { get; set; }
    
        public virtual ac_Store ac_Store { get; set; }
    }
}
