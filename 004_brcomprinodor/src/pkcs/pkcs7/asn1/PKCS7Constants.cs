/*
 * Shared ContentType values for the six PKCS#7 content types, each built once from its dotted
 * object identifier string. Other classes use them instead of repeating the strings;
 * PKCS7DigestedMessage, for example, passes DIGESTEDDATA.ToString() to create a new ContentType.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	using global::com.ms.vjsharp.cor;
	
	public class PKCS7Constants
	{
	    /// <summary>
	    /// The fields are static readonly, so each reference is fixed at class initialization and
	    /// shared by every user.
	    /// </summary>
	    public static readonly ContentType DATA = new ContentType("1.2.840.113549.1.7.1");
	    public static readonly ContentType SIGNEDDATA = new ContentType("1.2.840.113549.1.7.2");
	    public static readonly ContentType ENVELOPEDDATA = new ContentType("1.2.840.113549.1.7.3");
	    public static readonly ContentType SIGNEDANDENVELOPEDDATA = new ContentType("1.2.840.113549.1.7.4");
	    public static readonly ContentType DIGESTEDDATA = new ContentType("1.2.840.113549.1.7.5");
	    public static readonly ContentType ENCRYPTEDDATA = new ContentType("1.2.840.113549.1.7.6");
	    /// <summary>
	    /// The class holds only static values, so its instances carry no state of their own.
	    /// </summary>
	    public PKCS7Constants()
		{
		}
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x408004)]
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(0x408001)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
