/*
 * Holds an ordered list of SafeBag elements as a SEQUENCE OF. The static constructor registers
 * SafeBag in a shared tag map that every instance passes to its base, and the typed wrappers
 * forward to the base list operations.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.asn1;
public partial class SafeContents : ASN1SequenceOf
{
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

    static SafeContents()
    {
    	new SafeBag()._fillTagMap(_map, 0);
    }

    public SafeContents()
        : base(_map)
    {
    }

    public virtual SafeBag get(int pos)
    {
        // Casts the stored element; an element that is not a SafeBag throws InvalidCastException.
        return (SafeBag)get_Object(pos);
    }

    public virtual SafeContents add(SafeBag value)
    {
        add_Object(value);
        return this;
    }
    
    public virtual SafeContents insert(int pos, SafeBag value)
    {
        insert_Object(pos, value);
        return this;
    }
    
    public virtual int indexOf(SafeBag value)
    {
        return indexOf_Object(value);
    }
    
    public virtual SafeContents remove(SafeBag value)
    {
        remove_Object(value);
        return this;
    }
    
    public virtual SafeContents remove(int pos)
    {
        remove_Object(pos);
        return this;
    }

    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
