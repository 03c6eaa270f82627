using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// A custom content page for a store. Slashes in Name group pages into sections, so a slash
    /// there is structural, not just text.
    /// </summary>
    public class ac_Webpage
    {
        /// <summary>
        ///   <para>Unique identifier for the custom webpage. Primary Key.</para>
        /// </summary>
        public int WebpageId { get; set; }

        /// <summary>
        ///   <para>Identifies the store. Unique Index.</para>
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///   <para>Webpage name. Organizing the pages into sections or groups is possible with slash characters in the display name.</para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///   <para>The summary / description text for this webpage. This may be used as a description in menus and site directories which do not have space for a full description.</para>
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        ///   <para>Description/Content.</para>
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///   <para>Path to image file used for thumbnails displayed for this webpage such as in a gallery on the home page.</para>
        /// </summary>
        public string ThumbnailUrl { get; set; }

        /// <summary>
        ///   <para>Alternate text description used in place of the image when the ThumbnailUrl is not configured.</para>
        /// </summary>
        public string ThumbnailAltText { get; set; }

        /// <summary>
        ///   <para>Path to the ASPX page to display when this page is viewed by a customer. Example: Content/Display.aspx</para>
        /// </summary>
        public string DisplayPage { get; set; }

        /// <summary>
        ///   <para>Name of the theme to display to visitors when visiting this webpage.</para>
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        ///   <para>Contains additional HTML that should be written out to the head element. HTML Meta Tags can be very good for search engines.</para>
        /// </summary>
        public string HtmlHead { get; set; }

        /// <summary>
        ///   <para>Indicates who can see the this page. Registered, Anonymous, Everyone</para>
        /// </summary>
        public byte VisibilityId { get; set; }

        /// <summary>
        /// Navigation to the owning store.
        /// </summary>
        public virtual ac_Store ac_Store { get; set; }

    }
}
