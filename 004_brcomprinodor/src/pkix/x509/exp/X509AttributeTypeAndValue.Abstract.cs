namespace br.com.prinodor.pkix.x509.exp
{
    
    using global::com.ms.vjsharp.cor;
    
    using ASN1Any = br.com.prinodor.asn1.ASN1Any;
    using ASN1Object = br.com.prinodor.asn1.ASN1Object;
    using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
    using ObjectIdentifierClassTable = br.com.prinodor.asn1.ObjectIdentifierClassTable;
    
    /// <summary>
    /// The rest of X509AttributeTypeAndValue: the members each attribute type supplies.
    /// </summary>
    public abstract partial class X509AttributeTypeAndValue
    {
        static X509AttributeTypeAndValue()
        {
            oidClassTable = new ObjectIdentifierClassTable();
        }

        /// <summary>
        /// Reads the typed value out of the encoded AttributeValue.
        /// </summary>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public abstract void decode(ASN1Any value);

        public abstract ASN1Object getAttributeValue();

        public abstract ASN1ObjectIdentifier getAttributeType();
    }
}
