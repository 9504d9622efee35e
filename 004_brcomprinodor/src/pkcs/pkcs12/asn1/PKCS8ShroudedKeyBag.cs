/*
 * Marks an EncryptedPrivateKeyInfo as a PKCS#12 shrouded key bag, so visitors can dispatch on it.
 */
namespace br.com.prinodor.pkcs.pkcs12.asn1
{

using br.com.prinodor.pkcs.pkcs8.asn1;
public class PKCS8ShroudedKeyBag : EncryptedPrivateKeyInfo
{
    public virtual void accept(PKCS12Visitor visitor) //throws VisitorException
    {
        visitor.visit(this);
    }
}
}
