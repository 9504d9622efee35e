/*
 * Represents a choice between a PrintableString at index 0 and a UTF8String at index 1. The static
 * constructor registers both string types in the shared tag map under those indexes, so the base
 * class can match a decoded tag to an alternative. Setters record the index and a newly built
 * string, and getters cast whatever value is currently held.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class ESSPrivacyMark : ASN1Choice {
    private static readonly TagMap _map = new TagMap();
    private static readonly ASN1ChoiceElementInfo[] _info = { new ASN1ChoiceElementInfo(), new ASN1ChoiceElementInfo() };

    static ESSPrivacyMark () {
      new ASN1PrintableString()._fillTagMap(_map, 0);
      new ASN1UTF8String()._fillTagMap(_map, 1);
    }


    public ESSPrivacyMark () : base (ESSPrivacyMark._map, ESSPrivacyMark._info) { }
   
    /// <summary>
    /// Throws on null, otherwise stores a new PrintableString as alternative 0.
    /// </summary>
    public new ESSPrivacyMark setPString (System.String pString) {
      if ((Object) pString == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em pString");
      }
      base .set_Object (0, pString == null?null:new ASN1PrintableString (pString));
      return this;
    }
    
    public new ASN1PrintableString getPString () {
      return ((ASN1PrintableString)base .get_Object ());
    }
    
    public new System.Boolean isPString () {
      return (base .which () == 0?true:false);
    }
    
   
    public new ESSPrivacyMark setUtf8String (System.String utf8String) {
      if ((Object) utf8String == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em utf8String");
      }
      base .set_Object (1, utf8String == null?null:new ASN1UTF8String (utf8String));
      return this;
    }
    
    /// <summary>
    /// Callers check isUtf8String first, since get_Object returns whichever alternative is
    /// currently held.
    /// </summary>
    public new ASN1UTF8String getUtf8String () {
      return ((ASN1UTF8String)base .get_Object ());
    }
    
    public new System.Boolean isUtf8String () {
      return (base .which () == 1?true:false);
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }

    }
}
