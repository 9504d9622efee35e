namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	using global::com.ms.vjsharp.cor;
	
	/// <summary>
	/// Holds the content-type identifiers, such as DIGESTEDDATA, that message classes use to label
	/// their content.
	/// </summary>
	public class PKCS7Constants
	{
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
