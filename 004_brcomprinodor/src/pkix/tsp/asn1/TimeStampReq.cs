/*
 * Models a time-stamp request as an ASN.1 sequence with six fields in a fixed order: version,
 * messageImprint, optional reqPolicy and nonce, certReq with a default of false, and optional
 * extensions under context tag 0. recalculateContentSize, encodeContent and decodeContent walk the
 * fields in that same order, so the encoded layout and the decoded layout line up. Encoding needs
 * version, messageImprint and certReq to be set. The chained setters return the instance, and
 * accept hands it to a visitor.
 */
namespace br.com.prinodor.pkix.tsp.asn1
{
	using System;
	using System.Reflection;
	using System.Runtime;
	using br.com.prinodor.asn1;
	using br.com.prinodor.math;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using global::com.ms.vjsharp.cor;
	
	public partial class TimeStampReq : br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Shared default for certReq; a certReq that compares equal to this value is neither sized
		/// nor encoded, and decoding falls back to this same instance when the field is absent.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Boolean CERT_REQ_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		/// <summary>
		/// Extensions are matched, sized and encoded under context-specific tag 0 instead of their
		/// own universal tag.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag EXTENSIONS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private ASN1Integer version;
		private MessageImprint messageImprint;
		private TSAPolicyId reqPolicy;
		private ASN1Integer nonce;
		private ASN1Boolean certReq;
		private Extensions extensions;
		/// <summary>
		/// These prototypes are only used by decodeContent to test whether the next peeked tag
		/// belongs to that optional field; they are never filled in.
		/// </summary>
		private static readonly TSAPolicyId REQ_POLICY_PROTO = new TSAPolicyId();
		private static readonly ASN1Integer NONCE_PROTO = new ASN1Integer();
		private static readonly ASN1Boolean CERT_REQ_PROTO = new ASN1Boolean();
		[JavaFlags(4)]
		override public void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Each present field is resized and then its total size is added. For example, version
			// at 3, messageImprint at 37, nonce at 10 and certReq true at 3 give 53, while a
			// certReq equal to the default adds nothing.
			int size1 = 0;
			
