using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GaldaBex.Extensions;
using GaldaBex.Models;

namespace GaldaBex.Core
{
    /// <summary>
    /// DataSet, DataTable, Stream and Object serialization and Deserialization methods
    /// </summary>
    public static class Serialization
    {
        #region## Serialize/Deserialize DataSet, DataTable, 
        /// <summary>
        /// Serializes a DataSet using the Binary Formatter
        /// </summary>
        /// <typeparam name="TDataSet"></typeparam>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static byte[] SerializeDataSetBinary<TDataSet>(TDataSet dataSet) where TDataSet : DataSet
        {
            if (dataSet == null)
                return null;

            using (MemoryStream ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter() { Binder = new AllowAllAssemblyVersionsDeserializationBinder() };
                formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                formatter.Serialize(ms, dataSet);
		
                using (MemoryStream comp = new MemoryStream())
                {
                    using (DeflateStream dstream = new DeflateStream(comp, CompressionMode.Compress))
                        dstream.Write(ms.ToArray(), 0, ms.ToArray().Length);
                    return comp.ToArray();
                }
            }
        }

        /// <summary>
        /// Serialize a DataTable using the Binary Formatter
        /// </summary>
        /// <typeparam name="TDataTable"></typeparam>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static byte[] SerializeDataTableBinary<TDataTable>(TDataTable dataTable) where TDataTable : DataTable
        {
            if (dataTable == null)
                return null;

            using (MemoryStream ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter() { Binder = new AllowAllAssemblyVersionsDeserializationBinder() };
                formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                formatter.Serialize(ms, dataTable);

                using (MemoryStream comp = new MemoryStream())
                {
                    using (DeflateStream dstream = new DeflateStream(comp, CompressionMode.Compress))
                        dstream.Write(ms.ToArray(), 0, ms.ToArray().Length);
                    return comp.ToArray();
                }
            }
        }
        #endregion

        #region ## Serialize/Deserialize Object
        /// <summary>
        /// Serializes an Object using the Xml Serializer with optional Encrypt and Compress.
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="dataObj"></param>
        /// <param name="useEncryption"></param>
        /// <param name="useCompression"></param>
        /// <returns></returns>
        public static byte[] SerializeObject<TData>(TData dataObj, bool useEncryption = true, bool useCompression = true)
        {
            if (dataObj == null)
                return null;

            XmlSerializer xmlser = new XmlSerializer(typeof(TData));
            UTF8Encoding encoder = new UTF8Encoding(false, true);
            byte[] encBytes;
            byte[] plainBytes;
            string xmlData = String.Empty;

            using (MemoryStream output = new MemoryStream())
            {
                StringBuilder sb = new StringBuilder();
                XmlWriter writer = XmlWriter.Create(sb);

                xmlser.Serialize(writer, dataObj);

                xmlData = sb.ToString();

                // Convert Xml string to a byte array
                plainBytes = encoder.GetBytes(xmlData);

                // Encrypt and Compress data block
                if (!useEncryption && !useCompression)
                    return plainBytes;
                if (!useEncryption)
                    encBytes = plainBytes.CompressArray(CompressMethod.GZip);
                else
                    encBytes = plainBytes.EncryptAndCompressArray(CompressMethod.GZip);

                return encBytes;
            }
        }

        /// <summary>
        /// Serializes an object using BinaryFormatter (no Encryption or Compression)
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="dataObj"></param>
        /// <returns></returns>
        public static byte[] SerializeObjectBinary<TData>(TData dataObj)
        {
            if (dataObj == null)
                return null;

            using (MemoryStream ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter() { Binder = new AllowAllAssemblyVersionsDeserializationBinder() };
                formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                formatter.Serialize(ms, dataObj);

                using (MemoryStream comp = new MemoryStream())
                {
                    using (DeflateStream dstream = new DeflateStream(comp, CompressionMode.Compress))
                        dstream.Write(ms.ToArray(), 0, ms.ToArray().Length);
                    return comp.ToArray();
                }
            }
        }
        
