/*
 * Models a sequence of two mandatory fields: an issuer GeneralNames followed by a certificate
 * serial number. The size pass sums both sizes after each recalculates, the encode pass writes
 * them in that order, and the decode pass reads them in that order, so all three must follow the
 * same field order. The size and encode passes both throw when either field is null.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class IssuerSerial : ASN1Sequence {
    private GeneralNames issuer;
    private CertificateSerialNumber serialNumber;
    
    public IssuerSerial () { }
    /// <summary>
    /// Issuer is checked and sized before serialNumber is checked. For example, an issuer of 30
    /// bytes and a serial of 11 give a content size of 41.
    /// </summary>
    public override void  recalculateContentSize (Encoder encoder) {
      if (this.issuer == null) {
        throw new java.lang.RuntimeException ("Campo issuer nao pode ser nulo");
      }
      this.issuer._recalculateSize (encoder);
      int contentSize = issuer.get_Size ();
      if (this.serialNumber == null) {
        throw new java.lang.RuntimeException ("Campo serialNumber nao pode ser nulo");
      }
      this.serialNumber._recalculateSize (encoder);
      contentSize += serialNumber.get_Size ();
      this.set_ContentSize (contentSize);
    }
    
    public override void  encodeContent (Encoder encoder) {
      if (this.issuer == null) {
        throw new EncodingException ("Campo issuer nao pode ser nulo");
      }
      this.issuer._encode (encoder);
      if (this.serialNumber == null) {
        throw new EncodingException ("Campo serialNumber nao pode ser nulo");
      }
      this.serialNumber._encode (encoder);
    }
    
    
    /// <summary>
    /// Both fields are mandatory, so neither the length nor an end-of-content tag is consulted.
    /// Existing field objects are reused and refilled by their decode.
    /// </summary>
    public override void  decodeContent (Decoder decoder, System.Int32 length) {
      if (this.issuer == null) {
        this.issuer = new GeneralNames ();
      }
      this.issuer._decode (decoder);
      
      if (this.serialNumber == null) {
        this.serialNumber = new CertificateSerialNumber ();
      }
      this.serialNumber._decode (decoder);
      
    }
    
    
    /// <summary>
    /// Dumps both fields with nested indentation, printing null for a missing one.
    /// </summary>
    public override void  toString (System.String tab, java.lang.StringBuffer sb) {
      sb.append (tab + "[seq IssuerSerial : \n");
      if (this.issuer != null) {
        sb.append (tab + "  issuer :");
        ((ASN1SequenceOf)this.issuer).toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   issuer : null\n");
      if (this.serialNumber != null) {
        sb.append (tab + "  serialNumber :");
        ((ASN1Integer)this.serialNumber).toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   serialNumber : null\n");
    }
    
    
    
    /// <summary>
    /// Rejects null. A later size or encode pass still throws if no issuer was ever set or decoded.
    /// </summary>
    public new IssuerSerial setIssuer (GeneralNames issuer) {
      if (issuer == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em issuer");
      }
      this.issuer = issuer;
      return this;
    }
    
    public new GeneralNames getIssuer () {
      return (this.issuer);
    }

    /// <summary>
    /// Takes the numeric value out of serialNumber and stores a new CertificateSerialNumber rather
    /// than the given object.
    /// </summary>
    public new IssuerSerial setSerialNumber (ASN1Integer serialNumber){
      if (serialNumber == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em serialNumber");
      }
      this.serialNumber = new CertificateSerialNumber (serialNumber.getValue ());
      return this;
    }

    
    public new IssuerSerial setSerialNumber (BigInteger serialNumber) {
      if ((Object) serialNumber == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em serialNumber");
      }
      this.serialNumber = new CertificateSerialNumber (serialNumber);
      return this;
    }
    
    /// <summary>
    /// A long cannot be null, so this overload needs no check.
    /// </summary>
    public new IssuerSerial setSerialNumber (System.Int64 serialNumber) {
      this.serialNumber = new CertificateSerialNumber (serialNumber);
      return this;
    }
    
    public new CertificateSerialNumber getSerialNumber () {
      return (this.serialNumber);
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor){
      visitor.visit (this);
    }

    }
}
