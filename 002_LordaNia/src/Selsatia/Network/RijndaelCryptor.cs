/*
 * Encrypts and decrypts byte arrays with AES (256-bit key, 128-bit block, CBC, PKCS7 padding)
 * through one shared static RijndaelManaged; the byte-array overloads run the stream overloads
 * into a MemoryStream and return its contents.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Selsatia.Network
{
		class RijndaelCryptor
		{
				private static RijndaelManaged aes;
				private static Encoding enc;

				static RijndaelCryptor ()
				{
						aes = new RijndaelManaged ();
						enc = Encoding.UTF8;

						//AESの設定
						aes.Padding = PaddingMode.PKCS7;
						aes.Mode = CipherMode.CBC;
						aes.KeySize = 256;
						aes.BlockSize = 128;
				}

				public static void Encode (Stream strm, byte[] rawdata, string prm_key, string prm_iv)
				{
						// Key and IV strings are turned into UTF-8 bytes, so they must encode to a
						// valid AES key length and to 16 bytes for the IV.
						byte[] enckey = enc.GetBytes (prm_key);
						byte[] encivkey = enc.GetBytes (prm_iv);

						ICryptoTransform transform = aes.CreateEncryptor (enckey, encivkey);

						// Disposing the CryptoStream writes the final padded block, so the output
						// is complete only after the using block ends.
						using (CryptoStream cs = new CryptoStream (strm, transform, CryptoStreamMode.Write)) {
								cs.Write (rawdata, 0, rawdata.Length);
						}
				}

				public static void Decode (Stream strm, byte[] encryptdata, string prm_key, string prm_iv)
				{
						byte[] enckey = enc.GetBytes (prm_key);
						byte[] encivkey = enc.GetBytes (prm_iv);

						byte[] temp = new byte[4096];
						int readSize;

						ICryptoTransform transform = aes.CreateDecryptor (enckey, encivkey);

						using (MemoryStream memStrm = new MemoryStream (encryptdata)) {
								using (CryptoStream cs = new CryptoStream (memStrm, transform, CryptoStreamMode.Read)) {
										// readSize starts at -1 so the first pass writes nothing
										// and only reads; the loop copies 4096-byte chunks until
										// Read returns 0.
										readSize = -1;
										while (readSize != 0) {
												if (readSize > 0) {
														strm.Write (temp, 0, readSize);
												}
												readSize = cs.Read (temp, 0, temp.Length);
										}
								}
						}
				}

				public static byte[] Encode (byte[] rawdata, string prm_key, string prm_iv)
				{
						byte[] ret;
						using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
								Encode(ms, rawdata, prm_key, prm_iv);
								ret = ms.ToArray();
						}
						return ret;
				}

				public static byte[] Decode (byte[] encryptdata, string prm_key, string prm_iv)
				{
						byte[] ret;
						using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
								Decode(ms, encryptdata, prm_key, prm_iv);
								ret = ms.ToArray();
						}
						return ret;
				}
		}
}