			if (this.version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			this.version._recalculateSize(encoder);
			size1 += this.version.get_Size();
			
			if (this.messageImprint == null)
				throw new java.lang.RuntimeException(
					"Campo messageImprint nao pode ser nulo");
			this.messageImprint._recalculateSize(encoder);
			size1 += this.messageImprint.get_Size();
			
			if (this.reqPolicy != null) {
				this.reqPolicy._recalculateSize(encoder);
				size1 += this.reqPolicy.get_Size();
			}
			
			if (this.nonce != null) {
				this.nonce._recalculateSize(encoder);
				size1 += this.nonce.get_Size();
			}
			
			if (this.certReq == null)
				throw new java.lang.RuntimeException("Campo certReq nao pode ser nulo");
			// Keeps the size in step with encodeContent, which also leaves out a certReq equal to
			// the default; if the two disagreed, the declared length would not match the bytes
			// written.
			if (!this.certReq.Equals(CERT_REQ_DEFAULT)) {
				this.certReq._recalculateSize(encoder);
				size1 += this.certReq.get_Size();
			}

			if (this.extensions != null) {
				// The false argument and EXTENSIONS_TAG must match the ones used in encodeContent
				// and decodeContent, or the size would be computed for a different layout.
				this.extensions.recalculateSize(encoder, false, EXTENSIONS_TAG);
				size1 += this.extensions.get_Size();
			}

			// Store only the content length here; the enclosing sequence header is sized from this
			// value.
			this.set_ContentSize(size1);
		}
		//------------------------------------------------------------------------------------
		[JavaFlags(4), JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		override public void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// The order of writes must match recalculateContentSize and decodeContent; a null
			// required field fails here with EncodingException instead of producing a partial
			// sequence.
			if (this.version == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo version nao pode ser nulo");
			this.version._encode(encoder);
			
			if (this.messageImprint == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo messageImprint nao pode ser nulo");
			this.messageImprint._encode(encoder);
			
			if (this.reqPolicy != null)
				this.reqPolicy._encode(encoder);
			
			if (this.nonce != null)
				this.nonce._encode(encoder);
			
			if (this.certReq == null)
				throw new br.com.prinodor.asn1.EncodingException(
					"Campo certReq nao pode ser nulo");
			if (!this.certReq.Equals(CERT_REQ_DEFAULT))
				this.certReq._encode(encoder);
			
			if (this.extensions != null)
				this.extensions.encode(encoder, false, EXTENSIONS_TAG);
		}
		//------------------------------------------------------------------------------------
		[JavaFlags(4), JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		override public void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Absolute position where this sequence's content ends; it is checked after each field
			// to tell trailing optional fields apart from data that belongs to whatever follows.
			int end = decoder.getPosition() + length;
			
			
			if (this.version == null)
				this.version = new ASN1Integer();
			this.version._decode(decoder);
			
			
			if (this.messageImprint == null)
				this.messageImprint = new MessageImprint();
			this.messageImprint._decode(decoder);
			
			// If the content ends after the two required fields, every optional field is reset, so
			// values left over from an earlier decode or from setters do not survive.
			if (decoder.getPosition() >= end) {
				this.reqPolicy = null;
				this.nonce = null;
				this.certReq = CERT_REQ_DEFAULT;
				this.extensions = null;
				return;
			}
			
			// An optional field is read only when the next tag matches its prototype; otherwise it
			// is cleared and the same tag is tried against the next field.
			if (REQ_POLICY_PROTO.hasTag(decoder.peekTag()))
			{
				if (this.reqPolicy == null)
					this.reqPolicy = new TSAPolicyId();
				this.reqPolicy._decode(decoder);
			} 
			else this.reqPolicy = null;
			
			if (decoder.getPosition() >= end) {
				this.nonce = null;
				this.certReq = CERT_REQ_DEFAULT;
				this.extensions = null;
				return;
			}
			
			if (NONCE_PROTO.hasTag(decoder.peekTag()))
			{
				if (this.nonce == null)
					this.nonce = new ASN1Integer();
				this.nonce._decode(decoder);
			} 
			else this.nonce = null;
			
			if (decoder.getPosition() >= end) {
				this.certReq = CERT_REQ_DEFAULT;
				this.extensions = null;
				return;
			}
			
			if (CERT_REQ_PROTO.hasTag(decoder.peekTag()))
			{
				// If certReq still refers to the shared static default, a fresh object is made
				// first, so decoding never writes into the instance that every TimeStampReq
				// shares.
				if (this.certReq == null || (System.Object) this.certReq == (System.Object) CERT_REQ_DEFAULT)
					this.certReq = new ASN1Boolean();
				this.certReq._decode(decoder);
			} 
			else this.certReq = CERT_REQ_DEFAULT;
			
			
			if (decoder.getPosition() >= end) {
				this.extensions = null;
				return;
			}
			// Extensions are recognised by comparing the peeked tag with EXTENSIONS_TAG directly,
			// since they carry the context tag rather than a prototype's own tag.
			if (decoder.peekTag().Equals(EXTENSIONS_TAG))
			{
				if (this.extensions == null)
					this.extensions = new Extensions();
				this.extensions.decode(decoder, false, EXTENSIONS_TAG);
			} 
			else this.extensions = null;
		}
		//------------------------------------------------------------------------------------
		override public void toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Appends a nested dump in which each field's line is indented by tab plus two spaces;
			// absent fields are printed as null.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq TimeStampReq : \n").ToString());
			
			if (this.version != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  version :").ToString());
				((ASN1Integer) version).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   version : null\n").ToString());
			
			if (this.messageImprint != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  messageImprint :").ToString());
				((MessageImprint) messageImprint).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   messageImprint : null\n").ToString());
			
			if (this.reqPolicy != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  reqPolicy :").ToString());
				((ASN1ObjectIdentifier) reqPolicy).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   reqPolicy : null\n").ToString());
			
			if (this.nonce != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  nonce :").ToString());
				((ASN1Integer) nonce).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   nonce : null\n").ToString());
			
			if (this.certReq != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  certReq :").ToString());
				((ASN1Boolean) certReq).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   certReq : null\n").ToString());
			
			if (this.extensions != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  extensions :").ToString());
				((ASN1SequenceOf) extensions).toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   extensions : null\n").ToString());
		}
		//------------------------------------------------------------------------------------
		//    Acessores, modificadores, etc.

		virtual public TimeStampReq setVersion(ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException(
					"Valor nulo nao aceito em version");
			// Wraps the argument's value in a new ASN1Integer instead of keeping the caller's
			// object.
			this.version = new ASN1Integer(version.getValue());
			return this;
		}
		
		virtual public TimeStampReq setVersion(BigInteger version)
		{
			if ((System.Object) version == null)
				throw new java.lang.IllegalArgumentException(
					"Valor nulo nao aceito em version");
			this.version = new ASN1Integer(version);
			return this;
		}
		
		/// <summary>
		/// Takes a primitive, so it needs no null check, unlike the two overloads above.
		/// </summary>
		virtual public TimeStampReq setVersion(long version)
		{
			this.version = new ASN1Integer(version);
			return this;
		}
		
		virtual public ASN1Integer getVersion()
		{
			return this.version;
		}
		//------------------------------------------------------------------------------------
		virtual public TimeStampReq setMessageImprint(MessageImprint messageImprint)
		{
			if (messageImprint == null)
				throw new java.lang.IllegalArgumentException(
					"Valor nulo nao aceito em messageImprint");
			// Unlike version, the caller's MessageImprint object is stored as is.
			this.messageImprint = messageImprint;
			return this;
		}
		
		virtual public MessageImprint getMessageImprint()
		{
			return this.messageImprint;
		}
		//------------------------------------------------------------------------------------
		virtual public TimeStampReq setReqPolicy(ASN1ObjectIdentifier reqPolicy)
		{
			// Builds a TSAPolicyId from the identifier's ID, so the field always holds a
			// TSAPolicyId and decodeContent's prototype tag test applies to it.
			this.reqPolicy = new TSAPolicyId(reqPolicy.getID());
			return this;
		}
		
		virtual public TimeStampReq setReqPolicy(System.Int32[] oid)
		{
			this.reqPolicy = new TSAPolicyId(oid);
			return this;
		}
		
		virtual public TimeStampReq setReqPolicy(ASN1ObjectIdentifier prefix, System.Int32[] oid)
		{
			this.reqPolicy = new TSAPolicyId(prefix, oid);
			return this;
		}
		
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public TimeStampReq setReqPolicy(System.String oid)
		{
			this.reqPolicy = new TSAPolicyId(oid);
			return this;
		}
		
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public TimeStampReq setReqPolicy(ASN1ObjectIdentifier prefix, System.String oid)
		{
			this.reqPolicy = new TSAPolicyId(prefix, oid);
			return this;
		}
		
		virtual public TSAPolicyId getReqPolicy()
		{
			return this.reqPolicy;
		}
		
		/// <summary>
		/// True when reqPolicy is set; a cleared policy is left out by sizing, encoding and
		/// toString alike.
		/// </summary>
		virtual public bool hasReqPolicy()
		{
			int isSet;
			if (this.reqPolicy == null)
				isSet = 0;
			else
				isSet = 1;
			return (isSet != 0);
		}
		
		virtual public TimeStampReq removeReqPolicy()
		{
			this.reqPolicy = null;
			return this;
		}
		//------------------------------------------------------------------------------------
		virtual public TimeStampReq setNonce(ASN1Integer nonce)
		{
			// Like setVersion, this stores a new ASN1Integer holding the argument's value.
			this.nonce = new ASN1Integer(nonce.getValue());
			return this;
		}
		
		virtual public TimeStampReq setNonce(BigInteger nonce)
		{
			this.nonce = new ASN1Integer(nonce);
			return this;
		}
		
		virtual public TimeStampReq setNonce(long nonce)
		{
			this.nonce = new ASN1Integer(nonce);
			return this;
		}
		
		virtual public ASN1Integer getNonce()
		{
			return this.nonce;
		}
		
		virtual public bool hasNonce()
		{
			int isSet;
			if (this.nonce == null)
				isSet = 0;
			else
				isSet = 1;
			return (isSet != 0);
		}
		
		virtual public TimeStampReq removeNonce()
		{
			this.nonce = null;
			return this;
		}
		//------------------------------------------------------------------------------------
		virtual public TimeStampReq setCertReq(bool certReq)
		{
			// Passing false gives a value that compares equal to the default, so it is left out
			// when the request is encoded.
			this.certReq = new ASN1Boolean(certReq);
			return this;
		}
		
		virtual public ASN1Boolean getCertReq()
		{
			return this.certReq;
		}
		//------------------------------------------------------------------------------------
		virtual public TimeStampReq setExtensions(Extensions extensions)
		{
			// Passing null has the same effect as removeExtensions.
			this.extensions = extensions;
			return this;
		}
		
		virtual public Extensions getExtensions()
		{
			return this.extensions;
		}
		
		virtual public bool hasExtensions()
		{
			int isSet;
			if (this.extensions == null)
				isSet = 0;
			else
				isSet = 1;
			return (isSet != 0);
		}
		
		virtual public TimeStampReq removeExtensions()
		{
			this.extensions = null;
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]		
		virtual public void accept(PKIXTSPVisitor visitor)
		{
			// Double dispatch: the visitor's overload for TimeStampReq gets this instance.
			visitor.visit(this);
		}
		public TimeStampReq()
		{
			// Gives each instance its own shallow copy of the default through reflection, so
			// decodeContent, which checks certReq by reference against the shared default, decodes
			// into this copy instead of allocating a new one.
			this.certReq = (ASN1Boolean) typeof(System.Object)
				.GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(CERT_REQ_DEFAULT, null);
		}
	}
}
