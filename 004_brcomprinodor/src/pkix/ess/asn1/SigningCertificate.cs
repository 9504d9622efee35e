/*
 * Models a SEQUENCE made of a required certs element followed by an optional policies element,
 * both coded with their own tags. Sizing and encoding skip policies when it is null. On decode,
 * policies is read only if content remains and the next tag is one that a Policies prototype
 * accepts.
 */
using System;
using System.Text;
using br.com.prinodor.asn1;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.ocsp.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ess.asn1
{
	
	/// <summary>Description of the class SigningCertificate</summary>
	public partial class SigningCertificate : ASN1Sequence
	{
		/// <summary>
		/// Required; the size and encode methods throw if it is null.
		/// </summary>
		private Certs certs;
		private Policies policies;
		/// <summary>
		/// Shared empty prototype used only to ask whether a peeked tag belongs to Policies during
		/// decoding.
		/// </summary>
		private static readonly Policies POLICIES_PROTO = new Policies();
		public override void  recalculateContentSize(Encoder encoder)
		{
			int newSize = 0;
			
			// certs
			if (certs == null)
				throw new java.lang.RuntimeException("Campo certs nao pode ser nulo");
			certs._recalculateSize(encoder);
			newSize += certs.get_Size();
			
			// policies
			if (policies != null)
			{
				policies._recalculateSize(encoder);
				newSize += policies.get_Size();
			}
			
			set_ContentSize(newSize);
		}
		
		public override void  encodeContent(Encoder encoder)
		{
			
			// certs
			if (certs == null)
				throw new EncodingException("Campo certs nao pode ser nulo");
			certs._encode(encoder);
			
			// policies
			if (policies != null)
				policies._encode(encoder);
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			// A known length sets an end position; a negative length leaves only the
			// end-of-content tag to mark the end. Policies becomes null at the end or on a foreign
			// tag, so a decode into a reused instance clears stale policies.
			int posEnd = decoder.getPosition() + length;
			// certs
			if (certs == null)
				certs = new Certs();
			certs._decode(decoder);
			
			// policies
			if ((length >= 0 && decoder.getPosition() >= posEnd) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
				policies = null;
			else if (POLICIES_PROTO.hasTag(decoder.peekTag()))
			{
				// Reuses an existing Policies object when one is already attached.
				if (policies == null)
					policies = new Policies();
				policies._decode(decoder);
			}
			else
				policies = null;
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq SigningCertificate : \n");
			
			if (certs != null)
			{
				sb.append(tab + "  certs :");
				certs.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   certs : null\n");
			}
			
			if (policies != null)
			{
				sb.append(tab + "  policies :");
				policies.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   policies : null\n");
			}
		}
		
		
		public virtual SigningCertificate setCerts(Certs certs)
		{
			if (certs == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certs");
			// Keeps the caller's object by reference, so later changes to it show up in this
			// sequence.
			this.certs = certs;
			return this;
		}
		
		public virtual Certs getCerts()
		{
			return certs;
		}
		
		
		public virtual SigningCertificate setPolicies(Policies policies)
		{
			// Accepts null, which has the same effect as removePolicies.
			this.policies = policies;
			return this;
		}
		public virtual Policies getPolicies()
		{
			return policies;
		}
		public virtual bool hasPolicies()
		{
			return ((policies) != null)?true:false;
		}
		public virtual SigningCertificate removePolicies()
		{
			this.policies = null;
			return this;
		}
		
		
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
