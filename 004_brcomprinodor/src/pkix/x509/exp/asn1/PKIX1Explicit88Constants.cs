namespace br.com.prinodor.pkix.x509.exp.asn1
{
    
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    using Tag = br.com.prinodor.asn1.Tag;
    
    /// <summary>
    /// Shared tag values used by the generated ASN.1 types in this package. Their values are
    /// assigned elsewhere, not in the shown code.
    /// </summary>
    public class PKIX1Explicit88Constants
    {
        public static readonly Tag COUNTRY_NAME_TAG;
        public static readonly Tag ADMINISTRATION_DOMAIN_NAME_TAG;
        public static readonly Tag UNIVERSAL_STRING_TAG;
    
        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            System.Object clone = base.MemberwiseClone();
            ObjectImpl.clone(this, clone);
            return clone;
        }
        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
