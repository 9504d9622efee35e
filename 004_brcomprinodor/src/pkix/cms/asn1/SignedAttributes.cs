/*
 * A set-of container for Attribute elements: the typed get, add, remove and indexOf members cast
 * to or forward into the generic ASN1SetOf members, and the mutators return this for chaining. One
 * static selector, shared by all instances, holds a single Attribute prototype, and accept passes
 * the set to a visitor.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.lang;

public partial class SignedAttributes : ASN1SetOf
{
    /// <summary>
    /// Shared by every SignedAttributes instance, along with the one Attribute prototype it holds.
    /// </summary>
    private static readonly SignedAttributesSelector _selector = new SignedAttributesSelector();
    public SignedAttributes() : base(_selector)
    {
    }

    public  virtual Attribute get(int pos)
    {
        // The cast throws InvalidCastException when the element at pos is some other type.
        return (Attribute)base.get_Object(pos);
    }

    public  virtual SignedAttributes add(Attribute value)
    {
        base.add_Object(value);
        return this;
    }

    public  virtual SignedAttributes remove(Attribute value)
    {
        base.remove_Object(value);
        return this;
    }

    public  virtual SignedAttributes remove(int pos)
    {
        base.remove_Object(pos);
        return this;
    }

    public  virtual int indexOf(Attribute value)
    {
        return base.indexOf_Object(value);
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public  virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        visitor.visit(this);
    }

    [InnerAttribute()]
    [JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
    [JavaFlags(32)]
    public partial class SignedAttributesSelector : ASN1PrototypeSelector
    {
        private br.com.prinodor.asn1.ASN1Object obj;
        /// <summary>
        /// Returns the same Attribute prototype whatever tag is passed.
        /// </summary>
        public  virtual ASN1Object select(Tag tag)
        {
            return (ASN1Object)obj;
        }

        public  virtual string getDescription()
        {
            return "SignedAttributes";
        }

        public SignedAttributesSelector()
        {
            // Built once per selector, and because the selector is a static field, once per type.
            obj = new Attribute();
        }

        [JavaFlags(4227076)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
