/*
 * Octet string subtype for a hash value; its constructors pass straight to the base, and accept
 * lets a visitor handle it as a Hash.
 */
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  public class Hash : ASN1OctetString {
    public Hash () : base () { }
    public Hash (sbyte[] value) : base (value) { }
    public Hash (ByteSource value) : base (value) { }
    public Hash (ASN1Object @object) : base (@object) { }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor){
      visitor.visit (this);
    }
  }
}
