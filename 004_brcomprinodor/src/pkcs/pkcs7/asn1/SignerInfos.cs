/*
 * Holds the signer infos of a SignedData as one of two alternatives in the ASN1Choice base: an
 * SiSet at index 0 or an SiSequence at index 1. Setters choose the alternative by index and reject
 * null, and getters cast the held object. isSiSet and isSiSequence compare which() against the
 * same indices.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
 using java.lang;
 using br.com.prinodor.asn1;
 using global::com.ms.vjsharp.cor;

 public partial class SignerInfos : ASN1Choice {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
    private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

    static SignerInfos()
    {
    	// Creating an SiSequence here runs its own static constructor, which registers the
    	// SignerInfo tags. Indices 0 and 1 must agree with set_Object and which().
    	new SiSet()._fillTagMap(_map, 0);
    	new SiSequence()._fillTagMap(_map, 1);
    }


    public SignerInfos():base(_map, _info) {
    }

    public virtual SignerInfos setSiSet(SiSet siset) {
        if(siset == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em siSet");
        set_Object(0, siset);
        return this;
    }

    public virtual SiSet getSiSet() {
        // Check isSiSet first, because the cast fails when a non-null held object is not an SiSet.
        return (SiSet)get_Object();
    }

    public virtual bool isSiSet() {
        return which() == 0;
    }

    public virtual SignerInfos setSiSequence(SiSequence sisequence) {
        if(sisequence == null)
            throw new IllegalArgumentException("Valor nulo nao aceito em siSequence");
        set_Object(1, sisequence);
        return this;
    }

    public virtual SiSequence getSiSequence() {
        return (SiSequence)get_Object();
    }

    public virtual bool isSiSequence() {
        return which() == 1;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    virtual public void accept(PKCS7Visitor pkcs7visitor) {
        pkcs7visitor.visit(this);
    }
}
}
