/*
 * Models a sequence of a mandatory hash value followed by an optional IssuerSerial, and moves it
 * to and from an encoder or decoder. recalculateContentSize sizes each present child and stores
 * their sum. encodeContent then writes the children in the same order, certHash first.
 * decodeContent reads certHash, then uses the remaining length or the next tag to decide whether
 * an IssuerSerial follows. Setters return the instance so calls can be chained.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  

  public partial class ESSCertID : ASN1Sequence {
      /// <summary>
      /// Mandatory: the size and encode passes throw when it is null, while decoding creates it if
      /// absent.
      /// </summary>
      private Hash certHash;
      /// <summary>
      /// Optional: when null, the field is left out of the size and the encoding.
      /// </summary>
      private IssuerSerial issuerSerial;
      /// <summary>
      /// Shared empty instance used only to test whether a peeked tag belongs to IssuerSerial; it
      /// never holds decoded data.
      /// </summary>
      private static readonly IssuerSerial ISSUER_SERIAL_PROTO = new IssuerSerial();
      public ESSCertID () { }
      public override void  recalculateContentSize (Encoder encoder) {
      if (this.certHash == null) {
        throw new java.lang.RuntimeException ("Campo certHash nao pode ser nulo");
      }
      // Each child recalculates its size before get_Size is read. For example, a certHash of 22
      // bytes and an issuerSerial of 40 give a content size of 62, or 22 without the issuerSerial.
      this.certHash._recalculateSize (encoder);
      int contentSize = certHash.get_Size ();
      if (this.issuerSerial != null) {
        this.issuerSerial._recalculateSize (encoder);
        contentSize += issuerSerial.get_Size ();
      }
      this.set_ContentSize (contentSize);
    }
   
    public override void  encodeContent (Encoder encoder) {
      if (this.certHash == null) {
        throw new EncodingException ("Campo certHash nao pode ser nulo");
      }
      this.certHash._encode (encoder);
      if (this.issuerSerial != null) {
        this.issuerSerial._encode (encoder);
      }
    }
    
    public override void  decodeContent (Decoder decoder, int length) {
      // End offset of the content in definite form: position 10 with length 30 gives 40. In
      // indefinite form the length is negative and this value goes unused.
      int oldDecAcum = decoder.getPosition () + length;
      if (this.certHash == null) {
        this.certHash = new Hash ();
      }
      this.certHash._decode (decoder);
      
      //decode issuerSerial
      
      if (length >= 0) { //definida
        // IssuerSerial is absent if certHash already reached the end (position 40 in the example)
        // or an end-of-content tag comes next. Otherwise it is decoded only when the peeked tag
        // matches the prototype, and any other tag also leaves it null.
        if ( decoder.getPosition() >= oldDecAcum
             || decoder.peekTag ().Equals (ASN1Constants.END_OF_CONTENT_TAG)) {
          this.issuerSerial = null;
        } else if (ESSCertID.ISSUER_SERIAL_PROTO.hasTag (decoder.peekTag ())) {
          if (this.issuerSerial == null) {
            this.issuerSerial = new IssuerSerial ();
          }
          this.issuerSerial._decode (decoder);
        } else {
          this.issuerSerial = null;
        }
      } else { //indefinida
        // With no known end offset, only the peeked tag decides whether an IssuerSerial follows.
        if (ESSCertID.ISSUER_SERIAL_PROTO.hasTag (decoder.peekTag ())) {
          if (this.issuerSerial == null) { this.issuerSerial = new IssuerSerial ();}
          this.issuerSerial._decode (decoder);
        } else {
          this.issuerSerial = null;
        }
      }
    }
    
    
    public override void  toString (String tab, java.lang.StringBuffer sb) {
      sb.append (tab + "[seq ESSCertID : \n");
      if (this.certHash != null) {
        sb.append (tab + "  certHash :");
        ((ASN1OctetString)this.certHash).toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   certHash : null\n");
      if (this.issuerSerial != null) {
        sb.append (tab + "  issuerSerial :");
        this.issuerSerial.toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   issuerSerial : null\n");
    }
    
        
        /// <summary>
        /// Every setCertHash overload rejects null with IllegalArgumentException. The non-Hash
        /// overloads wrap their argument in a new Hash.
        /// </summary>
        public new ESSCertID setCertHash (Hash certHash) {
      if (certHash == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em certHash");
                    }
      this.certHash = certHash;
      return this;
    }
    
    public new ESSCertID setCertHash (sbyte[] bytes) {
      if ((Object) bytes == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em certHash");
      }
      this.certHash = new Hash (bytes);
      return this;
    }
    public new ESSCertID setCertHash (ASN1Object @object) {
      if ((Object) @object == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em certHash");
      }
      this.certHash = new Hash (@object);
      return this;
    }
    
    public new ESSCertID setCertHash (ByteSource byteSource) {
      if (byteSource == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em certHash");
      }
      this.certHash = new Hash (byteSource);
      return this;
    }
    
    public new Hash getCertHash () {
      return (this.certHash);
    }
    
    /// <summary>
    /// Null is accepted and has the same effect as removeIssuerSerial.
    /// </summary>
    public new ESSCertID setIssuerSerial (IssuerSerial issuerSerial) {
      this.issuerSerial = issuerSerial;
      return this;
    }
    
    public new IssuerSerial getIssuerSerial () {
      return (this.issuerSerial);
    }
    
    public System.Boolean hasIssuerSerial () {
      return (this.issuerSerial != null ? true : false);
    }
    
    public new ESSCertID removeIssuerSerial () {
      this.issuerSerial = null;
      return this;
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }

    }
}
