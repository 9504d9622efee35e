/*
 * Models a status report as an ASN.1 SEQUENCE with a required status integer, followed by an
 * optional free-text string and an optional failure-info bit string. Unlike PKIMessage, the
 * optional fields carry no tag of their own. decodeContent therefore tells them apart by asking
 * static prototype objects whether the next tag belongs to their type. Sizing, encoding and
 * decoding all take the fields in the order status, statusString, failInfo. The status setters
 * always store a new PKIStatus built from the given value, while the optional setters store the
 * given object or null.
 */
using System;

using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public partial class PKIStatusInfo : br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Required field: sizing and encoding throw when it is null, and no remove method exists
		/// for it.
		/// </summary>
		private br.com.prinodor.pkix.cmp.asn1.PKIStatus status;
		private br.com.prinodor.pkix.cmp.asn1.PKIFreeText statusString;
		private br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo failInfo;
		/// <summary>
		/// Prototype used only for its tag in decodeContent; this class never stores, encodes or
		/// changes it.
		/// </summary>
		private static readonly br.com.prinodor.pkix.cmp.asn1.PKIFreeText STATUS_STRING_PROTO = new br.com.prinodor.pkix.cmp.asn1.PKIFreeText();
		/// <summary>
		/// Prototype for the failInfo tag check, used the same way as STATUS_STRING_PROTO.
		/// </summary>
		private static readonly br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo FAIL_INFO_PROTO = new br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo();
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Sum of get_Size over the present children, each recalculated first; the sum is
			// stored as the content size.
			int a = 0;
			if (status == null) throw new RuntimeException("Campo status nao pode ser nulo");
			((ASN1Object) status)._recalculateSize(encoder);
			a += ((ASN1Object) status).get_Size();
			if (statusString != null)
			{
				((ASN1Object) statusString)._recalculateSize(encoder);
				a += ((ASN1Object) statusString).get_Size();
			}
			if (failInfo != null)
			{
				((ASN1Object) failInfo)._recalculateSize(encoder);
				a += ((ASN1Object) failInfo).get_Size();
			}
			((ASN1Object) this).set_ContentSize(a);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (status == null) throw new EncodingException("Campo status nao pode ser nulo");
			((ASN1Object) status)._encode(encoder);
			// No explicit tag is added for the optional fields, so they are written with their own
			// tags in a fixed order.
			if (statusString != null) ((ASN1Object) statusString)._encode(encoder);
			if (failInfo != null) ((ASN1Object) failInfo)._encode(encoder);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// End offset of the content; for example, position 20 plus length 12 gives 32. A
			// negative length leaves only the end-of-content check to stop decoding.
			int a = decoder.getPosition() + length;
			if (status == null) status = new br.com.prinodor.pkix.cmp.asn1.PKIStatus();
			((ASN1Object) status)._decode(decoder);
			// Parsed as (length known and offset 32 reached) or (end-of-content next); either way,
			// nothing after status is present.
			if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				statusString = null;
				failInfo = null;
			}
			else
			{
				// If the next tag is not a free-text tag, statusString is absent, and the same
				// element is offered to the failInfo check below.
				if (((ASN1Object) STATUS_STRING_PROTO).hasTag(decoder.peekTag()))
				{
					if (statusString == null) statusString = new br.com.prinodor.pkix.cmp.asn1.PKIFreeText();
					((ASN1Object) statusString)._decode(decoder);
				}
				else statusString = null;
				// The end check is repeated because statusString may have used up the remaining
				// content.
				if (length >= 0 && decoder.getPosition() >= a || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)) failInfo = null;
				else if (((ASN1Object) FAIL_INFO_PROTO).hasTag(decoder.peekTag()))
				{
					if (failInfo == null) failInfo = new br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo();
					((ASN1Object) failInfo)._decode(decoder);
				}
				else failInfo = null;
			}
		}
		/// <summary>
		/// Prints each field indented two spaces more than tab, or "null" for an absent field.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq PKIStatusInfo : \n").ToString());
			if (status != null)
			{
				sb.append(new StringBuffer().append(tab).append("  status :").ToString());
				((ASN1Integer) status).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   status : null\n").ToString());
			if (statusString != null)
			{
				sb.append(new StringBuffer().append(tab).append("  statusString :").ToString());
				((ASN1SequenceOf) statusString).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   statusString : null\n").ToString());
			if (failInfo != null)
			{
				sb.append(new StringBuffer().append(tab).append("  failInfo :").ToString());
				((FlagBitString) failInfo).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   failInfo : null\n").ToString());
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo setStatus(br.com.prinodor.asn1.ASN1Integer status)
		{
			if (status == null) throw new IllegalArgumentException("Valor nulo nao aceito em status");
			// The argument object itself is not kept; its value is wrapped in a new PKIStatus, so
			// the field always holds that type.
			this.status = new br.com.prinodor.pkix.cmp.asn1.PKIStatus(status.getValue());
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo setStatus(br.com.prinodor.math.BigInteger status)
		{
			// The cast to object makes this a reference test, so no == operator defined on
			// BigInteger is used.
			if ((object) status == null) throw new IllegalArgumentException("Valor nulo nao aceito em status");
			this.status = new br.com.prinodor.pkix.cmp.asn1.PKIStatus(status);
			return this;
		}
		/// <summary>
		/// No null check is needed, since a long cannot be null.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo setStatus(long status)
		{
			this.status = new br.com.prinodor.pkix.cmp.asn1.PKIStatus(status);
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatus getStatus()
		{
			return status;
		}
		/// <summary>
		/// Null is accepted and leaves the field out, just as removeStatusString does.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo setStatusString(br.com.prinodor.pkix.cmp.asn1.PKIFreeText statusString)
		{
			this.statusString = statusString;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIFreeText getStatusString()
		{
			return statusString;
		}
		/// <summary>
		/// True exactly when statusString is non-null, and so will be encoded.
		/// </summary>
		public virtual bool hasStatusString()
		{
			int a;
			if (statusString == null) a = 0;
			else a = 1;
			return a != 0;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo removeStatusString()
		{
			statusString = null;
			return this;
		}
		/// <summary>
		/// Null is accepted and leaves the field out, just as removeFailInfo does.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo setFailInfo(br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo failInfo)
		{
			this.failInfo = failInfo;
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIFailureInfo getFailInfo()
		{
			return failInfo;
		}
		public virtual bool hasFailInfo()
		{
			int a;
			if (failInfo == null) a = 0;
			else a = 1;
			return a != 0;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.PKIStatusInfo removeFailInfo()
		{
			failInfo = null;
			return this;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for PKIStatusInfo.
			visitor.visit(this);
		}
		public PKIStatusInfo() : base()
		{
		}
	}
}
