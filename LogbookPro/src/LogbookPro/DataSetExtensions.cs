using System.Data;
using System.IO;
using System.Xml;

namespace LogbookPro
{
    public static class DataSetExtensions
    {
        /// <summary>
        /// Converts the specified DataSet to its binary representation.
        /// The binary representation is actually the XML for the DataSet
        /// written into a memory stream, then converted to a byte
        /// array.
        /// </summary>
        /// <param name="value">DataSet to be converted</param>
        /// <param name="schemaWriteMode">Defines whether or not you are doing full schema representation (if you are not wanting to be able to get back truely full schema representation, use the default XmlWriteMode.IgnoreSchema)</param>
        /// <returns></returns>
        public static byte[] ToByteArray(this DataSet value, XmlWriteMode schemaWriteMode = XmlWriteMode.IgnoreSchema)
        {
            try
            {
                // Create memory stream for the binary representation
                using (MemoryStream ms1 = new MemoryStream())
                {
                    // Call the built-in functionality for writing a DataSet as XML
                    value.WriteXml(ms1, schemaWriteMode);

                    // Pass back our binary representation
                    return ms1.ToArray();
                }
            }
            catch { }

            // Still here, return nothing to designate an error
            return null;
        }

        /// <summary>
        /// Converts a byte array to a DataSet object.
        /// </summary>
        /// <param name="bytes">Byte array representining a DataSet</param>
        /// <param name="schemaReadMode">Defines whether or not the incoming byte array represents the DataSet with its schema or not</param>
        /// <returns>Returns DataSet representation of the byte array</returns>
        public static DataSet FromByteArray(this byte[] bytes, XmlReadMode schemaReadMode = XmlReadMode.Auto)
        {
            // DTDs are prohibited and no resolver is set, so the XML cannot pull in outside
            // entities.
            try
            {
                // Create our memory stream and attach byte array
                using (MemoryStream ms1 = new MemoryStream(bytes))
                using (XmlReader reader = XmlReader.Create(ms1, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // Create a new data set to populate
                    DataSet ds = new DataSet();

                    // Call the built-in XML reader for DataSet
                    ds.ReadXml(reader, schemaReadMode);
                    return ds;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are only written to the console; callers get null, also for null input.
                System.Console.WriteLine(ex.Message);
            }
            return null;
        }
    }
}
