namespace br.com.prinodor.pkix.x509.exp.asn1{

/// <summary> AttributeType
/// </summary>
public class AttributeType:br.com.prinodor.asn1.ASN1ObjectIdentifier
{
	
	
    /// <summary> Constructs a new "empty" ASN.1 Object Identifier.
    /// </summary>
    public AttributeType() : base()
    {
    }
	
    /// <summary> Constructs a new Object Identifier from the given array.
    /// 
    /// Params: oid - array of ints have values between 0 and 127.
    /// </summary>
    public AttributeType(int[] oid) : base(oid)
    {
    }
	
    /// <summary> Constructs a new ASN.1 Object Identifier from a prefix and an array of
    /// ints that represent the rest of the Object Identifier.
    /// 
    /// Params: prefix - the ASN.1 Object Identifier that is to be prepended to the
    /// remainder of the identifier that is specified via oid.
    /// oid - an array of ints that are all in the range 0-127
    /// </summary>
    public AttributeType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid):base(prefix, oid)
    {
    }
	
    /// <summary> Constructs a new Object Identifier from the given String representation.
    /// 
    /// Params: oid - a String having values between 0-127 and separated by dots; e.g
    /// "1.2.3.4"
    /// Throws: NumberFormatException if oid is not of the required form for an
    /// ASN.1 Object Identifier.
    /// </summary>
    public AttributeType(System.String oid):base(oid)
    {
    }
	
    /// <summary> Constructs a new ASN.1 Object Identifier from a prefix ASN.1 Object
    /// Identifier and the dot-separated String representation of the rest of the
    /// Object Identifier.
    /// 
    /// Params: prefix - the ASN.1 Object Identifier that is to be prepended to the
    /// remainder of the identifier that is given as a String.
    /// oid - a String representation of an Object Identifier.
    /// Throws: NumberFormatException if oid contains values other than an integer in the
    /// the range 0-127.
    /// </summary>
    public AttributeType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid):base(prefix, oid)
    {
    }
	
    /// <summary> Visits this AttributeType with the specified visitor.
    /// 
    /// Params: visitor - the visitor.
    /// Throws: VisitorException - if a visitor exception occurs.
    /// </summary>
    public virtual void accept(PKIX1Explicit88Visitor visitor)
    {
        // Overriding accept and passing this typed as AttributeType makes overload resolution pick
        // the visitor's AttributeType-specific visit at compile time, so a walker can tell an
        // attribute type apart from a plain object identifier. Without this override, dispatch
        // would fall back to whatever visit the base class passes itself as, losing that
        // distinction. All construction rules, including the 0-127 value range and the
        // NumberFormatException on malformed dotted text, come from the base constructors; this
        // class adds no checks of its own.
        visitor.visit(this);
    }
}
}
