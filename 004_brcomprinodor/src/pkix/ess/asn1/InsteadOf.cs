/*
 * Same shape as a typed GeneralNames list. The tag map, built once in the static constructor,
 * registers GeneralNames as element kind 0 for decoding, and add, insert, remove, indexOf and get
 * forward to the base object list. Mutators return this, so calls such as add(a).add(b) chain.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class InsteadOf : ASN1SequenceOf {
    private static readonly TagMap _map = new TagMap();

    static InsteadOf () {
      new GeneralNames()._fillTagMap(_map, 0);
    }
    
    public InsteadOf () : base (InsteadOf._map) { }
   
    public new GeneralNames get(System.Int32 pos) {
      return ((GeneralNames)base .get_Object (pos));
    }
    
    public new InsteadOf add (GeneralNames value) {
      base .add_Object (value);
      return this;
    }
    
    public new InsteadOf insert (System.Int32 pos, GeneralNames value) {
      base .insert_Object (pos, value);
      return this;
    }
    
    public new System.Int32 indexOf (GeneralNames value) {
      return base .indexOf_Object (value);
    }
    
    public new InsteadOf remove (GeneralNames value) {
      base .remove_Object (value);
      return this;
    }
    
    public new InsteadOf remove (System.Int32 pos) {
      base .remove_Object (pos);
      return this;
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor){
      visitor.visit (this);
    }

    }
}
