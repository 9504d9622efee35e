/*
 * Models a sequence of a mailListIdentifier, an expansionTime and an optional trailing
 * MLReceiptPolicy. The size and encode passes require the first two and throw if either is null,
 * while a null policy is simply left out. recalculateContentSize and encodeContent walk the fields
 * in the same order. decodeContent reads the two required fields, then uses the remaining length
 * or the next tag to decide whether a policy follows. Setters return the instance for chaining.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.ess.asn1 {
  
  public partial class MLData : ASN1Sequence {
    private EntityIdentifier mailListIdentifier;
    private ASN1GeneralizedTime expansionTime;
    private MLReceiptPolicy mlReceiptPolicy;
    /// <summary>
    /// Empty instance kept only to ask whether a peeked tag is one of MLReceiptPolicy's
    /// alternatives; it never holds decoded data.
    /// </summary>
    private static readonly MLReceiptPolicy ML_RECEIPT_POLICY_PROTO = new MLReceiptPolicy();
    public MLData () { }
    public override void  recalculateContentSize (Encoder encoder) {
      if (this.mailListIdentifier == null) {
        throw new java.lang.RuntimeException ("Campo mailListIdentifier nao pode ser nulo");
      }
      this.mailListIdentifier._recalculateSize (encoder);
      int contentSize = mailListIdentifier.get_Size ();
      if (this.expansionTime == null) {
        throw new java.lang.RuntimeException ("Campo expansionTime nao pode ser nulo");
      }
      this.expansionTime._recalculateSize (encoder);
      // For example, an identifier of 15 bytes, a time of 17 bytes and a policy of 4 bytes give a
      // content size of 36; without the policy it is 32.
      contentSize += expansionTime.get_Size ();
      if (this.mlReceiptPolicy != null) {
        this.mlReceiptPolicy._recalculateSize (encoder);
        contentSize += mlReceiptPolicy.get_Size ();
      }
      this.set_ContentSize (contentSize);
    }
    
    public override void  encodeContent (Encoder encoder) {
      if (this.mailListIdentifier == null) {
        throw new EncodingException ("Campo mailListIdentifier nao pode ser nulo");
      }
      this.mailListIdentifier._encode (encoder);
      if (this.expansionTime == null) {
        throw new EncodingException ("Campo expansionTime nao pode ser nulo");
      }
      this.expansionTime._encode (encoder);
      if (this.mlReceiptPolicy != null) {
        this.mlReceiptPolicy._encode (encoder);
      }
    }
    
    public override void  decodeContent (Decoder decoder, System.Int32 length) {
      // End of the content in definite form: starting at position 100 with length 36 gives 136. In
      // indefinite form the length is negative and this value goes unused.
      int oldDecAcum = decoder.getPosition () + length;
      // Existing field objects are refilled by their decode rather than replaced.
      if (this.mailListIdentifier == null) {
        this.mailListIdentifier = new EntityIdentifier ();
      }
      this.mailListIdentifier._decode (decoder);
      if (this.expansionTime == null) {
        this.expansionTime = new ASN1GeneralizedTime ();
      }
      this.expansionTime._decode (decoder);
      // There is no policy if the two required fields end exactly at 136 or an end-of-content tag
      // comes next. Otherwise the policy is decoded only when the peeked tag matches one of its
      // choice alternatives, and any other tag also leaves it null.
      if (length >= 0) { //definida
        if ( decoder.getPosition() >= oldDecAcum
             || decoder.peekTag ().Equals (ASN1Constants.END_OF_CONTENT_TAG)) {
          this.mlReceiptPolicy = null;
        } else if (MLData.ML_RECEIPT_POLICY_PROTO.hasTag (decoder.peekTag ())) {
          if (this.mlReceiptPolicy == null) {
            this.mlReceiptPolicy = new MLReceiptPolicy ();
          }
          this.mlReceiptPolicy._decode (decoder);
        } else {
          this.mlReceiptPolicy = null;
        }
      } else { //indefinida
        // With no known end offset, only the peeked tag decides whether a policy follows.
        if (MLData.ML_RECEIPT_POLICY_PROTO.hasTag (decoder.peekTag ())) {
          if (this.mlReceiptPolicy == null) { this.mlReceiptPolicy = new MLReceiptPolicy ();}
          this.mlReceiptPolicy._decode (decoder);
        } else {
          this.mlReceiptPolicy = null;
        }
      }
    }
    
    
    /// <summary>
    /// Writes an indented dump; the identifier and the policy are printed through their choice
    /// form.
    /// </summary>
    public override void  toString (System.String tab, java.lang.StringBuffer sb) {
      sb.append (tab + "[seq MLData : \n");
      if (this.mailListIdentifier != null) {
        sb.append (tab + "  mailListIdentifier :");
        ((ASN1Choice)this.mailListIdentifier).toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   mailListIdentifier : null\n");
      if (this.expansionTime != null) {
        sb.append (tab + "  expansionTime :");
        this.expansionTime.toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   expansionTime : null\n");
      if (this.mlReceiptPolicy != null) {
        sb.append (tab + "  mlReceiptPolicy :");
        ((ASN1Choice)this.mlReceiptPolicy).toString (tab + "  ", sb);
        sb.append ('\n');
        
      }
      else
        sb.append (tab + "   mlReceiptPolicy : null\n");
    }
    
    public new MLData setMailListIdentifier (EntityIdentifier mailListIdentifier) {
      if (mailListIdentifier == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em mailListIdentifier");
      }
      this.mailListIdentifier = mailListIdentifier;
      return this;
    }
    
    public new EntityIdentifier getMailListIdentifier () {
      return (this.mailListIdentifier);
    }
    
    public new MLData setExpansionTime (ASN1GeneralizedTime expansionTime) {
      if (expansionTime == null) {
        throw new java.lang.IllegalArgumentException ("Valor nulo nao aceito em expansionTime");
      }
      this.expansionTime = expansionTime;
      return this;
    }
    
    public new ASN1GeneralizedTime getExpansionTime () {
      return (this.expansionTime);
    }
    
    /// <summary>
    /// Null is accepted and has the same effect as removeMlReceiptPolicy.
    /// </summary>
    public new MLData setMlReceiptPolicy (MLReceiptPolicy mlReceiptPolicy) {
      this.mlReceiptPolicy = mlReceiptPolicy;
      return this;
    }
    
    public new MLReceiptPolicy getMlReceiptPolicy () {
      return (this.mlReceiptPolicy);
    }
    
    public new System.Boolean hasMlReceiptPolicy () {
      return (this.mlReceiptPolicy != null?true:false);
    }
    
    public new MLData removeMlReceiptPolicy () {
      this.mlReceiptPolicy = null;
      return this;
    }
    public virtual void  accept (ExtendedSecurityServicesVisitor visitor) {
      visitor.visit (this);
    }

    }
}
