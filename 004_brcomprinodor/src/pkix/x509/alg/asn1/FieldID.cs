/*
 * Represents a field identifier as an ASN.1 SEQUENCE of an object identifier, fieldType, followed
 * by parameters of any ASN.1 type. Both fields are required: sizing and encoding throw when either
 * is null, and decoding always reads the identifier and then one element of any type. The setters
 * copy their input into new ASN1ObjectIdentifier or ASN1Any objects instead of keeping the
 * caller's instance.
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

	public partial class FieldID : ASN1Sequence
	{
		private ASN1ObjectIdentifier fieldType;
		/// <summary>
		/// Held as ASN1Any, so decoding accepts whichever element follows the identifier without
		/// checking its type.
		/// </summary>
		private ASN1Any parameters;
		/// <summary>
		/// Sums both children's sizes after refreshing each: an identifier of size 9 and parameters
		/// of size 3 give 12.
		/// </summary>
		[JavaFlags(4)]
		override public void recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			if (this.fieldType == null)
			{
				throw new RuntimeException("Campo fieldType nao pode ser nulo");
			}
			this.fieldType._recalculateSize(encoder);
			contentSize += this.fieldType.get_Size();
			if (this.parameters == null)
			{
				throw new RuntimeException("Campo parameters nao pode ser nulo");
			}
			this.parameters._recalculateSize(encoder);
			contentSize += this.parameters.get_Size();
			set_ContentSize(contentSize);
		}

		/// <summary>
		/// fieldType is written before parameters. If parameters is null, the identifier has
		/// already been written when EncodingException is thrown.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		override public void encodeContent(Encoder encoder)
		{
			if (this.fieldType == null)
			{
				throw new EncodingException("Campo fieldType nao pode ser nulo");
			}
			this.fieldType._encode(encoder);
			if (this.parameters == null)
			{
				throw new EncodingException("Campo parameters nao pode ser nulo");
			}
			this.parameters._encode(encoder);
		}

		/// <summary>
		/// Always reads exactly two elements, identifier then any value, decoding into the existing
		/// field objects when they are present.
		/// </summary>
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		override public void decodeContent(Decoder decoder, int length)
		{
			if (this.fieldType == null)
			{
				this.fieldType = new ASN1ObjectIdentifier();
			}
			this.fieldType._decode(decoder);
			if (this.parameters == null)
			{
				this.parameters = new ASN1Any();
			}
			this.parameters._decode(decoder);
		}

		virtual public FieldID setFieldType(ASN1ObjectIdentifier fieldType)
		{
			if (fieldType == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em fieldType");
			}
			// Rebuilds the identifier from its ID, so this sequence holds its own object rather
			// than the caller's.
			this.fieldType = new ASN1ObjectIdentifier(fieldType.getID());
			return this;
		}

		virtual public FieldID setFieldType(int[] oid)
		{
			if (oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em fieldType");
			}
			this.fieldType = new ASN1ObjectIdentifier(oid);
			return this;
		}

		/// <summary>
		/// Builds the identifier from prefix and oid together; a null in either is refused.
		/// </summary>
		virtual public FieldID setFieldType(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em fieldType");
			}
			this.fieldType = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}

		/// <summary>
		/// As declared, parsing the string may raise NumberFormatException.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public FieldID setFieldType(@string oid)
		{
			if (oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em fieldType");
			}
			this.fieldType = new ASN1ObjectIdentifier(oid);
			return this;
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public FieldID setFieldType(ASN1ObjectIdentifier prefix, @string oid)
		{
			if (prefix == null || oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em fieldType");
			}
			this.fieldType = new ASN1ObjectIdentifier(prefix, oid);
			return this;
		}

		virtual public ASN1ObjectIdentifier getFieldType()
		{
			return this.fieldType;
		}

		virtual public FieldID setParameters(ASN1Any parameters)
		{
			if (parameters == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em parameters");
			}
			// Stores a new ASN1Any made from the argument, not the argument itself.
			this.parameters = new ASN1Any(parameters);
			return this;
		}

		/// <summary>
		/// As declared, wrapping an arbitrary object may throw EncodingException.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		virtual public FieldID setParameters(ASN1Object parameters)
		{
			if (parameters == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em parameters");
			}
			this.parameters = new ASN1Any(parameters);
			return this;
		}

		virtual public ASN1Any getParameters()
		{
			return this.parameters;
		}

		override public void toString(@string tab, StringBuffer sb)
		{
			@string subtab = tab + "  ";
			sb.append(tab + "[seq FieldID : \n");
			if (this.fieldType != null)
			{
				sb.append(tab + "  fieldType :");
				this.fieldType.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   fieldType : null\n");
			}
			if (this.parameters != null)
			{
				sb.append(tab + "  parameters :");
				this.parameters.toString(subtab, sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   parameters : null\n");
			}
		}

		/// <summary>
		/// Overload resolution on this picks the visitor method for FieldID.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
