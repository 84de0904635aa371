/*
 * Compresses and decompresses byte data in gzip format using SharpZipLib, writing either into a
 * caller's stream or into a new byte array. The array overloads wrap the stream overloads with a
 * MemoryStream and return its contents. Decompression copies through a 4096-byte buffer until the
 * gzip stream has no more data.
 */
using System.Linq;
using System.IO;
using ICSharpCode.SharpZipLib.GZip ;

namespace Selsatia.Network
{
    /// <summary>
    /// GZIP圧縮・解凍ユーティリティ ver 1.5.0.
    /// </summary>
    internal class GZipCompressor
    {
        /// <summary>
        /// GZipで圧縮
        /// </summary>
        public static void Compress(Stream strm, byte[] rawdata)
        {
            // Disposing the gzip stream writes the gzip trailer. By SharpZipLib's default it also
            // closes strm, which MemoryStream.ToArray in the array overload still tolerates.
            using (var gzipstrm = new GZipOutputStream(strm))
            {
                // 圧縮レベルを最速に
                gzipstrm.SetLevel(1) ;
                gzipstrm.Write(rawdata, 0, rawdata.Length);
            }
        }

        /// <summary>
        /// GZipで解凍
        /// </summary>
        public static void Decompress(Stream strm, byte[] compressdata)
        {
            // 展開したバイト列をストリームに入れるために
            // 一時的に使うバッファ
            var buffer = new byte[4096];

            using (var databuf = new MemoryStream(compressdata))
            {
                using (var gzipstrm = new GZipInputStream(databuf))
                {
                    // Starting at -1 enters the loop without writing anything, and the loop ends
                    // when Read returns 0. For 10000 decompressed bytes, the reads return 4096,
                    // 4096, 1808 and then 0.
                    int bytesread = -1;

                    while (bytesread != 0)
                    {
                        if (bytesread > 0)
                        {
                            // 展開済みデータをストリームに書き込み
                            strm.Write(buffer, 0, bytesread);
                        }

                        // 圧縮ストリームから展開したデータを読み取る
                        bytesread = gzipstrm.Read(buffer, 0, buffer.Length);
                    }
                }
            }
        }

        /// <summary>
        /// GZipで圧縮
        /// </summary>
        public static byte[] Compress(byte[] rawdata)
        {
            using (var strm = new MemoryStream())
            {
                Compress(strm, rawdata);
                return strm.ToArray();
            }
        }

        /// <summary>
        /// GZipで解凍
        /// </summary>
        public static byte[] Decompress(byte[] compressdata)
        {
            using (var strm = new MemoryStream())
            {
                Decompress(strm, compressdata);
                return strm.ToArray();
            }
        }
    }
}
