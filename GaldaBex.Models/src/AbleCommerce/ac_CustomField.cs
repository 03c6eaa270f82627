/*
 * Stores one named text value attached to a row of another table, identified by a table name
 * string and a foreign key id.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CustomField
    {
        public int CustomFieldId { get; set; }
        public int StoreId { get; set; }
        public string TableName { get; set; }
        public int ForeignKeyId { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public virtual ac_Store ac_Store { get; set; }
    }
}
