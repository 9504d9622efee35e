/*
 * Represents a status entry as an ASN.1 SEQUENCE: a required certHash octet string and a required
 * certReqId integer, then an optional statusInfo. Sizing and encoding follow that order, throwing
 * when a required field is null and leaving out a null statusInfo. Decoding reads the two required
 * fields, then reads statusInfo only if content remains and the next tag matches the static
 * prototype; otherwise it clears statusInfo. The certHash setters refuse null, while statusInfo
 * may be set to null or removed.
 */
using System;
using System.Text;
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class CertStatus : br.com.prinodor.asn1.ASN1Sequence
	{
		private br.com.prinodor.asn1.ASN1OctetString certHash;
		private br.com.prinodor.asn1.ASN1Integer certReqId;
		private PKIStatusInfo statusInfo;
		/// <summary>
		/// This prototype tests the next tag for statusInfo, so no new PKIStatusInfo is made for
		/// each check.
		/// </summary>
		private static readonly PKIStatusInfo STATUS_INFO_PROTO = new PKIStatusInfo();
		
		#region Atributos
		
		
		#endregion Atributos
		
		#region Construtores
		
		public CertStatus()
		{
		}
		
		#endregion Construtores
		
		#region Metodos
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Sums the full field sizes. A null statusInfo adds nothing, matching encodeContent,
			// which also leaves it out.
			int sz = 0;
			if (certHash == null)
				throw new java.lang.RuntimeException("Campo certHash nao pode ser nulo");
			certHash._recalculateSize(encoder);
			sz += certHash.get_Size();
			if (certReqId == null)
				throw new java.lang.RuntimeException("Campo certReqId nao pode ser nulo");
			certReqId._recalculateSize(encoder);
			sz += certReqId.get_Size();
			if (statusInfo != null)
			{
				statusInfo._recalculateSize(encoder);
				sz += statusInfo.get_Size();
			}
			set_ContentSize(sz);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override  void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (certHash == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo certHash nao pode ser nulo");
			certHash._encode(encoder);
			if (certReqId == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo certReqId nao pode ser nulo");
			certReqId._encode(encoder);
			if (statusInfo != null)
				statusInfo._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// end_pos is the content end for a definite length. For example, position 40 with
			// length 12 gives 52, and if certReqId ends at 52, statusInfo is cleared.
			int end_pos = decoder.getPosition() + length;
			if (certHash == null)
				certHash = new br.com.prinodor.asn1.ASN1OctetString();
			certHash._decode(decoder);
			if (certReqId == null)
				certReqId = new br.com.prinodor.asn1.ASN1Integer();
			certReqId._decode(decoder);
			// Stops when a non-negative length is used up or an end-of-contents tag comes next, so
			// statusInfo is cleared rather than left over from an earlier decode.
			if ((length >= 0 && decoder.getPosition() >= end_pos) || (decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)))
			{
				statusInfo = null;
				return ;
			}
			// decode ASN1 OPTIONAL field PKIStatusInfo statusInfo      
			if (STATUS_INFO_PROTO.hasTag(decoder.peekTag()))
			{
				// Reuses an existing object. When the tag does not match, the field is cleared
				// instead, because the next element is not a statusInfo.
				if (statusInfo == null)
					statusInfo = new PKIStatusInfo();
				statusInfo._decode(decoder);
			}
			else
				statusInfo = null;
		}
		
		public override  void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			// Prints each field on its own labelled line at the given indent, writing null for
			// absent fields.
			sb.append(tab + "[seq CertStatus : \n");
			if (certHash != null)
			{
				sb.append(tab + "  certHash :");
				(certHash).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   certHash : null\n");
			if (certReqId != null)
			{
				sb.append(tab + "  certReqId :");
				(certReqId).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   certReqId : null\n");
			if (statusInfo != null)
			{
				sb.append(tab + "  statusInfo :");
				(statusInfo).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   statusInfo : null\n");
		}
		
		public virtual CertStatus setCertHash(br.com.prinodor.asn1.ASN1OctetString certHash)
		{
			if (certHash == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certHash");
			this.certHash = certHash;
			return this;
		}
		
		/// <summary>
		/// The byte, object and byte-source overloads wrap their input in a new octet string after
		/// the null check.
		/// </summary>
		public virtual CertStatus setCertHash(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certHash");
			certHash = new br.com.prinodor.asn1.ASN1OctetString(bytes);
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual CertStatus setCertHash(br.com.prinodor.asn1.ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certHash");
			certHash = new br.com.prinodor.asn1.ASN1OctetString(@object);
			return this;
		}
		
		public virtual CertStatus setCertHash(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certHash");
			certHash = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			return this;
		}
		
		public virtual br.com.prinodor.asn1.ASN1OctetString getCertHash()
		{
			return this.certHash;
		}
		
		public virtual CertStatus setCertReqId(br.com.prinodor.asn1.ASN1Integer certReqId)
		{
			if (certReqId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certReqId");
			// Builds a new integer from the argument's value instead of keeping the caller's
			// object.
			this.certReqId = new br.com.prinodor.asn1.ASN1Integer(certReqId.getValue());
			return this;
		}
		
		public virtual CertStatus setCertReqId(br.com.prinodor.math.BigInteger certReqId)
		{
			// Casting to object forces a reference null check, whatever operators BigInteger
			// defines.
			if ((object)certReqId == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em certReqId");
			this.certReqId = new br.com.prinodor.asn1.ASN1Integer(certReqId);
			return this;
		}
		
		public virtual CertStatus setCertReqId(long certReqId)
		{
			this.certReqId = new br.com.prinodor.asn1.ASN1Integer(certReqId);
			return this;
		}
		
		public virtual br.com.prinodor.asn1.ASN1Integer getCertReqId()
		{
			return this.certReqId;
		}
		
		public virtual CertStatus setStatusInfo(PKIStatusInfo statusInfo)
		{
			this.statusInfo = statusInfo;
			return this;
		}
		
		public virtual PKIStatusInfo getStatusInfo()
		{
			return this.statusInfo;
		}
		
		public virtual bool hasStatusInfo()
		{
			return (statusInfo != null) ? true : false;
		}
		
		public virtual CertStatus removeStatusInfo()
		{
			statusInfo = null;
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			// The visitor overload for CertStatus is chosen at compile time from the type of this.
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
