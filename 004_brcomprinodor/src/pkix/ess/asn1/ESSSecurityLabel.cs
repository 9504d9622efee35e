/*
 * Represents a set of up to four fields, each stored in the base set by index: 0 the policy
 * identifier, 1 the classification, 2 the privacy mark and 3 the categories. The shared _elements
 * table gives the base class one prototype per index for decoding. Typed setters build element
 * objects from several input forms and store them with set_Object, and getters cast the stored
 * value back. The has and remove methods for indexes 1 to 3 test for or store null.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class ESSSecurityLabel : ASN1Set {
    /// <summary>
    /// Positional table for indexes 0 to 3. The fifth constructor argument is false only for the
    /// policy identifier, which is also the only element without has and remove methods.
    /// </summary>
    private static readonly ASN1SetElement[] _elements = { new ASN1SetElement(new SecurityPolicyIdentifier(), false, null, 0, false, false), new ASN1SetElement(new SecurityClassification(), false, null, 1, true, false), new ASN1SetElement(new ESSPrivacyMark(), false, null, 2, true, false), new ASN1SetElement(new SecurityCategories(), false, null, 3, true, false) };
  
    public ESSSecurityLabel () : base (ESSSecurityLabel._elements) { }
   
    /// <summary>
    /// Every policy-identifier overload rejects null arguments and builds a fresh
    /// SecurityPolicyIdentifier. This one builds it from the value returned by getID.
    /// </summary>
    public new void  setSecurityPolicyIdentifier (ASN1ObjectIdentifier value) {
      if (value == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em security-policy-identifier");
      }
      base .set_Object (0, new SecurityPolicyIdentifier (value.getID ()));
    }
    
    public new void  setSecurityPolicyIdentifier (System.Int32[] oid) {
      if ((Object) oid == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em security-policy-identifier");
      }
      base .set_Object (0, new SecurityPolicyIdentifier (oid));
    }
    
    public new void  setSecurityPolicyIdentifier (ASN1ObjectIdentifier prefix, System.Int32[] oid) {
      if (prefix == null || (Object) oid == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em security-policy-identifier");
      }
      base .set_Object (0, new SecurityPolicyIdentifier (prefix, oid));
    }
    
    
    
    public new void  setSecurityPolicyIdentifier (System.String oid) {
      if ((Object) oid == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em security-policy-identifier");
      }
      base .set_Object (0, new SecurityPolicyIdentifier (oid));
    }
    
    
    public new void  setSecurityPolicyIdentifier (ASN1ObjectIdentifier prefix, System.String oid) {
      if (prefix == null || (Object) oid == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em security-policy-identifier");
      }
      base .set_Object (0, new SecurityPolicyIdentifier (prefix, oid));
    }
    
    public new SecurityPolicyIdentifier getSecurityPolicyIdentifier () {
      return ((SecurityPolicyIdentifier)base .get_Object (0));
    }
    
    /// <summary>
    /// The classification setters have no null check, and this overload calls getValue on value at
    /// once.
    /// </summary>
    public new void  setSecurityClassification (ASN1Integer value) {
      base .set_Object (1, new SecurityClassification (value.getValue ()));
    }
    
    public new void  setSecurityClassification (BigInteger value) {
      base .set_Object (1, new SecurityClassification (value));
    }
    
    public new void  setSecurityClassification (System.Int64 value) {
      base .set_Object (1, new SecurityClassification (value));
    }
    
    public new SecurityClassification getSecurityClassification () {
      return ((SecurityClassification)base .get_Object (1));
    }
    
    public new System.Boolean hasSecurityClassification () {
      return (base .get_Object (1) != null?true:false);
    }
    
    public new void  removeSecurityClassification () {
      base .set_Object (1, null);
    }
    
    /// <summary>
    /// Passing null stores null, the same as removePrivacyMark.
    /// </summary>
    public new void  setPrivacyMark (ESSPrivacyMark value) {
      base .set_Object (2, value);
    }
    
    public new ESSPrivacyMark getPrivacyMark () {
      return ((ESSPrivacyMark)base .get_Object (2));
    }
    
    public new System.Boolean hasPrivacyMark () {
      return (base .get_Object (2) != null?true:false);
    }
    
    public new void  removePrivacyMark () {
      base .set_Object (2, null);
    }
    
    /// <summary>
    /// Passing null stores null, the same as removeSecurityCategories.
    /// </summary>
    public new void  setSecurityCategories (SecurityCategories value) {
      base .set_Object (3, value);
    }
    
    public new SecurityCategories getSecurityCategories () {
      return ((SecurityCategories)base .get_Object (3));
    }
    
    public new System.Boolean hasSecurityCategories () {
      return (base .get_Object (3) != null?true:false);
    }
    
    public new void  removeSecurityCategories () {
      base .set_Object (3, null);
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }

    }
}
