/*
 * Converts between .NET strings, unsigned byte arrays and the signed byte arrays that the
 * Java-based crypto library uses, and builds SHA-1 hashing and file reading and writing on top of
 * those conversions. Strings become bytes through the system default encoding in both directions,
 * so hashes and file contents also come back as strings through that encoding. The static
 * checkProvider registers the license and security providers behind a static flag, and both the
 * constructor and makeHash call it first. COM clients see only the members declared on _Util, not
 * the static helpers.
 */
using System;
using System.Text;
using br.com.prinodor.j128;
// Optional Visual Basic COM Interop 
using Microsoft.VisualBasic;
using java.lang;
using java.io;
using java.util;
using java.security;
using System.Runtime.InteropServices;
using java.security.cert;
using br.com.prinodor.jca;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.sdk.certificate;
namespace sdk_base_com
{
    [Guid("4d2ea5b8-ea0b-410a-9ebd-c1f20a23f719")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComClass(Util.ClassId, Util.InterfaceId, Util.EventsId)]
    public class Util : Util._Util
    {
        #region COM GUIDs
        public const string ClassId = "4d2ea5b8-ea0b-410a-9ebd-c1f20a23f719";
        public const string InterfaceId = "77cd9414-41e9-4fd4-8965-112bf6636075";
        public const string EventsId = "73edeb3c-4241-4670-9908-7771a8a50ef0";
        
        #endregion
        /// <summary>
        /// Static, so it is shared by every instance: only the first checkProvider call in the
        /// process does the registration.
        /// </summary>
        private static bool providerFlag = false;

        // A creatable COM class must have a Public Sub New() 
        // withoutParameters, otherwise, the class will not be 
        // registered in the COM registry and cannot be created 
        // via CreateObject.
        public Util()
        {
            checkProvider();
        }
        public static sbyte[] convertToSByte(byte[] b)
        {
            // The output has the same length as the input, because the length expression reduces
            // to b.Length.
            sbyte[] retorno = new sbyte[b.Length - 1 + 1];
            int value = 256;
            for (int i = 0; i <= (retorno.Length - 1); i++)
            {
                // Maps each unsigned value of 128 or more into the signed range by subtracting
                // 256; for example, 200 becomes -56, while 100 is copied unchanged.
                if (b[i] >= 128)
                {
                    retorno[i] = System.SByte.Parse((System.Convert.ToInt32(b[i]) - value).ToString());
                } 
                else
                {
                    retorno[i] = System.SByte.Parse(b[i].ToString());
                }
            }
            return retorno;
        }
        /// <summary>
        /// Inverse of the byte-to-sbyte overload: negative values get 256 added, so -56 becomes 200
        /// again and a round trip returns the original bytes.
        /// </summary>
        public static byte[] convertToByte(sbyte[] b)
        {
            byte[] retorno = new byte[b.Length - 1 + 1];
            int value = 256;
            for (int i = 0; i <= (retorno.Length - 1); i++)
            {
                if ((System.Convert.ToInt32(b[i].ToString())) < 0)
                {
                    retorno[i] = System.Convert.ToByte((value + (System.Convert.ToInt32(b[i].ToString()))));
                }
                else
                {
                    retorno[i] = System.Byte.Parse(b[i].ToString());
                }
            }
            return retorno;
        }
        /// <summary>
        /// Same as convertStringToSByte, but static so other classes can call it without an
        /// instance.
        /// </summary>
        public static sbyte[] convertToSByte(string encoded)
        {
            byte[] b = System.Text.Encoding.Default.GetBytes(encoded);
            return convertToSByte(b);
        }
        public static byte[] convertToByte(string encoded)
        {
            return System.Text.Encoding.Default.GetBytes(encoded);
        }
        public sbyte[] convertStringToSByte(string encoded)
        {
            byte[] b = System.Text.Encoding.Default.GetBytes(encoded);
            return (convertToSByte(b));
        }
        public byte[] convertStringToByte(string encoded)
        {
            return System.Text.Encoding.Default.GetBytes(encoded);
        }
        public string convertByteToString(byte[] encoded)
        {
            return System.Text.Encoding.Default.GetString((encoded));
        }
        public string convertSByteToString(sbyte[] encoded)
        {
            return System.Text.Encoding.Default.GetString(convertToByte(encoded));
        }
        /// <summary>
        /// Adds the license, registers both security providers and registers the other-name types
        /// in that order, then sets the flag so later calls do nothing.
        /// </summary>
        public static void checkProvider()
        {
            if (providerFlag != true)
            {
                License.addLicense("Empresa Exemplo S.A. (uso interno apenas)", "LICENSE_KEY_PLACEHOLDER");
                java.security.Security.addProvider(new J128CryptoLibPlus());
                java.security.Security.addProvider(new J128X509());
                ICPBrasilInformations.registerOtherNames();

                providerFlag = true;
            }
        }

        /// <summary>
        /// Returns false as soon as the lengths differ or any pair of elements differs, and true
        /// for two empty arrays.
        /// </summary>
        public static bool compareSByte(sbyte[] byte1, sbyte[] byte2)
        {
            if (byte1.Length != byte2.Length)
                return false;
            for (int i = 0; i <= (byte1.Length - 1); i++)
                if (!(byte1[i]).Equals(byte2[i]))
                    return false;
            return true;
        }

        /// <summary>
        /// Ensures the providers are registered before the factory is asked for a SHA-1 digest.
        /// </summary>
        public string makeHash(string document)
        {
            checkProvider();
            sbyte[] dataToSign = Util.convertToSByte(document);
            string retorno;
            MessageDigest md = CryptoFactory.getFactory().createMessageDigest("SHA1");
            // The 20-byte digest is converted back to unsigned bytes and then decoded as text, so
            // the result is a string rather than hex.
            retorno = System.Text.Encoding.Default.GetString(Util.convertToByte(md.digest(dataToSign)));
            return retorno;
        }

        /// <summary>
        /// Writes the string's default-encoding bytes to the file through a Java stream,
        /// overwriting the file.
        /// </summary>
        public void writeFile(ref string document, string fileName)
        {
            Util newutil = new Util();
            java.io.FileOutputStream obj = new java.io.FileOutputStream(fileName);
            obj.write(newutil.convertStringToSByte(document));
            obj.close();
        }
        public string readFile(string fileName)
        {
            sbyte[] buffer;
            java.io.FileInputStream obj = new java.io.FileInputStream(fileName);
            // The buffer is sized from what the stream reports as available, and the file is then
            // read with a single read call.
            buffer = new sbyte[(((int)(obj.available())) - 1 + 1)];
            obj.read(buffer);
            obj.close();
            Util util = new Util();
            return util.convertSByteToString(buffer);
        }
        /// <summary>
        /// COM dispatch interface: each DispId fixes the dispatch number that late-bound clients
        /// use for the method.
        /// </summary>
        [Guid("77cd9414-41e9-4fd4-8965-112bf6636075")]
        [ComVisible(true)]
        public interface _Util
        {
            [DispId(1)]
            sbyte[] convertStringToSByte(string encoded);

            [DispId(2)]
            byte[] convertStringToByte(string encoded);

            [DispId(3)]
            string convertByteToString(byte[] encoded);

            [DispId(4)]
            string convertSByteToString(sbyte[] encoded);

            [DispId(5)]
            string makeHash(string document);

            [DispId(6)]
            void writeFile(ref string document, string fileName);
            [DispId(7)]
            string readFile(string fileName);
        }
    }
}
