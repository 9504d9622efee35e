/*
 * Holds a three-part sequence of a body part identifier, an algorithm identifier and an octet
 * string, and converts it to and from encoded form. recalculateContentSize, encodeContent and
 * decodeContent all walk the fields in the same order: bodyPartID, thePOPAlgID, thePOP. Because of
 * that shared order, the encoded layout and the decoded layout match. All three fields are
 * required: sizing and encoding throw when any of them is null, and every setter with an object
 * argument rejects null. toString writes an indented dump field by field, and accept hands the
 * object to a visitor.
 */
using com.ms.vjsharp.cor;
using java.lang;

using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ems.asn1
{
	public partial class DecryptedPOP : ASN1Sequence
	{
		/// <summary>
		/// These fields are required. Each stays null until a setter or decodeContent fills it, and
		/// sizing or encoding the sequence while any is still null throws.
		/// </summary>
		private BodyPartID bodyPartID;
		private AlgorithmIdentifier thePOPAlgID;
		private ASN1OctetString thePOP;

		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// Running total of the children's encoded sizes. Each child recalculates its own size
			// before being read, so the sum reflects current values. For example, children of 3,
			// 15 and 22 bytes give a content size of 40.
			int num = 0;
			if (bodyPartID == null)
			{
				// Sizing reports a missing field as a RuntimeException, whereas encodeContent
				// reports the same case as an EncodingException. In both, set_ContentSize or later
				// fields are not reached.
				throw new RuntimeException("Campo bodyPartID nao pode ser nulo");
			}
			((ASN1Object)bodyPartID)._recalculateSize(encoder);
			num += ((ASN1Object)bodyPartID).get_Size();
			if (thePOPAlgID == null)
			{
				throw new RuntimeException("Campo thePOPAlgID nao pode ser nulo");
			}
			((ASN1Object)thePOPAlgID)._recalculateSize(encoder);
			num += ((ASN1Object)thePOPAlgID).get_Size();
			if (thePOP == null)
			{
				throw new RuntimeException("Campo thePOP nao pode ser nulo");
			}
			((ASN1Object)thePOP)._recalculateSize(encoder);
			num += ((ASN1Object)thePOP).get_Size();
			((ASN1Object)this).set_ContentSize(num);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			// Fields are written in the same order that decodeContent reads them back. Changing
			// the order here alone would break round trips.
			if (bodyPartID == null)
			{
				throw new EncodingException("Campo bodyPartID nao pode ser nulo");
			}
			((ASN1Object)bodyPartID)._encode(encoder);
			if (thePOPAlgID == null)
			{
				throw new EncodingException("Campo thePOPAlgID nao pode ser nulo");
			}
			((ASN1Object)thePOPAlgID)._encode(encoder);
			if (thePOP == null)
			{
				throw new EncodingException("Campo thePOP nao pode ser nulo");
			}
			((ASN1Object)thePOP)._encode(encoder);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(Decoder decoder, int length)
		{
			// An existing child object is reused and decoded into; only a null field gets a fresh
			// instance. Decoding therefore overwrites earlier values in place.
			if (bodyPartID == null)
			{
				bodyPartID = new BodyPartID();
			}
			((ASN1Object)bodyPartID)._decode(decoder);
			if (thePOPAlgID == null)
			{
				thePOPAlgID = new AlgorithmIdentifier();
			}
			((ASN1Object)thePOPAlgID)._decode(decoder);
			if (thePOP == null)
			{
				thePOP = new ASN1OctetString();
			}
			((ASN1Object)thePOP)._decode(decoder);
		}

		public override void toString(string tab, StringBuffer sb)
		{
			// Each field line gets the caller's indent plus two spaces, and the child prints
			// itself with that deeper indent, so nesting steps right by two spaces per level. A
			// null field prints a "null" line with three leading spaces instead of calling into
			// the child.
			sb.append(new StringBuffer().append(tab).append("[seq DecryptedPOP : \n").ToString());
			if (bodyPartID != null)
			{
				sb.append(new StringBuffer().append(tab).append("  bodyPartID :").ToString());
				bodyPartID.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   bodyPartID : null\n").ToString());
			}
			if (thePOPAlgID != null)
			{
				sb.append(new StringBuffer().append(tab).append("  thePOPAlgID :").ToString());
				thePOPAlgID.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   thePOPAlgID : null\n").ToString());
			}
			if (thePOP != null)
			{
				sb.append(new StringBuffer().append(tab).append("  thePOP :").ToString());
				thePOP.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   thePOP : null\n").ToString());
			}
		}

		public virtual DecryptedPOP setBodyPartID(ASN1Integer bodyPartID)
		{
			if (bodyPartID == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
			}
			// Stores a new BodyPartID built from the argument's value rather than the ASN1Integer
			// object that was passed in.
			this.bodyPartID = new BodyPartID(bodyPartID.getValue());
			return this;
		}

		public virtual DecryptedPOP setBodyPartID(BigInteger bodyPartID)
		{
			if (bodyPartID == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em bodyPartID");
			}
			this.bodyPartID = new BodyPartID(bodyPartID);
			return this;
		}

		/// <summary>
		/// A long cannot be null, so this overload needs no check.
		/// </summary>
		public virtual DecryptedPOP setBodyPartID(long bodyPartID)
		{
			this.bodyPartID = new BodyPartID(bodyPartID);
			return this;
		}

		public virtual BodyPartID getBodyPartID()
		{
			return bodyPartID;
		}

		public virtual DecryptedPOP setThePOPAlgID(AlgorithmIdentifier thePOPAlgID)
		{
			if (thePOPAlgID == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em thePOPAlgID");
			}
			this.thePOPAlgID = thePOPAlgID;
			return this;
		}

		public virtual AlgorithmIdentifier getThePOPAlgID()
		{
			return thePOPAlgID;
		}

		public virtual DecryptedPOP setThePOP(ASN1OctetString thePOP)
		{
			if (thePOP == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em thePOP");
			}
			this.thePOP = thePOP;
			return this;
		}

		/// <summary>
		/// The byte array, ASN1Object and ByteSource overloads each wrap their argument in a new
		/// ASN1OctetString. The ASN1Object overload is declared to throw EncodingException, which
		/// can only come from that constructor call.
		/// </summary>
		public virtual DecryptedPOP setThePOP(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em thePOP");
			}
			thePOP = new ASN1OctetString(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual DecryptedPOP setThePOP(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em thePOP");
			}
			thePOP = new ASN1OctetString(@object);
			return this;
		}

		public virtual DecryptedPOP setThePOP(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em thePOP");
			}
			thePOP = new ASN1OctetString(byteSource);
			return this;
		}

		public virtual ASN1OctetString getThePOP()
		{
			return thePOP;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
		{
			// visit(this) picks the visitor overload for DecryptedPOP at compile time, so each
			// sequence class supplies its own accept.
			visitor.visit(this);
		}

		public DecryptedPOP()
		{
		}
	}
}