        /// <summary>
        /// Serializes an object using DataContractSerializer and Compress in Deflate format.
        /// NOTE: Object to be serialized cannot have a namespace scope
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="dataObj"></param>
        /// <returns></returns>
        public static byte[] SerializeDataContractBinary<TData>(TData dataObj)
        {
            if (dataObj == null)
                return null;

            using (MemoryStream ms = new MemoryStream())
            {
                var formatter = new DataContractSerializer(typeof(TData));
                formatter.WriteObject(ms, dataObj);

                return ms.ToArray().CompressArray(CompressMethod.Deflate);
            }
        }
        #endregion

        #region ## Serialize and Write to File 
        /// <summary>
        /// Serializes a DataSet and Writes the resulting bytes to file using the Binary Formatter
        /// </summary>
        /// <typeparam name="TDataSet"></typeparam>
        /// <param name="dataSet"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool SerializeDataSetToFile<TDataSet>(TDataSet dataSet, string fileName) where TDataSet : DataSet
        {
            try
            {
                if (dataSet == null)
                    return false;

                byte[] buffer = SerializeDataSetBinary<TDataSet>(dataSet);
                
                File.WriteAllBytes(fileName, buffer);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Serializes a DataTable and Writes the resulting bytes to file using the Xml Serializer
        /// </summary>
        /// <typeparam name="TDataTable"></typeparam>
        /// <param name="dataTable"></param>
        /// <param name="fileName"></param>
        /// <param name="encrypt"></param>
        /// <returns></returns>
        public static bool SerializeDataTableToFile<TDataTable>(TDataTable dataTable, string fileName, bool encrypt = false) where TDataTable : DataTable
        {
            try
            {
                if (dataTable == null)
                    return false;

                byte[] buffer = SerializeDataTableXML<TDataTable>(dataTable, encrypt);

                File.WriteAllBytes(fileName, buffer);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Serializes a stream and returns an optional compressed and encrypted 
        /// byte array (default). Optionally may set Encrypt = false to return only
        /// the compressed byte array 
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="encrypt"></param>
        /// <returns></returns>
        public static byte[] SerializeStream(MemoryStream stream, bool encrypt = true)
        {
            if (stream == null)
                return null;

            // Convert stream to byte array
            byte[] uncompressedBytes = stream.ToArray();

            if (encrypt)
                return uncompressedBytes.EncryptAndCompressArray();

            return uncompressedBytes.CompressArray(CompressMethod.GZip);
        }

        /// <summary>
        /// Serializes a stream and writes to file as a combination of
        /// compressed and encrypted files (default) or optionally compressed only
        /// if Encrypt = false
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="fileName"></param>
        /// <param name="encrypt"></param>
        /// <returns></returns>
        public static bool SerializeStreamToFile(MemoryStream stream, string fileName, bool encrypt = false)
        {
            try
            {
                if (stream == null)
                    return false;

                byte[] encBytes = SerializeStream(stream, encrypt);

                File.WriteAllBytes(fileName, encBytes);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Serializes an Object ans Writes the resulting bytes to a file
        /// Uses Xml Serializer
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="dataObj"></param>
        /// <param name="fileName"></param>
        /// <param name="encrypt"></param>
        /// <returns></returns>
        public static bool SerializeObjectToFile<TData>(TData dataObj, string fileName, bool encrypt = false)
        {
            try
            {
                if (dataObj == null)
                    return false;

                byte[] buffer = SerializeObject<TData>(dataObj, encrypt, true);

                File.WriteAllBytes(fileName, buffer);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Serializes an Object and Writes the resulting bytes to a file
        /// Uses Binary Formatter
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="dataObj"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool SerializeObjectToFileBinary<TData>(TData dataObj, string fileName)
        {
            try
            {
                if (dataObj == null)
                    return false;

                byte[] buffer = SerializeObjectBinary<TData>(dataObj);

                File.WriteAllBytes(fileName, buffer);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region ## Deserialize from Binary
        /// <summary>
        /// Deserializes a DataSet serialized object using the Binary Formatter
        /// </summary>
        /// <typeparam name="TDataSet">DataSet/typed DataSet</typeparam>
        /// <param name="buffer">Binary data to deserialize</param>
        /// <returns></returns>
        public static TDataSet DeserializeDataSetBinary<TDataSet>(byte[] buffer) where TDataSet : DataSet, new()
        {
            TDataSet dataSet = new TDataSet();

            if (buffer == null)
                return dataSet;

            var formatter = new BinaryFormatter() { Binder = new AllowAllAssemblyVersionsDeserializationBinder() };
            formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;

            using (MemoryStream data = new MemoryStream(buffer))
            {
                using (DeflateStream dstream = new DeflateStream(data, CompressionMode.Decompress))
                {
                    using (MemoryStream output = new MemoryStream(dstream.ReadFullStream()))
                    {
                        dataSet = (TDataSet)formatter.Deserialize(output);
                        return dataSet;
                    }
                }
            }
        }

        /// <summary>
        /// Deserializes a DataTable serialized object using the Binary Formatter
        /// </summary>
        /// <typeparam name="TDataTable">DataTable/typed DataTable</typeparam>
        /// <param name="buffer">Binary data to deserialize</param>
        /// <returns></returns>
        public static TDataTable DeserializeDataTableBinary<TDataTable>(byte[] buffer) where TDataTable : DataTable, new()
        {
            TDataTable dataTable = new TDataTable();

            if (buffer == null)
                return dataTable;

            var formatter = new BinaryFormatter() { Binder = new AllowAllAssemblyVersionsDeserializationBinder() };
            formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;

            using (MemoryStream data = new MemoryStream(buffer))
            {
                using (DeflateStream dstream = new DeflateStream(data, CompressionMode.Decompress))
                {
                    using (MemoryStream output = new MemoryStream(dstream.ReadFullStream()))
                    {
                        dataTable = (TDataTable)formatter.Deserialize(output);
                        return dataTable;
                    }
                }
            }
        }

        /// <summary>
        /// Deserializes an Object serialized using the XmlSerializer with optional Decryption/Decompression
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="buffer"></param>
        /// <param name="isEncrypted"></param>
        /// <param name="isCompressed"></param>
        /// <returns></returns>
        public static TData DeserializeObject<TData>(byte[] buffer, bool isEncrypted = true, bool isCompressed = true) where TData: new()
        {
            if (buffer == null)
                return default(TData);

            XmlSerializer xmlser = new XmlSerializer(typeof(TData));
            UTF8Encoding encoder = new UTF8Encoding(false, true);
            byte[] plainBytes;

            // Check for either encryption or compression
            if (!isEncrypted && !isCompressed)
                plainBytes = buffer;
            else if (isEncrypted)
                plainBytes = buffer.DecryptAndDecompressArray(CompressMethod.GZip);
            else
                plainBytes = buffer.DecompressArray(CompressMethod.GZip);

            using (StringReader stringReader = new StringReader(encoder.GetString(plainBytes)))
            {
                var result = (TData)xmlser.Deserialize(stringReader);
                return result;
            }
        }

        /// <summary>
        /// Deserializes an Object serialized using the BinaryFormatter with Decompress
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static TData DeserializeObjectBinary<TData>(byte[] buffer) where TData : new()
        {
            if (buffer == null)
                return default(TData);

            var formatter = new BinaryFormatter() { Binder = new AllowAllAssemblyVersionsDeserializationBinder() };
            formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;

            TData obj = new TData();

            using (MemoryStream data = new MemoryStream(buffer))
            {
                using (DeflateStream dstream = new DeflateStream(data, CompressionMode.Decompress))
                {
                    using (MemoryStream output = new MemoryStream(dstream.ReadFullStream()))
                    {
                        obj = (TData)formatter.Deserialize(output);
                    }
                }
            }

            return obj;
        }

        /// <summary>
        /// Deserializes an Object serialized using the DataContractSerializer with marked DataContract and DataMembers.
        /// The byte array is assumed to be a Compressed array (Deflate)
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <returns></returns>
        public static TData DeserializeDataContractBinary<TData>(byte[] buffer) where TData : new()
        {
            if (buffer == null)
                return default(TData);

            MemoryStream ms = new MemoryStream(buffer.DecompressArray(CompressMethod.Deflate));

            var formatter = new DataContractSerializer(typeof(TData));
            var obj = (TData)formatter.ReadObject(ms);

            return obj;
        }
        #endregion

        #region ## Deserialize from File
        /// <summary>
        /// Reads a serialized DataSet from a file containing its binary representation
        /// using Binary Serialization with no optional Compression/Encryption.
        /// </summary>
        /// <typeparam name="TDataSet"></typeparam>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static TDataSet DeserializeDataSetFromFile<TDataSet>(string fileName) where TDataSet : DataSet, new ()
        {
            if (!File.Exists(fileName))
                return new TDataSet();

            try
            {
                TDataSet dataSet = DeserializeDataSetBinary<TDataSet>(File.ReadAllBytes(fileName));

                return dataSet;
            }
            catch (Exception)
            {
                return default(TDataSet);
            }
        }

        /// <summary>
        /// Reads a serialized DataTable from a file containing its xml representation
        /// using Xml Serialization with optional Decompression/Decryption
        /// </summary>
        /// <typeparam name="TDataTable"></typeparam>
        /// <param name="fileName"></param>
        /// <param name="isEncrypted"></param>
        /// <returns></returns>
        public static TDataTable DeserializeDataTableFromFile<TDataTable>(string fileName, bool isEncrypted = false) where TDataTable : DataTable, new()
        {
            if (!File.Exists(fileName))
                return new TDataTable();

            try
            {
                TDataTable dataTable = DeserializeDataTableXML<TDataTable>(File.ReadAllBytes(fileName), isEncrypted);

                return dataTable;
            }
            catch (Exception)
            {
                return default(TDataTable);
            }
        }

        /// <summary>
        /// Reads a serialized MemoryStream from a file containing its binary representation
        /// with optional Decompression/Decryption. By default the file is assumed to
        /// be compressed only
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="isEncrypted"></param>
        /// <returns></returns>
        public static MemoryStream DeserializeStreamFromFile(string fileName, bool isEncrypted = false)
        {
            if (!File.Exists(fileName))
                return new MemoryStream();

            byte[] buffer = File.ReadAllBytes(fileName);

            return DeserializeStream(buffer, isEncrypted);
        }

        /// <summary>
        /// Deserializes a MemoryStream from a byte array containing its binary representation
        /// with optional compression/encryption (Defaults to true).
        /// </summary>
        /// <param name="buffer">Data to deserialize/decompress/decrypt</param>
        /// <param name="isEncrypted">Is the byte array encrypted/compressed (default)</param>
        /// <returns></returns>
        public static MemoryStream DeserializeStream(byte[] buffer, bool isEncrypted = true)
        {
            if (buffer == null)
                return null;

            byte[] uncompressedBytes;

            // Decrypt/Decompress
            if (isEncrypted)
                uncompressedBytes = buffer.DecryptAndDecompressArray();
            else
                uncompressedBytes = buffer.DecompressArray(CompressMethod.GZip);

            MemoryStream ms = new MemoryStream(uncompressedBytes);

            return ms;
        }

        /// <summary>
        /// Reads a serialized object from a file containing its xml representation
        /// using Xml Serialization with optional Compression and Encryption
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="fileName"></param>
        /// <param name="isEncrypted"></param>
        /// <returns></returns>
        public static TData DeserializeObjectFromFile<TData>(string fileName, bool isEncrypted = false) where TData : new()
        {
            if (!File.Exists(fileName))
                return new TData();

            try
            {
                TData tb = DeserializeObject<TData>(File.ReadAllBytes(fileName), isEncrypted, true);

                return tb;
            }
            catch (Exception)
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception)
                {
                    return default(TData);
                }
                
                return default(TData);
            }
        }

        /// <summary>
        /// Reads a Binary serialized Object from file
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static TData DeserializeObjectFromFileBinary<TData>(string fileName) where TData : new()
        {
            if (!File.Exists(fileName))
                return new TData();

            try
            {
                return DeserializeObjectBinary<TData>(File.ReadAllBytes(fileName));
            }
            catch (Exception)
            {
                return default(TData);
            }
        }
        #endregion

        #region ## Serialize/Deserialize Object to Encoded String (Uses Base64 to convert bytes to string)
        /// <summary>
        /// Serializes an Object to an encoded string format
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="dataObj"></param>
        /// <returns></returns>
        public static string ToEncodedString<TData>(TData dataObj)
        {
            if (dataObj == null)
                return String.Empty;

            var bf = new BinaryFormatter();

            using (var ms = new MemoryStream())
            {
                bf.Serialize(ms, dataObj);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Deserializes an Object from an Encoded string
        /// </summary>
        /// <typeparam name="TData"></typeparam>
        /// <param name="inputString"></param>
        /// <returns></returns>
        public static TData FromEncodedString<TData>(string inputString)
        {
            if (String.IsNullOrEmpty(inputString))
                return default(TData);

            byte[] b = Convert.FromBase64String(inputString);

            var bf = new BinaryFormatter();

            using (var ms = new MemoryStream(b))
            {
                var output = (TData)bf.Deserialize(ms);
                return output;
            }
        }
        #endregion

        #region ## Compress/Encrypt and Decompress/Decrypt Methods
        /// <summary>
        /// Decrypts and Decompress a byte array for an encrypted stream using the compression method
        /// specific (GZipStream or DeflateStream) and returns a decrypted array.
        /// </summary>
        /// <param name="encBytes"></param>
        /// <param name="compressMethod"></param>
        /// <returns></returns>
        public static byte[] DecryptAndDecompressArray(this byte[] encBytes, CompressMethod compressMethod = CompressMethod.GZip)
        {
            if (encBytes == null)
                return null;

            Encryption encoder = new Encryption();

            // Decrypt the encrypted byte array
            byte[] decBytes = encoder.DecryptArray(encBytes, EncryptionMethod.Rijndael);

            // Return a MemoryStream for the Units Array of bytes for further processing
            using (MemoryStream encStream = new MemoryStream(decBytes))
            using (MemoryStream output = new MemoryStream())
            { 
                if (compressMethod == CompressMethod.GZip)
                {
                    using (GZipStream zipStream = new GZipStream(encStream, CompressionMode.Decompress, true))
                    {
                        zipStream.CopyTo(output);
                        var ret = output.ToArray();
                        return ret;
                    }
                }
                // or
                else
                {
                    using (DeflateStream newStream = new DeflateStream(encStream, CompressionMode.Decompress, true))
                    {
                        newStream.CopyTo(output);
                        var ret = output.ToArray();
                        return ret;
                    }
                }
            }
        }

        /// <summary>
        /// Encrypts and Compresses a stream using the RijndaelManaged encryption method.
        /// Currently supports GZipStream and DeflateStream compression.
        /// The stream is compressed first and then encrypted.
        /// </summary>
        /// <param name="plainBytes"></param>
        /// <param name="compressMethod"></param>
        /// <returns></returns>
        public static byte[] EncryptAndCompressArray(this byte[] plainBytes, CompressMethod compressMethod = CompressMethod.GZip)
        {
            if (plainBytes == null)
                return null;

            byte[] compBytes;

            // Store compressed bytes
            using (MemoryStream ms1 = new MemoryStream())
            {
                // Compress the data stream
                if (compressMethod == CompressMethod.GZip)
                {
                    using (GZipStream newStream = new GZipStream(ms1, CompressionMode.Compress, true))
                    {
                        newStream.Write(plainBytes, 0, plainBytes.Length);
                        newStream.Flush();
                    }
                }
                else
                {
                    using (DeflateStream newStream = new DeflateStream(ms1, CompressionMode.Compress, true))
                    {
                        newStream.Write(plainBytes, 0, plainBytes.Length);
                        newStream.Flush();
                    }
                }

                compBytes = ms1.ToArray();
            }

            // Encrypt method using RijndaelManaged encryption
            Encryption enc = new Encryption();

            return enc.EncryptArray(compBytes, EncryptionMethod.Rijndael);
        }

        /// <summary>
        /// Compresses a byte array using either GZipStream or DeflateStream
        /// compression methods.
        /// </summary>
        /// <param name="plainBytes"></param>
        /// <param name="compressMethod"></param>
        /// <returns></returns>
        public static byte[] CompressArray(this byte[] plainBytes, CompressMethod compressMethod)
        {
            if (plainBytes == null)
                return null;

            byte[] compBytes;
           
            using (MemoryStream ms1 = new MemoryStream())
            {
                if (compressMethod == CompressMethod.GZip)
                {
                    using (GZipStream newStream = new GZipStream(ms1, CompressionMode.Compress, true))
                    {
                        newStream.Write(plainBytes, 0, plainBytes.Length);
                        newStream.Flush();
                    }
                }
                else
                {
                    using (DeflateStream newStream = new DeflateStream(ms1, CompressionMode.Compress, true))
                    {
                        newStream.Write(plainBytes, 0, plainBytes.Length);
                        newStream.Flush();
                    }
                }

                compBytes = ms1.ToArray();
            }

            return compBytes;
        }

        public static byte[] ReadFullStream(this Stream stream)
        {
            byte[] buffer = new byte[32768 + 1]; // 32K buffer

            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();

                    ms.Write(buffer, 0, read);
                }
            }
        }
        #endregion

        #region ## Internal Methods

        /// <summary>
        /// Serializes a DataTable using the XmlWriter and returns the XML
        /// data string as a compressed/encrypted byte array. If the 
        /// table name is empty it is set to a default Name = DataTable
        /// </summary>
        /// <typeparam name="TDataTable"></typeparam>
        /// <param name="dataTable"></param>
        /// <param name="encrypt"></param>
        /// <returns></returns>
        private static byte[] SerializeDataTableXML<TDataTable>(TDataTable dataTable, bool encrypt = true) where TDataTable : DataTable
        {
            if (dataTable == null)
                return null;

            using (StringWriter sw = new StringWriter())
            {
                // Insure a Table Name is set for the DataTable
                if (String.IsNullOrEmpty(dataTable.TableName))
                    dataTable.TableName = "DataTable";

                dataTable.WriteXml(sw, XmlWriteMode.WriteSchema);

                string xmlData = sw.ToString();
                byte[] plainBytes = Encoding.UTF8.GetBytes(xmlData);

                if (encrypt)
                    return plainBytes.EncryptAndCompressArray();
                return plainBytes.CompressArray(CompressMethod.GZip);
            }
        }

        public static byte[] DecompressArray(this byte[] bytes, CompressMethod compressMethod)
        {
            if (bytes == null)
                return null;

            // Return a MemoryStream for the Units Array of bytes for further processing
            using (MemoryStream encStream = new MemoryStream(bytes))
            using (MemoryStream output = new MemoryStream())
            {
                if (compressMethod == CompressMethod.GZip)
                {
                    using (GZipStream zipStream = new GZipStream(encStream, CompressionMode.Decompress, true))
                    {
                        zipStream.CopyTo(output);
                        var ret = output.ToArray();
                        return ret;
                    }
                }
                // or
                else
                {
                    using (DeflateStream newStream = new DeflateStream(encStream, CompressionMode.Decompress, true))
                    {
                        newStream.CopyTo(output);
                        var ret = output.ToArray();
                        return ret;
                    }
                }
            }
        }

        /// <summary>
        /// Deserializes an Xml (string) of a compressed DataTable using the XmlReader
        /// </summary>
        /// <typeparam name="TDataTable"></typeparam>
        /// <param name="buffer"></param>
        /// <param name="isEncrypted"></param>
        /// <returns></returns>
        private static TDataTable DeserializeDataTableXML<TDataTable>(byte[] buffer, bool isEncrypted = true) where TDataTable : DataTable, new()
        {
            TDataTable dataTable = new TDataTable();

            if (buffer == null)
                return dataTable;

            byte[] uncompressedBytes;

            // Decrypt/Decompress
            if (isEncrypted)
                uncompressedBytes = buffer.DecryptAndDecompressArray(CompressMethod.GZip);
            else
                uncompressedBytes = buffer.DecompressArray(CompressMethod.GZip);

            // Conver to string data
            String uncompressedStr;
            try
            {
                UTF8Encoding encoder = new UTF8Encoding(false, true);
                uncompressedStr = encoder.GetString(uncompressedBytes);
            }
            catch (Exception)
            {
                uncompressedStr = Encoding.ASCII.GetString(uncompressedBytes);
            }

            using (StringReader sr = new StringReader(uncompressedStr))
            {
                dataTable.ReadXml(sr);

                return dataTable;
            }
        }
        #endregion

        #region ### Support Classes  
        /// <summary>
        /// Binder for DataSet combatible assembly versions
        /// </summary>
        private sealed class AllowAllAssemblyVersionsDeserializationBinder :
              System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                assemblyName = Assembly.GetExecutingAssembly().FullName;
                var toReturn = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                return toReturn;
            }
        }
        #endregion
    }
}
