/*
 * Holds a five-part sequence of a tagged request, a ContentInfo, two algorithm identifiers and a
 * witness octet string, and converts it to and from encoded form. Sizing, encoding and decoding
 * all handle the fields in the order request, cms, thePOPAlgID, witnessAlgID, witness. That order
 * differs from the field declaration order, so any reordering must be made in all three methods
 * together. Every field is required: sizing and encoding throw on the first null one they reach,
 * and every setter rejects null. toString prints the fields in the same order with indentation,
 * and accept passes the object to a visitor.
 */
using com.ms.vjsharp.cor;
using java.lang;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cms.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.ems.asn1
{
	public partial class EncryptedPOP : ASN1Sequence
	{
		/// <summary>
		/// The declaration order here is not the wire order. cms is sized, encoded and decoded
		/// second, right after request.
		/// </summary>
		private TaggedRequest request;
		private AlgorithmIdentifier thePOPAlgID;
		private AlgorithmIdentifier witnessAlgID;
		private ASN1OctetString witness;
		private ContentInfo cms;

		[JavaFlags(4)]
		public override void recalculateContentSize(Encoder encoder)
		{
			// Sum of the five children's freshly recalculated sizes, taken in wire order. For
			// example, children of 40, 300, 15, 15 and 34 bytes give 404.
			int num = 0;
			if (request == null)
			{
				// A null field stops sizing with a RuntimeException before any later field is
				// measured, and set_ContentSize is not reached.
				throw new RuntimeException("Campo request nao pode ser nulo");
			}
			((ASN1Object)request)._recalculateSize(encoder);
			num += ((ASN1Object)request).get_Size();
			if (cms == null)
			{
				throw new RuntimeException("Campo cms nao pode ser nulo");
			}
			((ASN1Object)cms)._recalculateSize(encoder);
			num += ((ASN1Object)cms).get_Size();
			if (thePOPAlgID == null)
			{
				throw new RuntimeException("Campo thePOPAlgID nao pode ser nulo");
			}
			((ASN1Object)thePOPAlgID)._recalculateSize(encoder);
			num += ((ASN1Object)thePOPAlgID).get_Size();
			if (witnessAlgID == null)
			{
				throw new RuntimeException("Campo witnessAlgID nao pode ser nulo");
			}
			((ASN1Object)witnessAlgID)._recalculateSize(encoder);
			num += ((ASN1Object)witnessAlgID).get_Size();
			if (witness == null)
			{
				throw new RuntimeException("Campo witness nao pode ser nulo");
			}
			((ASN1Object)witness)._recalculateSize(encoder);
			num += ((ASN1Object)witness).get_Size();
			((ASN1Object)this).set_ContentSize(num);
		}

		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(Encoder encoder)
		{
			// Children are written straight to the encoder in the same order as sizing. If a later
			// field is null, the earlier ones have already been written when the EncodingException
			// is thrown.
			if (request == null)
			{
				throw new EncodingException("Campo request nao pode ser nulo");
			}
			((ASN1Object)request)._encode(encoder);
			if (cms == null)
			{
				throw new EncodingException("Campo cms nao pode ser nulo");
			}
			((ASN1Object)cms)._encode(encoder);
			if (thePOPAlgID == null)
			{
				throw new EncodingException("Campo thePOPAlgID nao pode ser nulo");
			}
			((ASN1Object)thePOPAlgID)._encode(encoder);
			if (witnessAlgID == null)
			{
				throw new EncodingException("Campo witnessAlgID nao pode ser nulo");
			}
			((ASN1Object)witnessAlgID)._encode(encoder);
			if (witness == null)
			{
				throw new EncodingException("Campo witness nao pode ser nulo");
			}
			((ASN1Object)witness)._encode(encoder);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void decodeContent(Decoder decoder, int length)
		{
			// Reads all five fields in wire order with no optional handling, since all are
			// required. Existing child objects are reused and decoded into; only null ones are
			// created first.
			if (request == null)
			{
				request = new TaggedRequest();
			}
			((ASN1Object)request)._decode(decoder);
			if (cms == null)
			{
				cms = new ContentInfo();
			}
			((ASN1Object)cms)._decode(decoder);
			if (thePOPAlgID == null)
			{
				thePOPAlgID = new AlgorithmIdentifier();
			}
			((ASN1Object)thePOPAlgID)._decode(decoder);
			if (witnessAlgID == null)
			{
				witnessAlgID = new AlgorithmIdentifier();
			}
			((ASN1Object)witnessAlgID)._decode(decoder);
			if (witness == null)
			{
				witness = new ASN1OctetString();
			}
			((ASN1Object)witness)._decode(decoder);
		}

		public override void toString(string tab, StringBuffer sb)
		{
			// Output order matches the wire order. A null field prints a "null" line with three
			// leading spaces instead of calling into the child.
			sb.append(new StringBuffer().append(tab).append("[seq EncryptedPOP : \n").ToString());
			if (request != null)
			{
				sb.append(new StringBuffer().append(tab).append("  request :").ToString());
				request.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   request : null\n").ToString());
			}
			if (cms != null)
			{
				sb.append(new StringBuffer().append(tab).append("  cms :").ToString());
				cms.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   cms : null\n").ToString());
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
			if (witnessAlgID != null)
			{
				sb.append(new StringBuffer().append(tab).append("  witnessAlgID :").ToString());
				witnessAlgID.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   witnessAlgID : null\n").ToString());
			}
			if (witness != null)
			{
				sb.append(new StringBuffer().append(tab).append("  witness :").ToString());
				witness.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
			{
				sb.append(new StringBuffer().append(tab).append("   witness : null\n").ToString());
			}
		}

		/// <summary>
		/// The object setters store the given instance itself and return this, so calls can be
		/// chained.
		/// </summary>
		public virtual EncryptedPOP setRequest(TaggedRequest request)
		{
			if (request == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em request");
			}
			this.request = request;
			return this;
		}

		public virtual TaggedRequest getRequest()
		{
			return request;
		}

		public virtual EncryptedPOP setCms(ContentInfo cms)
		{
			if (cms == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em cms");
			}
			this.cms = cms;
			return this;
		}

		public virtual ContentInfo getCms()
		{
			return cms;
		}

		public virtual EncryptedPOP setThePOPAlgID(AlgorithmIdentifier thePOPAlgID)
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

		public virtual EncryptedPOP setWitnessAlgID(AlgorithmIdentifier witnessAlgID)
		{
			if (witnessAlgID == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em witnessAlgID");
			}
			this.witnessAlgID = witnessAlgID;
			return this;
		}

		public virtual AlgorithmIdentifier getWitnessAlgID()
		{
			return witnessAlgID;
		}

		public virtual EncryptedPOP setWitness(ASN1OctetString witness)
		{
			if (witness == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em witness");
			}
			this.witness = witness;
			return this;
		}

		/// <summary>
		/// The byte array, ASN1Object and ByteSource overloads each build a new ASN1OctetString
		/// around the argument. Passing null to any of them throws IllegalArgumentException.
		/// </summary>
		public virtual EncryptedPOP setWitness(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em witness");
			}
			witness = new ASN1OctetString(bytes);
			return this;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public virtual EncryptedPOP setWitness(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em witness");
			}
			witness = new ASN1OctetString(@object);
			return this;
		}

		public virtual EncryptedPOP setWitness(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em witness");
			}
			witness = new ASN1OctetString(byteSource);
			return this;
		}

		public virtual ASN1OctetString getWitness()
		{
			return witness;
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(EnrollmentMessageSyntaxVisitor visitor)
		{
			// The visitor overload is chosen for the static type EncryptedPOP.
			visitor.visit(this);
		}

		public EncryptedPOP()
		{
		}
	}
}
