using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
	/// <summary>
	/// Symmetric encryption of arrays, strings, files and streams, plus hashing. Each call rebuilds
	/// IV and Salt in instance fields, so calls on one instance must not overlap.
	/// </summary>
	public class Encryption
	{
		private readonly string _initVector = "INIT_VECTOR_HERE"; 
		readonly string _salt;
		readonly string _passPhrase = "PASS_PHRASE_HERE"; 
		private readonly string _hashAlgorithm = "SHA1"; 
		private readonly int _passwordIterations = 2; 
		byte[] IV; 
		private byte[] Salt; 

		//empty constructor places an hard coded Salt.  the salt is used to make the decryptor/encryptor random
		internal Encryption()
		{
			// The default salt is the init-vector string. Encrypt and decrypt must use the same
			// salt, because the key is derived from it.
			_salt = _initVector;
		}

		/// <summary>
		/// Returns null and logs if decryption throws, for example on a wrong key or bad padding.
		/// EncryptArray catches nothing and lets exceptions propagate.
		/// </summary>
		public byte[] DecryptArray(byte[] encArray, EncryptionMethod encMethod = EncryptionMethod.tripleDES)
		{
			using (var algo = CreateAlgorithm(encMethod))
			{ 
				IV = GetLegalVector(algo, _initVector);
				Salt = Encoding.ASCII.GetBytes(_salt); 
				var encryptor = algo.CreateDecryptor(GetKey(algo), IV);

				try
				{
					using (var msDecrypt = new MemoryStream()) //using is same as try finally but slicker
					{
						using (var csEncrypt = new CryptoStream(msDecrypt, encryptor,
							CryptoStreamMode.Write)) //neat cyrpto object allows stream decryption
						{
							// The last block and its padding are only produced by FlushFinalBlock,
							// so ToArray must come after it.
							csEncrypt.Write(encArray, 0, encArray.Length);
							csEncrypt.FlushFinalBlock(); //push it all out!
							//close and return the memory stream as an array

							return msDecrypt.ToArray();
						}
					}
				}
				catch (Exception ex)
				{
					Logger.LogException(ex.Message, ex, "DecryptArray");

					return null;
				}
			}
		} //decrypte array

		public byte[] EncryptArray(byte[] plainArray, EncryptionMethod encMethod = EncryptionMethod.tripleDES)
		{
			using (var algo = CreateAlgorithm(encMethod))
			{
				//init the vector right
				IV = GetLegalVector(algo, _initVector);
				//cover the salt 
				Salt = Encoding.ASCII.GetBytes(_salt);
				//lets encrypt! Using our randomness that is created and passed with the salt and vector
				var encryptor = algo.CreateEncryptor(GetKey(algo), IV);

				//now for some magic in several different conversions
				using (var msEncrypt = new MemoryStream()) //using is same as try finally but slicker
				{
					using (var csEncrypt = new CryptoStream(msEncrypt, encryptor,
						CryptoStreamMode.Write)) //neat cyrpto object allows stream encryption
					{
						//encrypt it into that memory stream

						csEncrypt.Write(plainArray, 0, plainArray.Length);

						csEncrypt.FlushFinalBlock(); //push it all out!

						//close and return the memory stream as an array
						return msEncrypt.ToArray();
					}
				}
			}
		} //encrypt array


		/// <summary>
		/// Background: Encoding is a way to make binary data portable by ensuring that it contains only letters, numbers, 
		/// forward slashes (/), plus signs (+), and equal signs (=) for padding. The encrypted result is returned as base64 
		/// and decryption expects base64 input.
		/// </summary>
		/// <param name="encMethod"></param>
		/// <param name="strData"></param>
		/// <returns></returns>
		public string StringEncryption(string strData, EncryptionMethod encMethod, EncryptDirection encDirection, string salt = null)
		{
			//exit if nothing is input
			if (string.IsNullOrWhiteSpace(strData))
				return strData;

			// Stays null if the direction matches no case, so an unknown direction returns null.
			string newString = null;

			try //always use the try when working with sensitive methods in security (it has returns)
			{

				using (var algo = CreateAlgorithm(encMethod)) //fresh clean algorithm
				{
					//init and fill the vectors correctly
			
					IV = GetLegalVector(algo, _initVector);


					//fill the salt correctly, this will set it up correctly.  If this were a client server situation the default salt might be the IP or the combination 
					//of the Client ID and the sercret vector, like a big hash!
					if (!string.IsNullOrEmpty(salt))
					{
						// A whitespace-only salt is not empty, so it is used here, unlike in
						// HashString, which ignores it.
						Salt = Encoding.ASCII.GetBytes(salt);
					}
					else
					{
						Salt = Encoding.ASCII.GetBytes(_salt);
					}
					//encrypt or decrypt depending on what we want!
					switch (encDirection)
					{
						case EncryptDirection.Encrypt:
							using (var msEncrypt = new MemoryStream()) //with does it like try/catch but much more magical.  Just declare an IDisposable obj after it
							{
								using (var encryptor = algo.CreateEncryptor(GetKey(algo), IV))
								{
									using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write)
									) //neat cyrpto object allows stream encryption
									{
										// Encrypting uses UTF-8 and decrypting decodes UTF-8, so
										// text round-trips only when both sides use the same
										// method and salt.
										csEncrypt.Write(Encoding.UTF8.GetBytes(strData), 0, Encoding.UTF8.GetBytes(strData).Length);

										csEncrypt.FlushFinalBlock(); //push it all out!

										//returns as a string;
										newString = Convert.ToBase64String(msEncrypt.ToArray());
									}
								}
							}

							break;
						case EncryptDirection.Decrypt:
							using (var msDecrypt = new MemoryStream())
							{
								using (var decryptor = algo.CreateDecryptor(GetKey(algo), IV))
								{
									using (var csEncrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Write))
									{
										//get me the orignial from base64
										var origCypt = Convert.FromBase64String(strData);

										csEncrypt.Write(origCypt, 0, origCypt.Length);

										csEncrypt.FlushFinalBlock(); //push it all out!

										//returns as a string;
										newString = Encoding.UTF8.GetString(msDecrypt.ToArray());
									}
								}
							}
							break;
					}
				}

				// Null or whitespace input comes back unchanged, and any failure, including input
				// that is not valid base64, returns null.
				return newString;
			}
			catch (Exception ex)
			{
				Logger.LogException(ex.Message, ex, "StringEncryption");
				return null;
			}
		} //encryptstring

		/// <summary>
		/// Returns true on success, and false for an unknown direction or any logged exception.
		/// </summary>
		public bool FileEncryption(string inputFile, string outputFile, EncryptionMethod encMethod,
			EncryptDirection encDirection, string salt = null)
		{
			try
			{
				using (var algo = CreateAlgorithm(encMethod))
				{

						IV = GetLegalVector(algo, _initVector);
						if (salt != null && salt.Length > 0)
						{
							Salt = Encoding.ASCII.GetBytes(salt);
						}
						else
						{
							Salt = Encoding.ASCII.GetBytes(_salt);
						}

						switch (encDirection)
						{
							case EncryptDirection.Encrypt:
								using (var fsInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
								{
									using (var fsOutput = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
									{
										//decryptor/encryptor
										using (var encryptor = algo.CreateEncryptor(GetKey(algo), IV))
										{
											using (var csEncrypt = new CryptoStream(fsOutput, encryptor, CryptoStreamMode.Write))
											{
												var bArray = new byte[4096];
												var lInputLength = new FileInfo(inputFile).Length;
												var iRead = 0;
												//for large amounts of data it is better to loop the encryption in chucks.

												long lPos = 0;

												// The loop is bounded by the file length read before
												// the loop. Chunks are 4096 bytes, so a 10000-byte
												// file takes 3 reads.
												while (lPos < lInputLength)
												{
													iRead = fsInput.Read(bArray, 0, 4096);
													csEncrypt.Write(bArray, 0, iRead);
													lPos += Convert.ToInt64(iRead);
												}

												csEncrypt.FlushFinalBlock();
											}
										}
									}
								}
								return true;
							case EncryptDirection.Decrypt:
							{
								using (var fin = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
								{
									using (var decryptor = algo.CreateDecryptor(GetKey(algo), IV))
									{
										// In Read mode the padding is checked at the end of the
										// stream. Invalid data throws after outputFile is already
										// created or truncated, and the result is false.
										using (var cDecrypt = new CryptoStream(fin, decryptor, CryptoStreamMode.Read))
										{
											using (var innerWriter = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
											{
												cDecrypt.CopyTo(innerWriter);
												innerWriter.Flush();
											}
										}
									}
								}

								break;
							}
							default:
								return false;
						}
					}

				return true;
			}
			catch (Exception exp)
			{
				Logger.LogException(exp.Message, exp, "_Encryption/FileEncryption1");
				return false;
			}
		} //file2file encryption

		/// <summary>
		/// Encrypt reads the whole buffer through ToArray, whatever the Position is, but Decrypt
		/// reads from the stream's current Position.
		/// </summary>
		public bool FileEncryption(MemoryStream inputStream, string outputFile, EncryptionMethod encMethod,
			EncryptDirection encdirection, string salt = null)
		{
			try
			{
				//access the selected algorithm
				using (var algo = CreateAlgorithm(encMethod))
				{
					IV = GetLegalVector(algo, _initVector);
					if (salt != null && salt.Length > 0)
					{
						Salt = Encoding.ASCII.GetBytes(salt);
					}
					else
					{
						Salt = Encoding.ASCII.GetBytes(_salt);
					}

					switch (encdirection)
					{
						case EncryptDirection.Encrypt:
							using (var fsOutput = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
							{
								using (var encryptor = algo.CreateEncryptor(GetKey(algo), IV))
								{
									using (var csEncrypt = new CryptoStream(fsOutput, encryptor, CryptoStreamMode.Write))
									{
										csEncrypt.Write(inputStream.ToArray(), 0, inputStream.ToArray().Length);
										csEncrypt.FlushFinalBlock();
									}
								}
							}
							return true;
						case EncryptDirection.Decrypt:
							using (var decryptor = algo.CreateDecryptor(GetKey(algo), IV))
							{
								// Disposing the CryptoStream also closes the caller's inputStream,
								// so that stream cannot be reused afterwards.
								using (var cDecrypt = new CryptoStream(inputStream, decryptor, CryptoStreamMode.Read))
								{
									using (var innerWriter = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
									{
										cDecrypt.CopyTo(innerWriter);
										innerWriter.Flush();
									}
								}
							}
							return true;
					}
					return false;
				} //file encryptor funnel
			}
			catch (Exception exp)
			{
				Logger.LogException(exp.Message, exp, "_Encryption/FileEncryption-2");
				return false;
			}
		} //memory2file encryption

		/// <summary>
		/// Returns null on a logged exception. An unknown direction returns an empty stream. The
		/// stream returned from Encrypt or Decrypt starts at position 0.
		/// </summary>
		public MemoryStream FileEncryption(string inputFile, EncryptionMethod encMethod, EncryptDirection encDirection,
			string salt = null)
		{
			try //must have a declared var outside of the using else it becomes transitory and goes null when done
			{
				MemoryStream msOutput = new MemoryStream();

				using (var algo = CreateAlgorithm(encMethod))
				{
					//access the selected algorithm

						IV = GetLegalVector(algo, _initVector);
						if (salt != null && salt.Length > 0)
						{
							Salt = Encoding.ASCII.GetBytes(salt);
						}
						else
						{
							Salt = Encoding.ASCII.GetBytes(_salt);
						}

						switch (encDirection)
						{
							case EncryptDirection.Encrypt:

								//access the file
								using (var fsInput = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
								{
									using (var encryptor = algo.CreateEncryptor(GetKey(algo), IV))
									{

										using (var csEncrypt = new CryptoStream(msOutput, encryptor, CryptoStreamMode.Write))
										{

											var bArray = new byte[4096];
											var lInputLength = new FileInfo(inputFile).Length;
											var iRead = 0;

											//chuck the file in the CryptoStream while it has data to read
											long lPos = 0;
											while (lPos < lInputLength)
											{
												iRead = fsInput.Read(bArray, 0, 4096);
												csEncrypt.Write(bArray, 0, iRead);
												lPos += Convert.ToInt64(iRead);
											}
											csEncrypt.FlushFinalBlock();
										} //using crypto
										// Disposing the CryptoStream closed msOutput, so the bytes
										// are copied into a new, open stream for the caller.
										msOutput = new MemoryStream(msOutput.ToArray());
									} //using crypto create
								} //using file stream
								break;

							case EncryptDirection.Decrypt:

								using (var fin = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
								{
									using (var decryptor = algo.CreateDecryptor(GetKey(algo), IV))
									{

										using (var cDecrypt = new CryptoStream(fin, decryptor, CryptoStreamMode.Read))
										{

											msOutput = new MemoryStream(ReadFullStream(cDecrypt));
										}
									}
								}
								break;

						}
					} //pass on all the parameters

				//return it
				return msOutput;
			}
			catch (Exception exp)
			{
				Logger.LogException(exp.Message, exp, "_Encryption/FileEncryption-3");
				return null;
			}
		} //file2memory encryption

		public MemoryStream FileEncryption(MemoryStream inputStream, EncryptionMethod encMethod, EncryptDirection encDirection,
			string salt = null)
		{
			try
			{
				MemoryStream msOutput = new MemoryStream();
				using (var algo = CreateAlgorithm(encMethod))
				{
					//access the selected algorithm

						IV = GetLegalVector(algo, _initVector);
						if (salt != null && salt.Length > 0)
						{
							Salt = Encoding.ASCII.GetBytes(salt);
						}
						else
						{
							Salt = Encoding.ASCII.GetBytes(_salt);
						}

						switch (encDirection)
						{
							case EncryptDirection.Encrypt:
								using (var encryptor = algo.CreateEncryptor(GetKey(algo), IV))
								{

									using (var csEncrypt = new CryptoStream(msOutput, encryptor, CryptoStreamMode.Write))
									{
										csEncrypt.Write(inputStream.ToArray(), 0, inputStream.ToArray().Length);
										csEncrypt.FlushFinalBlock();
									}
									// The same copy is needed here, because disposing csEncrypt
									// closed msOutput.
									msOutput = new MemoryStream(msOutput.ToArray());
								}
								break;
							case EncryptDirection.Decrypt:
								using (var decryptor = algo.CreateDecryptor(GetKey(algo), IV))
								{

									// Reading to the end through the CryptoStream validates the
									// padding, and disposal closes the caller's inputStream.
									using (var cDecrypt = new CryptoStream(inputStream, decryptor, CryptoStreamMode.Read))
									{
										msOutput = new MemoryStream(ReadFullStream(cDecrypt));
									}
								}
								break;
						}
					} //pass on all the parameters

				//return it
				return msOutput;
			}
			catch (Exception exp)
			{
				Logger.LogException(exp.Message, exp, "_Encryption/FileEncryption");
				return null;
			}
		} //memory2memory encryption

		/// <summary>
		/// A non-blank salt is prefixed to the value. The result is the base64 digest, for example
		/// 44 characters for SHA256 (32 bytes) or 24 for MD5 (16 bytes). An unmatched method
		/// returns null.
		/// </summary>
		public string HashString(string stringValue, HashMethod HashMethod, string salt = null)
		{
			var stringToHash = "";

			//parse the salt from the string if there is one passed
			if (!string.IsNullOrWhiteSpace(salt))
			{
				stringToHash = salt + stringValue;
			}
			else
			{
				stringToHash = stringValue;
			}
			string hashString = null;
			switch (HashMethod)
			{
				case HashMethod.MD5:
				{
					var ccsp = new MD5CryptoServiceProvider();
					hashString =
						Convert.ToBase64String(ccsp.ComputeHash(Encoding.UTF8.GetBytes(stringToHash)));
					ccsp.Clear();
					break;
				}
				case HashMethod.SHA1: //manipulation so that the encryption is one way.  Can only be checked to see if equal!
				{
					var ccsp = new SHA1CryptoServiceProvider();
					hashString =
						Convert.ToBase64String(ccsp.ComputeHash(Encoding.UTF8.GetBytes(stringToHash)));
					ccsp.Clear();
					break;
				}
				case HashMethod.SHA256:
				{
					var ccsp = new SHA256Managed();
					hashString =
						Convert.ToBase64String(ccsp.ComputeHash(Encoding.UTF8.GetBytes(stringToHash)));
					ccsp.Clear();
					break;
				}
				case HashMethod.SHA384:
				{
					var ccsp = new SHA384Managed();
					hashString =
						Convert.ToBase64String(ccsp.ComputeHash(Encoding.UTF8.GetBytes(stringToHash)));
					ccsp.Clear();
					break;
				}
				case HashMethod.SHA512:
				{
					var ccsp = new SHA512Managed();
					hashString =
						Convert.ToBase64String(ccsp.ComputeHash(Encoding.UTF8.GetBytes(stringToHash)));
					ccsp.Clear();
					break;
				}
			}

			return hashString;
		}

		/// <summary>
		/// Base64 MD5 of the file contents, always 24 characters (16 bytes).
		/// </summary>
		public string HashFile(string inputFile)
		{
			string hashFile = null;

			var csp = new MD5CryptoServiceProvider();

			Stream objStream = new FileStream(inputFile, FileMode.Open, FileAccess.Read);

			hashFile = Convert.ToBase64String(csp.ComputeHash(objStream));
			objStream.Close(); //do not forget to close the reader or it will be locked!
			csp.Clear();

			return hashFile;
		}

		//this method allows use to select the encryption method from an enum
		private SymmetricAlgorithm CreateAlgorithm(EncryptionMethod method)
		{
		
			{
				// Key sizes in bits: DES 64, TripleDES 192, Rijndael 256, RC2 128. Any other value
				// falls back to TripleDES.
				switch (method)
				{
						
					case EncryptionMethod.DES:
						var des = new DESCryptoServiceProvider() {KeySize = 64}; //keyz!
						return des;
							
					case EncryptionMethod.tripleDES:
						var tDES = new TripleDESCryptoServiceProvider() {KeySize = 192};
						return tDES;
							
					case EncryptionMethod.Rijndael:
						var rij = new RijndaelManaged() {KeySize = 256, Mode = CipherMode.CBC};
						return rij;
							
					case EncryptionMethod.RC2:
						var rc2 = new RC2CryptoServiceProvider() {KeySize = 128};
						return rc2;
								
					default:
						var dTDES = new TripleDESCryptoServiceProvider() { KeySize = 192 };
						return dTDES;

				}
			}
		}

		/// <summary>
		/// Same pass phrase, salt, hash and iterations always give the same key. The length is
		/// KeySize/8: DES 8, TripleDES 24, Rijndael 32, RC2 16 bytes.
		/// </summary>
		private byte[] GetKey(SymmetricAlgorithm algorithm)
		{
			// Reads the Salt field, so the caller must set Salt before calling this.
			var pdb = new PasswordDeriveBytes(_passPhrase, Salt, _hashAlgorithm, _passwordIterations);

			return pdb.GetBytes(algorithm.KeySize / 8);
		}

		/// <summary>
		/// Sizes the IV string to the first legal block-size range. ASCII gives one byte per
		/// character, so the bit counts below hold.
		/// </summary>
		private byte[] GetLegalVector(SymmetricAlgorithm algorithm, string iv)
		{
			
			string strVector = iv;
			if (algorithm.LegalBlockSizes.Length > 0)
			{
				var iBitSize = strVector.Length * 8;
				var iMinLegal = algorithm.LegalBlockSizes[0].MinSize;
				var iMaxLegal = algorithm.LegalBlockSizes[0].MaxSize;
				var iSkipFactor = algorithm.LegalBlockSizes[0].SkipSize;

				// Longer than the maximum is truncated. For DES (64 bits), a 10-character string
				// (80 bits) becomes its first 8 characters.
				if (iBitSize > iMaxLegal)
				{
					strVector = strVector.Substring(0, iMaxLegal / 8);
				} //found it
				else if (iBitSize < iMaxLegal)
				{
					// Shorter strings are padded with 'v' up to the legal size. For DES, a
					// 5-character string (40 bits) is raised to the minimum of 64 and padded to 8
					// characters.
					var iLegal = iBitSize <= iMinLegal ? iMinLegal : iBitSize - (iBitSize % iSkipFactor) + iSkipFactor;

					if (iBitSize < iLegal)
					{
						strVector = strVector.PadRight(iLegal / 8, 'v');
					} //found it
				}
			}
			return Encoding.ASCII.GetBytes(strVector);
		}

		private static byte[] ReadFullStream(Stream stream)
		{
			var buffer = new byte[32769];
			byte[] ResultValue;

			using (var ms = new MemoryStream())
			{
				int read;
				// Reads until Read returns 0, so the CryptoStream's final block and padding check
				// are always reached.
				while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					ms.Write(buffer, 0, read);
				}
				ResultValue = ms.ToArray();
			}

			return ResultValue;
		} //readfull
	}
}
