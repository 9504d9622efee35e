/*
 * Represents explicit elliptic-curve domain parameters as an ASN.1 SEQUENCE of version, fieldID,
 * curve, base, order and an optional cofactor, always processed in that order. The first five
 * fields are required: sizing and encoding throw when any of them is null, and both skip the
 * cofactor when it is absent. decodeContent always reads the five required fields, then uses the
 * remaining length and the next tag to decide whether a cofactor follows. Integer-valued setters
 * build fresh objects, while fieldID, curve and an ECPoint base are stored as given.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using System;
	using global::System.Collections;
	using System.Text;
	using global::com.ms.vjsharp.cor;
	using java.lang;
	using @string = System.String;


	using br.com.prinodor.asn1;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using br.com.prinodor.math;
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;

	public partial class ECParameters : ASN1Sequence
	{
		private ECPVer version;
		private FieldID fieldID;
		private Curve curve;
		private ECPoint @base;
		private ASN1Integer order;
		private ASN1Integer cofactor;
		/// <summary>
		/// An empty INTEGER used only to test whether the next tag belongs to an INTEGER. All
		/// instances share it, and it never holds decoded data.
		/// </summary>
		private static readonly ASN1Integer COFACTOR_PROTO = new ASN1Integer();
		/// <summary>
		/// Each child's size is refreshed before it is added, so the sum reflects the current field
		/// values. For example, sizes 3, 20, 40, 35 and 23 give 121, or 124 with a cofactor of size
		/// 3.
		/// </summary>
		[JavaFlags(4)]
		override public void recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			if (this.version == null)
			{
				throw new RuntimeException("Campo version nao pode ser nulo");
			}
			this.version._recalculateSize(encoder);
			contentSize += this.version.get_Size();
			if (this.fieldID == null)
			{
				throw new RuntimeException("Campo fieldID nao pode ser nulo");
			}
			this.fieldID._recalculateSize(encoder);
			contentSize += this.fieldID.get_Size();
			if (this.curve == null)
			{
				throw new RuntimeException("Campo curve nao pode ser nulo");
			}
			this.curve._recalculateSize(encoder);
			contentSize += this.curve.get_Size();
			if (this.@base == null)
			{
				throw new RuntimeException("Campo base nao pode ser nulo");
			}
			this.@base._recalculateSize(encoder);
			contentSize += this.@base.get_Size();
			if (this.order == null)
			{
				throw new RuntimeException("Campo order nao pode ser nulo");
			}
			this.order._recalculateSize(encoder);
			contentSize += this.order.get_Size();
			// OPTIONAL
			if (this.cofactor != null)
			{
				this.cofactor._recalculateSize(encoder);
				contentSize += this.cofactor.get_Size();
			}
			set_ContentSize(contentSize);
		}

		/// <summary>
		/// Writes the fields in declaration order. A missing required field throws
		/// EncodingException, possibly after earlier fields have already been written to the
		/// encoder.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		override public void encodeContent(Encoder encoder)
		{
			if (this.version == null)
			{
				throw new EncodingException("Campo version nao pode ser nulo");
			}
			this.version._encode(encoder);
			if (this.fieldID == null)
			{
				throw new EncodingException("Campo fieldID nao pode ser nulo");
			}
			this.fieldID._encode(encoder);
			if (this.curve == null)
			{
				throw new EncodingException("Campo curve nao pode ser nulo");
			}
			this.curve._encode(encoder);
			if (this.@base == null)
			{
				throw new EncodingException("Campo base nao pode ser nulo");
			}
			this.@base._encode(encoder);
			if (this.order == null)
			{
				throw new EncodingException("Campo order nao pode ser nulo");
			}
			this.order._encode(encoder);
			// OPTIONAL
			if (this.cofactor != null)
			{
				this.cofactor._encode(encoder);
			}
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		override public void decodeContent(Decoder decoder, int length)
		{
			// Marks the end of this sequence's content in decoder positions: position 10 with
			// length 50 gives 60. It is only consulted when length is not negative.
			int maxPosition = decoder.getPosition() + length;
			if (this.version == null)
			{
				this.version = new ECPVer();
			}
			this.version._decode(decoder);
			if (this.fieldID == null)
			{
				this.fieldID = new FieldID();
			}
			this.fieldID._decode(decoder);
			if (this.curve == null)
			{
				this.curve = new Curve();
			}
			this.curve._decode(decoder);
			if (this.@base == null)
			{
				this.@base = new ECPoint();
			}
			this.@base._decode(decoder);
			if (this.order == null)
			{
				this.order = new ASN1Integer();
			}
			this.order._decode(decoder);
			// OPTIONAL
			if ((length >= 0 && decoder.getPosition() >= maxPosition) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				// Reached when a known length is used up, such as position 60 with maxPosition 60,
				// or when the next tag is end-of-content. In the length case peekTag is never
				// called, so nothing past the end is examined.
				this.cofactor = null;
				return;
			}
			else if (COFACTOR_PROTO.hasTag(decoder.peekTag()))
			{
				// The next tag is an INTEGER's, so a cofactor is present; an existing cofactor
				// object is reused as the decode target.
				if (this.cofactor == null)
				{
					this.cofactor = new ASN1Integer();
				}
				this.cofactor._decode(decoder);
			}
			else
			{
				// Any other tag is left in place without being read here, and the cofactor counts
				// as absent.
				this.cofactor = null;
			}
		}

		/// <summary>
		/// Converts any ASN1Integer into an ECPVer holding the same value, so the field keeps its
		/// dedicated type.
		/// </summary>
		virtual public ECParameters setVersion(ASN1Integer version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new ECPVer(version.getValue());
			return this;
		}

		virtual public ECParameters setVersion(BigInteger version)
		{
			if (version == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em version");
			}
			this.version = new ECPVer(version);
			return this;
		}

		virtual public ECParameters setVersion(long version)
		{
			this.version = new ECPVer(version);
			return this;
		}

		virtual public ECPVer getVersion()
		{
			return this.version;
		}

		/// <summary>
		/// Stores the caller's object itself, so later changes to it show up in this sequence.
		/// setCurve and setBase(ECPoint) behave the same way.
		/// </summary>
		virtual public ECParameters setFieldID(FieldID fieldID)
		{
			if (fieldID == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em fieldID");
			}
			this.fieldID = fieldID;
			return this;
		}

		virtual public FieldID getFieldID()
		{
			return this.fieldID;
		}

		virtual public ECParameters setCurve(Curve curve)
		{
			if (curve == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em curve");
			}
			this.curve = curve;
			return this;
		}

		virtual public Curve getCurve()
		{
			return this.curve;
		}

		virtual public ECParameters setBase(ECPoint @base)
		{
			if (@base == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em base");
			}
			this.@base = @base;
			return this;
		}

		virtual public ECParameters setBase(sbyte[] bytes)
		{
			if (bytes == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em base");
			}
			this.@base = new ECPoint(bytes);
			return this;
		}

		/// <summary>
		/// As declared, building the point from an ASN.1 object may throw EncodingException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		virtual public ECParameters setBase(ASN1Object @object)
		{
			if (@object == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em base");
			}
			this.@base = new ECPoint(@object);
			return this;
		}

		virtual public ECParameters setBase(ByteSource byteSource)
		{
			if (byteSource == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em base");
			}
			this.@base = new ECPoint(byteSource);
			return this;
		}

		virtual public ECPoint getBase()
		{
			return this.@base;
		}

		virtual public ECParameters setOrder(ASN1Integer order)
		{
			if (order == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em order");
			}
			this.order = new ASN1Integer(order.getValue());
			return this;
		}

		virtual public ECParameters setOrder(BigInteger order)
		{
			if (order == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em order");
			}
			this.order = new ASN1Integer(order);
			return this;
		}

		virtual public ECParameters setOrder(long order)
		{
			this.order = new ASN1Integer(order);
			return this;
		}

		virtual public ASN1Integer getOrder()
		{
			return this.order;
		}

		/// <summary>
		/// Unlike the setters for required fields, these have no null guard. The optional cofactor
		/// is cleared through removeCofactor.
		/// </summary>
		virtual public ECParameters setCofactor(ASN1Integer cofactor)
		{
			this.cofactor = new ASN1Integer(cofactor.getValue());
			return this;
		}

		virtual public ECParameters setCofactor(BigInteger cofactor)
		{
			this.cofactor = new ASN1Integer(cofactor);
			return this;
		}

		virtual public ECParameters setCofactor(long cofactor)
		{
			this.cofactor = new ASN1Integer(cofactor);
			return this;
		}

		virtual public ASN1Integer getCofactor()
		{
			return this.cofactor;
		}

		/// <summary>
		/// Whether the cofactor is present decides whether sizing and encoding include it.
		/// </summary>
		virtual public bool hasCofactor()
		{
			return ((this.cofactor == null) ? false : true);
		}

		/// <summary>
		/// Makes the cofactor absent, so it is neither sized nor encoded until set again.
		/// </summary>
		virtual public ECParameters removeCofactor()
		{
			this.cofactor = null;
			return this;
		}

		/// <summary>
		/// Writes every field, printing null for any unset one and nesting child output one level
		/// deeper through subtab.
		/// </summary>
		override public void toString(@string tab, StringBuffer sb)
		{
			@string subtab = tab + "  ";
			sb.append(tab + "[seq ECParameters : \n");
			if (this.version != null)
			{
				sb.append(tab + "  version :");
				this.version.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   version : null\n");
			}
			if (this.fieldID != null)
			{
				sb.append(tab + "  fieldID :");
				this.fieldID.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   fieldID : null\n");
			}
			if (this.curve != null)
			{
				sb.append(tab + "  curve :");
				this.curve.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   curve : null\n");
			}
			if (this.@base != null)
			{
				sb.append(tab + "  base :");
				this.@base.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   base : null\n");
			}
			if (this.order != null)
			{
				sb.append(tab + "  order :");
				this.order.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   order : null\n");
			}
			if (this.cofactor != null)
			{
				sb.append(tab + "  cofactor :");
				this.cofactor.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   cofactor : null\n");
			}
		}

		/// <summary>
		/// Overload resolution on this picks the visitor method for ECParameters.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
