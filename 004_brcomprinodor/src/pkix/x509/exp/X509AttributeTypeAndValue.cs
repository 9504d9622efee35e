/*
 * Converts between the generic ASN.1 AttributeTypeAndValue structure and typed
 * X509AttributeTypeAndValue objects. The getInstance overloads go inward: raw bytes are decoded
 * into the structure, the type OID picks an object from the shared oidClassTable, and that object
 * decodes the value. getAttributeTypeAndValue goes the other way, packing this object's type and
 * value into a fresh structure.
 */
namespace br.com.prinodor.pkix.x509.exp
{
    
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    using ASN1Any = br.com.prinodor.asn1.ASN1Any;
    using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
    using ObjectIdentifierClassTable = br.com.prinodor.asn1.ObjectIdentifierClassTable;
    
    public abstract partial class X509AttributeTypeAndValue
    {
        /// <summary>
        /// Maps attribute type OIDs to X509AttributeTypeAndValue objects; both getInstance
        /// overloads depend on it holding an entry for each type they meet.
        /// </summary>
        private static ObjectIdentifierClassTable oidClassTable;

        public X509AttributeTypeAndValue()
        {
            
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public static X509AttributeTypeAndValue getInstance(sbyte[] encodedBytes)
        {
            // A DecodingException from decode leaves this method directly; on success the decoded
            // structure is handed to the other overload.
            br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue attrTypeAndVal = new br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue();
            attrTypeAndVal.decode(encodedBytes);
            return X509AttributeTypeAndValue.getInstance(attrTypeAndVal);
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public static X509AttributeTypeAndValue getInstance(br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue attributeTypeAndValue)
        {
            // The lookup key is a new ASN1ObjectIdentifier built from the type's ID, and the
            // result is cast, so an entry of another class throws InvalidCastException.
            X509AttributeTypeAndValue x509attributeTypeAndValue = (X509AttributeTypeAndValue)X509AttributeTypeAndValue.oidClassTable.getObject(new ASN1ObjectIdentifier(((ASN1ObjectIdentifier)attributeTypeAndValue.getType()).getID()));
            // decode is called on the object taken from the table, and that same object is
            // returned.
            x509attributeTypeAndValue.decode((ASN1Any)attributeTypeAndValue.getValue());
            return x509attributeTypeAndValue;
        }
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public virtual br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue getAttributeTypeAndValue()
        {
            // The value is wrapped in ASN1Any and its content copied into an AttributeValue, the
            // type that the structure's value slot takes.
            ASN1Any asn1Any = new ASN1Any(this.getAttributeValue());
            br.com.prinodor.pkix.x509.exp.asn1.AttributeValue attributeValue = new br.com.prinodor.pkix.x509.exp.asn1.AttributeValue();
            attributeValue.copyContentFrom(asn1Any);
            br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue attributeTypeAndValue = new br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue();
            // The cast requires getAttributeType to return an ASN1ObjectIdentifier.
            attributeTypeAndValue.setType((ASN1ObjectIdentifier)this.getAttributeType());
            attributeTypeAndValue.setValue(attributeValue);
            return attributeTypeAndValue;
        }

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
