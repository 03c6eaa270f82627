/*
 * Encrypts and decrypts byte arrays, strings, files and memory streams with DES, TripleDES,
 * Rijndael or RC2, hashes strings and files, and round-trips string lists through XML. Each cipher
 * call runs the same steps: CreateAlgorithm builds the provider, GetLegalVector fits the fixed
 * init-vector text to the algorithm's block size to give the IV, the Salt field is set from the
 * caller's salt or the default, and GetKey derives a key of the algorithm's key size from the
 * fixed pass phrase and that salt. Because IV and Salt are instance fields written and then read
 * within one call, those steps must stay in that order, and output decrypts only with the method
 * and salt used to encrypt it.
 */
namespace GaldaBex.Core
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using Models;

    /// <summary>
    ///     Encrypt or decrypt strings, byte arrays or files (using TripleDES, DES, RC2, or Rijndael).
    /// </summary>

    public class Encryption
    {
        /// <summary>
        /// This string is the source of every IV and, through the constructor, also the default
        /// salt.
        /// </summary>
        readonly string _initVector = "YOUR_INIT_VECTOR";
        /// <summary>
        /// Fed with Salt into PasswordDeriveBytes in GetKey, so together with the salt it
        /// determines every key.
        /// </summary>
        readonly string _passPhrase = "YOUR_PASS_PHRASE";
        readonly string _salt;
        readonly string _hashAlgorithm = "SHA1";
        /// <summary>
        /// Iteration count handed to PasswordDeriveBytes; changing it, the hash name or the pass
        /// phrase changes every derived key, so data encrypted before the change no longer
        /// decrypts.
        /// </summary>
        readonly int _passwordIterations = 2;
        /// <summary>
        /// IV and Salt are per-call state: each cipher method overwrites them before building its
        /// transform, and GetKey reads Salt from the field rather than taking it as an argument.
        /// </summary>
        byte[] IV;
        byte[] Salt;

        internal Encryption()
        {
            // The init-vector text doubles as the default salt used whenever callers pass none.
            _salt = _initVector;
        }

        /// <summary>
        /// Decrypts with the default salt only. Errors while writing through the CryptoStream, such
        /// as bad padding from a wrong key or method, are caught and give null, while errors while
        /// building the algorithm or key propagate.
        /// </summary>
        public byte[] DecryptArray(byte[] encArray, EncryptionMethod encMethod = EncryptionMethod.tripleDES)
        {
            using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
            {               
                IV = GetLegalVector(encrypter, _initVector);
                Salt = Encoding.ASCII.GetBytes(_salt);
                
                // Now that you know the algo, create a password generator seeded with the salt.


                ICryptoTransform decryptor = encrypter.CreateDecryptor(GetKey(encrypter), IV);

                try
                {
                    using (MemoryStream mem = new MemoryStream())
                    {
                        using (CryptoStream crypto = new CryptoStream(mem, decryptor, CryptoStreamMode.Write))
                        { 
                            crypto.Write(encArray, 0, encArray.Length);
                            // FlushFinalBlock processes the last block and removes its padding;
                            // reading mem before it would miss the final bytes.
                            crypto.FlushFinalBlock();
                            return mem.ToArray();
                        }
                    }
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Encrypts with the default salt and catches nothing, so any failure throws. With
        /// TripleDES's 8-byte block and the default PKCS7 padding, 10 input bytes produce 16 output
        /// bytes and 16 produce 24.
        /// </summary>
        public byte[] EncryptArray(byte[] plainArray, EncryptionMethod encMethod = EncryptionMethod.tripleDES)
        {
            using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
            {   
                // The IV comes from the fixed init-vector text, so the same plaintext, method and
                // salt encrypt to the same bytes on every call.
                IV = GetLegalVector(encrypter, _initVector);
                Salt = Encoding.ASCII.GetBytes(_salt);

                // Now that you know the algo, create a password generator seeded with the salt.

                ICryptoTransform encryptor = encrypter.CreateEncryptor(GetKey(encrypter), IV);

                using (MemoryStream mem = new MemoryStream())
                {
                    using (CryptoStream crypto = new CryptoStream(mem, encryptor, CryptoStreamMode.Write))
                    {
                        crypto.Write(plainArray, 0, plainArray.Length);
                        crypto.FlushFinalBlock();

                        return mem.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the list with XmlSerializer into UTF-8 bytes in memory, then decodes those
        /// bytes back into a string; DeserializeXML reverses it.
        /// </summary>
        public string SerializeXML(List<string> values)
        {
            XmlSerializer serializer;
            MemoryStream memoryStream;
            XmlTextWriter xmlTextWriter;

            serializer = new XmlSerializer(typeof(List<string>));
            memoryStream = new MemoryStream();
            xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);
            serializer.Serialize(xmlTextWriter, values);
            // BaseStream is the memory stream handed to the writer, so this yields the same buffer
            // holding the serialized bytes.
            memoryStream = (MemoryStream)xmlTextWriter.BaseStream;

            return new UTF8Encoding().GetString(memoryStream.ToArray());
        }

        public List<string> DeserializeXML(string xml)
        {
            XmlSerializer serializer;
            XmlTextReader xmlTextReader;
            List<string> values;

            serializer = new XmlSerializer(typeof(List<string>));
            xmlTextReader = new XmlTextReader(new MemoryStream(new UTF8Encoding().GetBytes(xml)));
            // Ignoring DTDs and clearing the resolver means declarations in the input are skipped
            // and no external resource is fetched while parsing.
            xmlTextReader.DtdProcessing = DtdProcessing.Ignore;
            xmlTextReader.XmlResolver = null;
            values = (List<string>)serializer.Deserialize(xmlTextReader);

            return values;
        }

        /// <summary>
        /// Encrypt returns the cipher bytes as Base64; Decrypt expects that Base64 text and returns
        /// the UTF-8 plaintext. Null, empty or whitespace input comes back unchanged in either
        /// direction, and any exception, including malformed Base64 or a wrong key, gives null.
        /// </summary>
        public string StringEncryption(string strData, EncryptionMethod encMethod, EncryptDirection encDirection, string salt = null)
        {
            if (string.IsNullOrWhiteSpace(strData)) return strData;

            // Store the results of encrypting or decrypting strings.

            string strResult = null;

            try
            {
                using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
                {
                    IV = GetLegalVector(encrypter, _initVector);

                        // A non-empty salt replaces the default and must be passed again to
                        // decrypt. The salt is ASCII-encoded, so each non-ASCII character becomes
                        // '?', and salts differing only in such characters derive the same key.
                        if(!string.IsNullOrEmpty(salt))
                            Salt = Encoding.ASCII.GetBytes(salt);
                        else
                            Salt = Encoding.ASCII.GetBytes(_salt);

                        // Now that you know the algo, create a password generator seeded with the salt.

                        switch (encDirection)
                        {
                            case EncryptDirection.Encrypt:
                                using (MemoryStream outStream = new MemoryStream())
                                {
                                    using (ICryptoTransform encryptor = encrypter.CreateEncryptor(GetKey(encrypter), IV))
                                    {
                                        using (CryptoStream outStr = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                                        {
                                            outStr.Write(Encoding.UTF8.GetBytes(strData), 0, Encoding.UTF8.GetBytes(strData).Length);
                                            outStr.FlushFinalBlock();

                                            // Return the encrypted bytes from the memory stream.
                                            strResult = Convert.ToBase64String(outStream.ToArray());
                                        }
                                    }
                                }
                                break;

                            case EncryptDirection.Decrypt:
                                using (MemoryStream outStream = new MemoryStream())
                                {
                                    using (ICryptoTransform decryptor = encrypter.CreateDecryptor(GetKey(encrypter), IV))
                                    {
                                        using (CryptoStream outStr = new CryptoStream(outStream, decryptor, CryptoStreamMode.Write))
                                        {
                                            byte[] RawContents = System.Convert.FromBase64String(strData);
                                            outStr.Write(RawContents, 0, RawContents.Length);
                                            outStr.FlushFinalBlock();

                                            // Return the decrypted bytes from the memory stream.
                                            strResult = Encoding.UTF8.GetString(outStream.ToArray());
                                        }
                                    }
                                }
                                break;
                        }
                    }
                

                // strResult stays null when encDirection matches neither case.
                return strResult;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true once the output file is written and false on any exception or an
        /// unrecognised direction. FileMode.Create truncates an existing output file up front, so a
        /// failure partway can leave it empty or partial.
        /// </summary>
        public bool FileEncryption(string inputFile, string outputFile, EncryptionMethod encMethod, EncryptDirection encDirection, string salt = null)
        {
            try
            {
                using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
                {  
                    IV = GetLegalVector(encrypter, _initVector);

                        if (!string.IsNullOrEmpty(salt))
                            Salt = Encoding.ASCII.GetBytes(salt);
                        else
                            Salt = Encoding.ASCII.GetBytes(_salt);

                        // Now that you know the algo, create a password generator seeded with the salt.

                        switch (encDirection)
                        {
                            case EncryptDirection.Encrypt:
                                using (FileStream inStream = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                                {
                                    using (FileStream outStream = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                                    {
                                        using (ICryptoTransform encryptor = encrypter.CreateEncryptor(GetKey(encrypter), IV))
                                        {
                                            using (CryptoStream outStr = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                                            {
                                                byte[] bin = new byte[4096];
                                                long rdlen = 0;
                                                // The loop reads until the byte count taken here is
                                                // reached; a 10,000-byte file goes through as reads
                                                // of 4096, 4096 and 1808 bytes when each read fills
                                                // its request.
                                                long totlen = new FileInfo(inputFile).Length;

                                                int len;

                                                while (rdlen < totlen)
                                                {
                                                    len = inStream.Read(bin, 0, 4096);
                                                    outStr.Write(bin, 0, len);
                                                    rdlen += Convert.ToInt64(len);
                                                }

                                                // Writes the padded final block before the streams
                                                // close.
                                                outStr.FlushFinalBlock();
                                            }
                                        }
                                    }
                                }
                                return true;

                            case EncryptDirection.Decrypt:
                                using (FileStream inStr = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                                {
                                    using (ICryptoTransform decryptor = encrypter.CreateDecryptor(GetKey(encrypter), IV))
                                    {
                                        // Decryption pulls plaintext by reading through the
                                        // CryptoStream and copies it into the new file, instead of
                                        // writing through it as the encrypt branch does.
                                        using (CryptoStream outStr = new CryptoStream(inStr, decryptor, CryptoStreamMode.Read))
                                        {
                                            using (FileStream SW = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                                            {
                                                outStr.CopyTo(SW);
                                                SW.Flush();
                                            }
                                        }
                                    }
                                }
                                return true;
                        }

                        // Reached only when encDirection matches neither case.
                        return false;
                    }
                }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Encrypt takes the whole buffer of inputStream through ToArray regardless of its
        /// Position, while Decrypt reads from the current Position onward; disposing the read-mode
        /// CryptoStream also closes inputStream, so the caller cannot reuse it afterwards.
        /// </summary>
        public bool FileEncryption(MemoryStream inputStream, string outputFile, EncryptionMethod encMethod, EncryptDirection encdirection, string salt = null)
        {
            try
            {
                using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
                {   
                    IV = GetLegalVector(encrypter, _initVector);

                        if (!string.IsNullOrEmpty(salt))
                            Salt = Encoding.ASCII.GetBytes(salt);
                        else
                            Salt = Encoding.ASCII.GetBytes(_salt);

                        // Now that you know the algo, create a password generator seeded with the salt.

                        switch (encdirection)
                        {
                            case EncryptDirection.Encrypt:
                                using (FileStream outStream = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                                {
                                    using (ICryptoTransform encryptor = encrypter.CreateEncryptor(GetKey(encrypter), IV))
                                    {
                                        using (CryptoStream outStr = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                                        {
                                            outStr.Write(inputStream.ToArray(), 0, inputStream.ToArray().Length);
                                            outStr.FlushFinalBlock();
                                        }
                                    }
                                }
                                return true;

                            case EncryptDirection.Decrypt:
                                using (ICryptoTransform decryptor = encrypter.CreateDecryptor(GetKey(encrypter), IV))
                                {
                                    using (CryptoStream outStr = new CryptoStream(inputStream, decryptor, CryptoStreamMode.Read))
                                    {
                                        using (FileStream SW = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                                        {
                                            outStr.CopyTo(SW);
                                            SW.Flush();
                                        }
                                    }
                                }
                                return true;
                        }

                        return false;
                    }
                }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a new readable MemoryStream positioned at zero, an empty stream for an
        /// unrecognised direction, or null on any exception.
        /// </summary>
        public MemoryStream FileEncryption(string inputFile, EncryptionMethod encMethod, EncryptDirection encDirection, string salt = null)
        {
            try
            {
                MemoryStream outStream = new MemoryStream();

                using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
                {
                    IV = GetLegalVector(encrypter, _initVector);

                        if (!string.IsNullOrEmpty(salt))
                            Salt = Encoding.ASCII.GetBytes(salt);
                        else
                            Salt = Encoding.ASCII.GetBytes(_salt);

                        // Now that you know the algo, create a password generator seeded with the salt.

                        switch (encDirection)
                        {
                            case EncryptDirection.Encrypt:
                                using (FileStream inStream = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                                {
                                    using (ICryptoTransform encryptor = encrypter.CreateEncryptor(GetKey(encrypter), IV))
                                    {
                                        using (CryptoStream outStr = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                                        {
                                            byte[] bin = new byte[4096];
                                            long rdlen = 0;
                                            long totlen = new FileInfo(inputFile).Length;

                                            int len;

                                            while (rdlen < totlen)
                                            {
                                                len = inStream.Read(bin, 0, 4096);
                                                outStr.Write(bin, 0, len);
                                                rdlen += Convert.ToInt64(len);
                                            }

                                            outStr.FlushFinalBlock();
                                        }
                                    }
                                }
                                // Disposing the CryptoStream closed outStream, but ToArray still
                                // works on a closed MemoryStream, so its bytes are copied into a
                                // fresh open stream.
                                outStream = new MemoryStream(outStream.ToArray());
                                break;

                            case EncryptDirection.Decrypt:
                                using (FileStream inStr = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                                {
                                    using (ICryptoTransform decryptor = encrypter.CreateDecryptor(GetKey(encrypter), IV))
                                    {
                                        using (CryptoStream outStr = new CryptoStream(inStr, decryptor, CryptoStreamMode.Read))
                                        {
                                            // ReadFullStream drains the decrypting stream, so the
                                            // whole plaintext is held in memory.
                                            outStream = new MemoryStream(ReadFullStream(outStr));
                                        }
                                    }
                                }
                                break;
                        }
                    }
                

                return outStream;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Gives the same results as the file-path overload; as in the other MemoryStream overload,
        /// Encrypt uses the whole input buffer, while Decrypt reads from inputStream's Position and
        /// closes it.
        /// </summary>
        public MemoryStream FileEncryption(MemoryStream inputStream, EncryptionMethod encMethod, EncryptDirection encDirection, string salt = null)
        {
            try
            {
                MemoryStream outStream = new MemoryStream();
                using (SymmetricAlgorithm encrypter = CreateAlgorithm(encMethod))
                {
                    IV = GetLegalVector(encrypter, _initVector);

                        if (!string.IsNullOrEmpty(salt))
                            Salt = Encoding.ASCII.GetBytes(salt);
                        else
                            Salt = Encoding.ASCII.GetBytes(_salt);

                        // Now that you know the algo, create a password generator seeded with the salt.

                        switch (encDirection)
                        {
                            case EncryptDirection.Encrypt:
                                using (ICryptoTransform encryptor = encrypter.CreateEncryptor(GetKey(encrypter), IV))
                                {
                                    using (CryptoStream outStr = new CryptoStream(outStream, encryptor, CryptoStreamMode.Write))
                                    {
                                        outStr.Write(inputStream.ToArray(), 0, inputStream.ToArray().Length);
                                        outStr.FlushFinalBlock();
                                    }
                                }
                                outStream = new MemoryStream(outStream.ToArray());
                                break;

                            case EncryptDirection.Decrypt:
                                using (ICryptoTransform decryptor = encrypter.CreateDecryptor(GetKey(encrypter), IV))
                                {
                                    using (CryptoStream outStr = new CryptoStream(inputStream, decryptor, CryptoStreamMode.Read))
                                    {
                                        outStream = new MemoryStream(ReadFullStream(outStr));
                                    }
                                }
                                break;
                        }
                }

                return outStream;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of salt + stringValue and returns lowercase hex, two characters
        /// per byte: 32 for MD5, 40 for SHA1, 64 for SHA256, 96 for SHA384 and 128 for SHA512. A
        /// salt of "ab" with the value "cd" hashes "abcd"; a null, empty or whitespace salt is
        /// ignored.
        /// </summary>
        public string HashString(string stringValue, HashMethod HashMethod, string salt = null)
        {
            string strTarget;
            byte[] raw = null;

            if(!string.IsNullOrWhiteSpace(salt))
                strTarget = salt + stringValue;
            else
                strTarget = stringValue;

            switch (HashMethod)
            {
                case HashMethod.MD5:
                    using (var md5 = MD5.Create())
                    {
                        raw = md5.ComputeHash(Encoding.UTF8.GetBytes(strTarget));
                    }
                    break;

                case HashMethod.SHA1:
                    using (var sha1 = SHA1.Create())
                    {
                        raw = sha1.ComputeHash(Encoding.UTF8.GetBytes(strTarget));
                    }
                    break;

                case HashMethod.SHA256:
                    using (var sha256 = SHA256.Create())
                    {
                        raw = sha256.ComputeHash(Encoding.UTF8.GetBytes(strTarget));
                    }
                    break;

                case HashMethod.SHA384:
                    using (var sha384 = SHA384.Create())
                    {
                        raw = sha384.ComputeHash(Encoding.UTF8.GetBytes(strTarget));
                    }
                    break;

                case HashMethod.SHA512:
                    using (var sha512 = SHA512.Create())
                    {
                        raw = sha512.ComputeHash(Encoding.UTF8.GetBytes(strTarget));
                    }
                    break;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < raw.Length; i++)
            {
                sb.Append(raw[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the MD5 of the file's contents as Base64, a 24-character string, unlike
        /// HashString's hex, so the two outputs are not comparable.
        /// </summary>
        public string HashFile(string inputFile)
        {
            string sHashValue = null;

            // Create the MD5 Hash Provider
            MD5 md5Hash = MD5.Create();

            // Open a file stream
            Stream oFile = new FileStream(inputFile, FileMode.Open, FileAccess.Read);

            // Create the Hash Value
            sHashValue = Convert.ToBase64String(md5Hash.ComputeHash(oFile));

            // Close the Stream
            oFile.Close();

            md5Hash.Clear();

            // Return the Hash Value
            return sHashValue;
        }

        #region Helper Methods

        /// <summary>
        /// Lowercase MD5 hex of a fixed literal, so each call produces the same 32-character value.
        /// </summary>
        public string GetPassCode()
        {
            return HashString("YOUR_PASSCODE_SECRET", HashMethod.MD5);
        }

        public bool IsValidPassCode(string passCode)
        {
            // Plain string equality, which is case-sensitive, so the uppercase hex of the same
            // digest does not match.
            if (passCode == GetPassCode())
                return true;
            else
                return false;
        }

        /// <summary>
        /// The key sizes in bits set here decide GetKey's output length: DES 64 (8 bytes),
        /// TripleDES 192 (24), Rijndael 256 (32) and RC2 128 (16). Any other method falls back to
        /// TripleDES.
        /// </summary>
        SymmetricAlgorithm CreateAlgorithm(EncryptionMethod method)
        {
            SymmetricAlgorithm retval;

            switch (method)
            {
                case EncryptionMethod.DES:
                    retval = new DESCryptoServiceProvider { KeySize = 64 };
                    break;

                case EncryptionMethod.tripleDES:
                    retval = new TripleDESCryptoServiceProvider { KeySize = 192 };
                    break;

                case EncryptionMethod.Rijndael:
                    retval = new RijndaelManaged { KeySize = 256, Mode = CipherMode.CBC };
                    break;

                case EncryptionMethod.RC2:
                    retval = new RC2CryptoServiceProvider { KeySize = 128 };
                    break;

                default:
                    retval = new TripleDESCryptoServiceProvider { KeySize = 192 };
                    break;

            }

            return retval;
        }

        /// <summary>
        /// A new generator built from the same pass phrase, salt, hash and iterations yields the
        /// same bytes, so encrypt and decrypt calls with a matching method and salt get the same
        /// key; the length is KeySize / 8, e.g. 192 / 8 = 24 bytes for TripleDES.
        /// </summary>
        byte[] GetKey(SymmetricAlgorithm algorithm)
        {
            using (PasswordDeriveBytes gen = new PasswordDeriveBytes(_passPhrase, Salt, _hashAlgorithm, _passwordIterations))
            {
                return gen.GetBytes(algorithm.KeySize / 8);
            }
        }

        /// <summary>
        /// Fits the IV text to the first legal block-size range, counting 8 bits per character
        /// since ASCII encodes one byte each. Text longer than the maximum is cut to maxSize / 8
        /// characters, text exactly at the maximum is kept, and shorter text is padded with 'v'.
        /// For TripleDES (64 to 64 bits), a 12-character value is cut to 8 characters and a
        /// 5-character value is padded to 8.
        /// </summary>
        byte[] GetLegalVector(SymmetricAlgorithm algorithm, string iv)
        {
            string ivValue = iv;

            if (algorithm.LegalBlockSizes.Length > 0)
            {
                int minSize = algorithm.LegalBlockSizes[0].MinSize;
                int maxSize = algorithm.LegalBlockSizes[0].MaxSize;
                int skipSize = algorithm.LegalBlockSizes[0].SkipSize;
                int length = ivValue.Length * 8;

                // If our value is too long, trim it as appropriate.
                if (length > maxSize)
                {
                    ivValue = ivValue.Substring(0, maxSize / 8);
                }
                else if (length < maxSize)  // If our value is too short, pad it as appropriate.
                {
                    // Below the minimum the target is minSize; above it, length is rounded down to
                    // a skip step and one step is added. Rijndael's range of 128 to 256 bits in
                    // 64-bit steps turns 160 bits into 160 - 32 + 64 = 192, so 20 characters
                    // become 24.
                    int padSize = (length > minSize) ? length - (length % skipSize) + skipSize : minSize;

                    if (length < padSize)
                    {
                        ivValue = ivValue.PadRight(padSize / 8, 'v');
                    }
                }
            }

            return Encoding.ASCII.GetBytes(ivValue);
        }

        /// <summary>
        /// Reads until Read returns zero, appending each chunk to a memory buffer, and returns all
        /// bytes read as one array; an empty stream gives an empty array.
        /// </summary>
        static byte[] ReadFullStream(Stream stream)
        {
            byte[] inputBuffer = new byte[1024 * 32 + 1];
            using (var ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(inputBuffer, 0, inputBuffer.Length);
                    
                    if (read <= 0)
                    {
                        return ms.ToArray();
                    }
                    
                    ms.Write(inputBuffer, 0, read);
                }
            }
        }

        #endregion
    }
}
