/*
 * Maps attributes between their encoded form and typed objects. getInstance looks up the class
 * registered for the attribute's OID, creates it through its no-argument constructor and lets it
 * decodeValues. getAttribute goes the other way, wrapping getAttributeType and getAttributeValues
 * into a new Attribute. Unregistered OIDs fall back to the nested Unknown class, and toString
 * writes toStringValue one tab deeper than the attribute line.
 */
namespace br.com.prinodor.pkix.x509
{
	using br.com.prinodor.asn1;
	using Attribute = br.com.prinodor.pkix.x509.exp.asn1.Attribute;
	using Values = br.com.prinodor.pkix.x509.exp.asn1.Values;

	/// <summary>
	/// An attribute (type and SET OF values). Subclasses register their class for their OID, and
	/// getInstance builds the registered class for an encoded attribute; other OIDs keep the raw
	/// values.
	/// </summary>
	public abstract class X509Attribute
	{
		/// <summary>
		/// Keyed by the OID's string form, so a lookup matches any identifier object with the same
		/// dotted text; registering an OID again replaces the earlier class.
		/// </summary>
		private static readonly java.util.Map types = new java.util.HashMap();

		public static void registerAttributeType(ASN1ObjectIdentifier oid, java.lang.Class c)
		{
			types.put(oid.ToString(), c);
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public static X509Attribute getInstance(Attribute attribute)
		{
			java.lang.Class c = (java.lang.Class) types.get(attribute.getType().ToString());
			X509Attribute ret;
			try
			{
				// A registered class must have a public no-argument constructor for newInstance; a
				// class that is not an X509Attribute fails the cast and is reported below.
				ret = c == null ? new X509Attribute.Unknown(attribute.getType()) : (X509Attribute) c.newInstance();
				ret.decodeValues(attribute.getValues());
			}
			catch (java.lang.Exception e)
			{
				// Any failure while creating or decoding, including a DecodingException from
				// decodeValues, comes out as an X509Exception that names the type.
				throw new X509Exception("Could not create attribute " + attribute.getType(), e);
			}
			return ret;
		}

		public abstract ASN1ObjectIdentifier getAttributeType();

		public abstract ASN1Object[] getAttributeValues();

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public abstract void decodeValues(Values values);

		public abstract void toStringValue(java.lang.StringBuffer sb, string tab);

		public virtual Attribute getAttribute()
		{
			Attribute attribute = new Attribute();
			attribute.setType(getAttributeType());
			Values values = new Values();
			ASN1Object[] v = getAttributeValues();
			for (int i = 0; i < v.Length; i++)
				values.add(v[i]);
			attribute.setValues(values);
			return attribute;
		}

		/// <summary>
		/// With an empty tab the output is a line "[Attribute " plus the type, then the values
		/// indented by one tab, then a closing "]" line.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, string tab)
		{
			sb.append("\n" + tab + "[Attribute " + getAttributeType());
			toStringValue(sb, tab + "\t");
			sb.append("\n" + tab + "]");
		}

		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

		/// <summary>An attribute whose OID has no registered class: the values stay encoded.</summary>
		private class Unknown : X509Attribute
		{
			private readonly ASN1ObjectIdentifier type;
			/// <summary>
			/// Starts empty, so getAttributeValues returns no values rather than null before
			/// decodeValues runs.
			/// </summary>
			private ASN1Object[] values = new ASN1Object[0];

			public Unknown(ASN1ObjectIdentifier type)
			{
				this.type = type;
			}

			public override ASN1ObjectIdentifier getAttributeType()
			{
				return type;
			}

			public override ASN1Object[] getAttributeValues()
			{
				return values;
			}

			public override void decodeValues(Values v)
			{
				// Replaces any earlier values and keeps the order of the encoded SET.
				values = new ASN1Object[v.size()];
				for (int i = 0; i < values.Length; i++)
					values[i] = v.get(i);
			}

			public override void toStringValue(java.lang.StringBuffer sb, string tab)
			{
				for (int i = 0; i < values.Length; i++)
					sb.append("\n" + tab + values[i]);
			}
		}
	}
}
