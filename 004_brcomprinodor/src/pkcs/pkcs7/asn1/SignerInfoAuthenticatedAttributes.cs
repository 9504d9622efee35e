/*
 * Holds a signer's authenticated attributes as one of two alternatives in the ASN1Choice base: an
 * AaSet at index 0 or an AaSequence at index 1. Setters choose the alternative by index and reject
 * null, and getters cast the held object. isAaSet and isAaSequence compare which() against the
 * same indices.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
 using java.lang;
 using br.com.prinodor.asn1;
 using global::com.ms.vjsharp.cor;

 public partial class SignerInfoAuthenticatedAttributes : ASN1Choice {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
    private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

    static SignerInfoAuthenticatedAttributes()
    {
    	// These indices must match the ones passed to set_Object and compared with which() below.
    	// The map and _info are static and shared by every instance.
    	new AaSet()._fillTagMap(_map, 0);
    	new AaSequence()._fillTagMap(_map, 1);
    }


    public SignerInfoAuthenticatedAttributes():base(_map, _info) {
    }

    public virtual SignerInfoAuthenticatedAttributes setAaSet(AaSet aaset) {
        if(aaset == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em aaSet");
        set_Object(0, aaset);
        return this;
    }

    public virtual AaSet getAaSet() {
        // Check isAaSet first, because the cast throws InvalidCastException when a non-null held
        // object is not an AaSet.
        return (AaSet)get_Object();
    }

    public virtual bool isAaSet() {
        return which() == 0;
    }

    public virtual SignerInfoAuthenticatedAttributes setAaSequence(AaSequence aasequence) {
        if(aasequence == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em aaSequence");
        set_Object(1, aasequence);
        return this;
    }

    public virtual AaSequence getAaSequence() {
        return (AaSequence)get_Object();
    }

    public virtual bool isAaSequence() {
        return which() == 1;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    virtual public void accept(PKCS7Visitor pkcs7visitor) {
        pkcs7visitor.visit(this);
    }
}
}
