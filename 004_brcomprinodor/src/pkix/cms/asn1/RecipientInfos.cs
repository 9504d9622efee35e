/*
 * A set-of container typed to RecipientInfo: the typed get, add, remove and indexOf calls cast to
 * or forward into the generic ASN1SetOf members, and the mutators return this so calls chain. All
 * instances share one static selector whose only prototype is a RecipientInfo, and accept hands
 * the set to a visitor.
 */
namespace br.com.prinodor.pkix.cms.asn1;

using br.com.prinodor.asn1;
using global::com.ms.vjsharp.cor;
using global::com.ms.vjsharp.lang;

public partial class RecipientInfos : ASN1SetOf
{
    /// <summary>
    /// Static and shared by every RecipientInfos instance, so the single prototype object inside it
    /// is shared too.
    /// </summary>
    private static readonly RecipientInfosSelector _selector = new RecipientInfosSelector();
    public RecipientInfos() : base(_selector)
    {
    }

    public  virtual RecipientInfo get(int pos)
    {
        // The cast throws InvalidCastException if the element stored at pos is not a
        // RecipientInfo.
        return (RecipientInfo)base.get_Object(pos);
    }

    public  virtual RecipientInfos add(RecipientInfo value)
    {
        base.add_Object(value);
        return this;
    }

    public  virtual RecipientInfos remove(RecipientInfo value)
    {
        base.remove_Object(value);
        return this;
    }

    public  virtual RecipientInfos remove(int pos)
    {
        base.remove_Object(pos);
        return this;
    }

    public  virtual int indexOf(RecipientInfo value)
    {
        return base.indexOf_Object(value);
    }

    [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
    public  virtual void accept(CryptographicMessageSyntaxVisitor visitor)
    {
        visitor.visit(this);
    }

    [JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
    [JavaFlags(32)]
    [InnerAttribute()]
    public partial class RecipientInfosSelector : ASN1PrototypeSelector
    {
        private br.com.prinodor.asn1.ASN1Object obj;
        /// <summary>
        /// Ignores the tag and returns the same prototype object on every call.
        /// </summary>
        public  virtual ASN1Object select(Tag tag)
        {
            return (ASN1Object)obj;
        }

        public  virtual string getDescription()
        {
            return "RecipientInfos";
        }

        public RecipientInfosSelector()
        {
            obj = new RecipientInfo();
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
