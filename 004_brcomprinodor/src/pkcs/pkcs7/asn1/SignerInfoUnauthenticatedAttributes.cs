/*
 * Holds a signer's unauthenticated attributes as one of two alternatives in the ASN1Choice base: a
 * UaSet at index 0 or a UaSequence at index 1. Setters choose the alternative by index and reject
 * null, and getters cast the held object. isUaSet and isUaSequence compare which() against the
 * same indices.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
 using java.lang;
 using br.com.prinodor.asn1;
 using global::com.ms.vjsharp.cor;

 public partial class SignerInfoUnauthenticatedAttributes : ASN1Choice {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
    private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

    static SignerInfoUnauthenticatedAttributes()
    {
    	// These indices must match the ones passed to set_Object and compared with which() below.
    	// The map and _info are static and shared by every instance.
    	new UaSet()._fillTagMap(_map, 0);
    	new UaSequence()._fillTagMap(_map, 1);
    }


    public SignerInfoUnauthenticatedAttributes():base(_map, _info) {
    }

    public virtual SignerInfoUnauthenticatedAttributes setUaSet(UaSet uaset) {
        if(uaset == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em uaSet");
        set_Object(0, uaset);
        return this;
    }

    public virtual UaSet getUaSet() {
        // Check isUaSet first, because the cast throws InvalidCastException when a non-null held
        // object is not a UaSet.
        return (UaSet)get_Object();
    }

    public virtual bool isUaSet() {
        return which() == 0;
    }

    public virtual SignerInfoUnauthenticatedAttributes setUaSequence(UaSequence uasequence) {
        if(uasequence == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em uaSequence");
        set_Object(1, uasequence);
        return this;
    }

    public virtual UaSequence getUaSequence() {
        return (UaSequence)get_Object();
    }

    public virtual bool isUaSequence() {
        return which() == 1;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    virtual public void accept(PKCS7Visitor pkcs7visitor) {
        pkcs7visitor.visit(this);
    }
}
}
