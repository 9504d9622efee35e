/*
 * Models a choice among three alternatives, each under its own context-specific tag: an ASN1Null
 * at [0], an InsteadOf list at [1] and an InAdditionTo list at [2]. The static constructor
 * registers each alternative's prototype in the tag map with its tag and index, and _info records
 * the same tags per index, so encoding and decoding agree on which tag means which alternative.
 * Setters reject null and store a value with its index, and getters cast the current value.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class MLReceiptPolicy : ASN1Choice {
    private static readonly TagMap _map = new TagMap();
    /// <summary>
    /// Entries are positional: entry n holds the tag for alternative n, the same tag the static
    /// constructor registers for that index.
    /// </summary>
    private static readonly ASN1ChoiceElementInfo[] _info = { new ASN1ChoiceElementInfo(false, new Tag(Tag.CONTEXT_SPECIFIC_CLASS, 0)), new ASN1ChoiceElementInfo(false, new Tag(Tag.CONTEXT_SPECIFIC_CLASS, 1)), new ASN1ChoiceElementInfo(false, new Tag(Tag.CONTEXT_SPECIFIC_CLASS, 2)) };

    static MLReceiptPolicy () {
      new ASN1Null().fillTagMap(_map, false, new Tag(Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
      new InsteadOf().fillTagMap(_map, false, new Tag(Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
      new InAdditionTo().fillTagMap(_map, false, new Tag(Tag.CONTEXT_SPECIFIC_CLASS, 2), 2);
    }
    
    

    public MLReceiptPolicy () : base (MLReceiptPolicy._map, MLReceiptPolicy._info) { }
   
    
    public new MLReceiptPolicy setNone (ASN1Null none) {
      if (none == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em none");
      }
      base .set_Object (0, none);
      return this;
    }
    
    public new ASN1Null getNone () {
      return ((ASN1Null)base .get_Object ());
    }
    
    public new System.Boolean isNone () {
      return (base .which () == 0?true:false);
    }
    
    public new MLReceiptPolicy setInsteadOf (InsteadOf insteadOf) {
      if (insteadOf == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em insteadOf");
      }
      base .set_Object (1, insteadOf);
      return this;
    }
    
    /// <summary>
    /// Casts whatever is currently held, so callers check isInsteadOf before calling.
    /// </summary>
    public new InsteadOf getInsteadOf () {
      return ((InsteadOf)base .get_Object ());
    }
    
    public new System.Boolean isInsteadOf () {
      return (base .which () == 1?true:false);
    }
    
    
    public new MLReceiptPolicy setInAdditionTo (InAdditionTo inAdditionTo) {
      if (inAdditionTo == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em inAdditionTo");
      }
      base .set_Object (2, inAdditionTo);
      return this;
    }
    
    public new InAdditionTo getInAdditionTo () {
      return ((InAdditionTo)base .get_Object ());
    }
    
    public new System.Boolean isInAdditionTo () {
      return (base .which () == 2?true:false);
    }
    
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }

    }
}
