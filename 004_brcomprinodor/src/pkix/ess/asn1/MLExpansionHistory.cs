/*
 * Typed list of MLData entries over the generic sequence-of base. The static constructor registers
 * MLData as element kind 0 in the tag map before any instance is built, so decoding can recognise
 * each entry. The get, add, insert, indexOf and remove methods forward to the base list, casting
 * on read and returning this from mutators.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class MLExpansionHistory : ASN1SequenceOf {
    private static readonly TagMap _map = new TagMap();

    static MLExpansionHistory () {
      new MLData()._fillTagMap(_map, 0);
    }
    
    public MLExpansionHistory () : base (MLExpansionHistory._map) { }
    public new MLData get(System.Int32 pos) {
      return ((MLData)base .get_Object (pos));
    }
    
    public new MLExpansionHistory add (MLData value) {
      base .add_Object (value);
      return this;
    }
    
    public new MLExpansionHistory insert (System.Int32 pos, MLData value) {
      base .insert_Object (pos, value);
      return this;
    }
    
    public new System.Int32 indexOf (MLData value) {
      return base .indexOf_Object (value);
    }
    
    public new MLExpansionHistory remove (MLData value) {
      base .remove_Object (value);
      return this;
    }
    
    public new MLExpansionHistory remove (System.Int32 pos) {
      base .remove_Object (pos);
      return this;
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }

    }
}
