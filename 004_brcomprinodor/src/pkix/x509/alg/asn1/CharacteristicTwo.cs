/*
 * Holds three ASN.1 sequence fields, m, basis and parameters, and converts them to and from
 * encoded form. Each of the three is required: sizing and encoding throw when any is null, and
 * both walk the fields in the same order so the stored content size matches what is written.
 * Decoding reads the three in that order with no presence checks, reusing existing field objects
 * as targets. The setters store new objects built from their arguments.
 */
#pragma warning disable
using System;
namespace br.com.prinodor.pkix.x509.alg.asn1
{
	
	public partial class CharacteristicTwo : br.com.prinodor.asn1.ASN1Sequence
	{
		private br.com.prinodor.asn1.ASN1Integer m;
		private br.com.prinodor.asn1.ASN1ObjectIdentifier basis;
		private br.com.prinodor.asn1.ASN1Any parameters;
		/// <summary>
		/// Resizes each child before reading its size and stores the sum; example: m of size 3,
		/// basis of 11 and parameters of 5 give a content size of 19.
		/// </summary>
		override public void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			int size = 0;
			if (m == null)
			    throw new java.lang.RuntimeException("Campo m nao pode ser nulo");
			m._recalculateSize(encoder);
			size += m.get_Size();
			if (basis == null)
			    throw new java.lang.RuntimeException("Campo basis nao pode ser nulo");
			basis._recalculateSize(encoder);
			size += basis.get_Size();
			if (parameters == null)
			    throw new java.lang.RuntimeException("Campo parameters nao pode ser nulo");
			parameters._recalculateSize(encoder);
			size += parameters.get_Size();
			set_ContentSize(size);
		}
		/// <summary>
		/// Same order and null checks as recalculateContentSize, but failures raise
		/// EncodingException.
		/// </summary>
		override public void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (m == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo m nao pode ser nulo");
			m._encode(encoder);
			if (basis == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo basis nao pode ser nulo");
			basis._encode(encoder);
			if (parameters == null)
			    throw new br.com.prinodor.asn1.EncodingException("Campo parameters nao pode ser nulo");
			parameters._encode(encoder);
		}
		/// <summary>
		/// Reads m, basis and parameters one after another; length is not consulted, and no element
		/// is optional.
		/// </summary>
		override public void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			if (m == null)
			    m = new br.com.prinodor.asn1.ASN1Integer();
			m._decode(decoder);
			if (basis == null)
			    basis = new br.com.prinodor.asn1.ASN1ObjectIdentifier();
			basis._decode(decoder);
			if (parameters == null)
			    parameters = new br.com.prinodor.asn1.ASN1Any();
			parameters._decode(decoder);
		}
		/// <summary>
		/// Dump with one line per field, nested values indented two more spaces, and null fields
		/// printed as null.
		/// </summary>
		override public void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq CharacteristicTwo : \n");
			if (m != null)
			{
				sb.append(tab + "  m :");
				m.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   m : null\n");
			if (basis != null)
			{
				sb.append(tab + "  basis :");
				basis.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   basis : null\n");
			if (parameters != null)
			{
				sb.append(tab + "  parameters :");
				parameters.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			    sb.append(tab + "   parameters : null\n");
		}
		/// <summary>
		/// Builds a new ASN1Integer from the value rather than keeping the argument; the long
		/// overload below has no null case.
		/// </summary>
		virtual public CharacteristicTwo setM(br.com.prinodor.asn1.ASN1Integer m)
		{
			if (m == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em m");
			this.m = new br.com.prinodor.asn1.ASN1Integer(m.getValue());
			return this;
		}
		virtual public CharacteristicTwo setM(br.com.prinodor.math.BigInteger m)
		{
			if (((System.Object)m) == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em m");
			this.m = new br.com.prinodor.asn1.ASN1Integer(m);
			return this;
		}
		virtual public CharacteristicTwo setM(long m)
		{
			this.m = new br.com.prinodor.asn1.ASN1Integer(m);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1Integer getM()
		{
			return m;
		}
		/// <summary>
		/// Every basis overload builds a new ASN1ObjectIdentifier: this one from the identifier's
		/// ID, the others from an int array, a string, or a prefix plus a suffix.
		/// </summary>
		virtual public CharacteristicTwo setBasis(br.com.prinodor.asn1.ASN1ObjectIdentifier basis)
		{
			if (basis == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em basis");
			this.basis = new br.com.prinodor.asn1.ASN1ObjectIdentifier(basis.getID());
			return this;
		}
		virtual public CharacteristicTwo setBasis(System.Int32[] oid)
		{
			if (oid == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em basis");
			this.basis = new br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}
		virtual public CharacteristicTwo setBasis(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid)
		{
			if ((prefix == null) || (oid == null))
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em basis");
			this.basis = new br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		virtual public CharacteristicTwo setBasis(System.String oid)
		{
			if (oid == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em basis");
			this.basis = new br.com.prinodor.asn1.ASN1ObjectIdentifier(oid);
			return this;
		}
		virtual public CharacteristicTwo setBasis(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid)
		{
			if ((prefix == null) || (oid == null))
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em basis");
			this.basis = new br.com.prinodor.asn1.ASN1ObjectIdentifier(prefix, oid);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1ObjectIdentifier getBasis()
		{
			return basis;
		}
		/// <summary>
		/// Both parameter overloads wrap the argument in a new ASN1Any after rejecting null.
		/// </summary>
		virtual public CharacteristicTwo setParameters(br.com.prinodor.asn1.ASN1Any parameters)
		{
			if (parameters == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em parameters");
			this.parameters = new br.com.prinodor.asn1.ASN1Any(parameters);
			return this;
		}
		virtual public CharacteristicTwo setParameters(br.com.prinodor.asn1.ASN1Object parameters)
		{
			if (parameters == null)
			    throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em parameters");
			this.parameters = new br.com.prinodor.asn1.ASN1Any(parameters);
			return this;
		}
		virtual public br.com.prinodor.asn1.ASN1Any getParameters()
		{
			return parameters;
		}
		/// <summary>
		/// Double dispatch: lets the visitor pick its CharacteristicTwo overload of visit.
		/// </summary>
		virtual public void  accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
