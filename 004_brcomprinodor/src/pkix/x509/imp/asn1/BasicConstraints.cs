/*
 * Models a sequence with a boolean cA, which defaults to false, and an optional integer
 * pathLenConstraint, and computes, writes and reads its content. recalculateContentSize and
 * encodeContent use the same inclusion test, so the computed length matches the bytes written. cA
 * is left out when it equals the default, unless it was read as an explicit value. decodeContent
 * fills cA, _cA and pathLenConstraint from the decoder; the setters replace them with new wrapper
 * objects.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class BasicConstraints:ASN1Sequence
	{
		/// <summary>
		/// Shared false value. It is both the comparison for leaving cA out and, after decoding
		/// input with no cA, the stored cA itself.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1Boolean CA_DEFAULT = new br.com.prinodor.asn1.ASN1Boolean(false);
		private ASN1Boolean cA;
		/// <summary>
		/// Set only by decodeContent, to a clone of the decoded cA. When it equals the default, a
		/// false that appeared explicitly in the input is still written back out.
		/// </summary>
		private ASN1Boolean _cA;
		private ASN1Integer pathLenConstraint;
		/// <summary>
		/// Kept only so that its hasTag can test the peeked tag during decoding.
		/// </summary>
		private static readonly ASN1Boolean CA_PROTO = new ASN1Boolean();
		private static readonly ASN1Integer PATH_LEN_CONSTRAINT_PROTO = new ASN1Integer();
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			if (cA == null)
				throw new java.lang.RuntimeException("Campo cA nao pode ser nulo");
			// Example: a new object holds false and _cA is null, so cA adds nothing and the size
			// stays 0 unless pathLenConstraint is set.
			if (!cA.Equals(CA_DEFAULT) || (_cA != null && _cA.Equals(CA_DEFAULT)))
			{
				cA._recalculateSize(encoder);
				contentSize += cA.get_Size();
			}
			if (pathLenConstraint != null)
			{
				pathLenConstraint._recalculateSize(encoder);
				contentSize += pathLenConstraint.get_Size();
			}
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  encodeContent(Encoder encoder)
		{
			if (cA == null)
				throw new EncodingException("Campo cA nao pode ser nulo");
			if (!cA.Equals(CA_DEFAULT) || (_cA != null && _cA.Equals(CA_DEFAULT)))
				cA._encode(encoder);
			if (pathLenConstraint != null)
				pathLenConstraint._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  decodeContent(Decoder decoder, int length)
		{
			// A negative length makes the limit test below always false, so only an end-of-content
			// tag ends the content. With position 10 and length 6, the limit is 16.
			int limit = decoder.getPosition() + length;
			if (((length >= 0) && (decoder.getPosition() >= limit)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				cA = CA_DEFAULT;
				pathLenConstraint = null;
			}
			else
			{
				if (CA_PROTO.hasTag(decoder.peekTag()))
				{
					// Decoding into CA_DEFAULT would write into the shared static object, so a
					// fresh ASN1Boolean takes its place first.
					if (cA == null || (System.Object) cA == (System.Object) CA_DEFAULT)
						cA = new ASN1Boolean();
					cA._decode(decoder);
					_cA = (ASN1Boolean) cA.Clone();
				}
				else
					cA = CA_DEFAULT;
				
				// The limit is checked again because cA may have used up the whole content.
				if (((length >= 0) && (decoder.getPosition() >= limit)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
					pathLenConstraint = null;
				else
				{
					// A tag that is not an integer leaves pathLenConstraint null and is not
					// consumed here.
					if (PATH_LEN_CONSTRAINT_PROTO.hasTag(decoder.peekTag()))
					{
						if (pathLenConstraint == null)
							pathLenConstraint = new ASN1Integer();
						pathLenConstraint._decode(decoder);
					}
					else
						pathLenConstraint = null;
				}
			}
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq BasicConstraints : \n").ToString());
			if (cA != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  cA :").ToString());
				cA.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   cA : null\n").ToString());
			if (pathLenConstraint != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  pathLenConstraint :").ToString());
				pathLenConstraint.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   pathLenConstraint : null\n").ToString());
		}
		
		public virtual BasicConstraints setCA(System.Boolean cA)
		{
			this.cA = new ASN1Boolean(cA);
			return this;
		}
		
		public virtual ASN1Boolean getCA()
		{
			return cA;
		}
		
		public virtual BasicConstraints setPathLenConstraint(ASN1Integer pathLenConstraint)
		{
			// Only the value is passed on, so the caller's object itself is not stored. A null
			// argument throws NullReferenceException.
			this.pathLenConstraint = new ASN1Integer(pathLenConstraint.getValue());
			return this;
		}
		
		public virtual BasicConstraints setPathLenConstraint(BigInteger pathLenConstraint)
		{
			this.pathLenConstraint = new ASN1Integer(pathLenConstraint);
			return this;
		}
		
		public virtual BasicConstraints setPathLenConstraint(long pathLenConstraint)
		{
			this.pathLenConstraint = new ASN1Integer(pathLenConstraint);
			return this;
		}
		
		public virtual ASN1Integer getPathLenConstraint()
		{
			return pathLenConstraint;
		}
		
		public virtual bool hasPathLenConstraint()
		{
			return pathLenConstraint != null;
		}
		
		public virtual BasicConstraints removePathLenConstraint()
		{
			pathLenConstraint = null;
			return this;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		/// <summary>
		/// A private clone of false lets a new object pass the null check in the size and encode
		/// steps while still leaving cA out.
		/// </summary>
		public BasicConstraints():base()
		{
			cA = (ASN1Boolean) CA_DEFAULT.Clone();
		}
	}
}
