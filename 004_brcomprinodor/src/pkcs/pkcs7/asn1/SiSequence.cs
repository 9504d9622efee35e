/*
 * Wraps ASN1SequenceOf as a typed list of SignerInfo elements. Each method forwards to the
 * matching untyped _Object member of the base, casting results back to SignerInfo, and the
 * mutators return this for chaining. accept hands the list to a PKCS7Visitor.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
 using br.com.prinodor.asn1;
 using global::com.ms.vjsharp.cor;

 public partial class SiSequence : ASN1SequenceOf {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

    static SiSequence()
    {
    	// Runs once for the type. A throwaway SignerInfo registers its tags in the static map
    	// under index 0, and every instance hands that same shared map to the base.
    	new SignerInfo()._fillTagMap(_map, 0);
    }


    public SiSequence():base(_map) {
    }

    public virtual SignerInfo get(int i) {
        return (SignerInfo)get_Object(i);
    }

    public virtual SiSequence add(SignerInfo signerinfo) {
        add_Object(signerinfo);
        return this;
    }

    public virtual SiSequence insert(int i, SignerInfo signerinfo) {
        insert_Object(i, signerinfo);
        return this;
    }

    public virtual int indexOf(SignerInfo signerinfo) {
        return indexOf_Object(signerinfo);
    }

    public virtual SiSequence remove(SignerInfo signerinfo) {
        remove_Object(signerinfo);
        return this;
    }

    public virtual SiSequence remove(int i) {
        remove_Object(i);
        return this;
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    virtual public void accept(PKCS7Visitor pkcs7visitor) {
        pkcs7visitor.visit(this);
    }
}
}
