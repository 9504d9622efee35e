/*
 * Integer subtype used as a version value; it adds only constructors that mirror the base ones and
 * a visitor hook that dispatches on this type.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  
  public class ESSVersion : ASN1Integer {
    public ESSVersion () { }
    public ESSVersion (System.Int64 value) : base (value) { }
    public ESSVersion (BigInteger value) : base (value) { }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }
  }
}
