/*
 * Models an ASN.1 CHOICE among explicit ECParameters, a named-curve object identifier and a NULL,
 * numbered 0, 1 and 2. The static constructor registers each alternative's tag under its number in
 * a shared tag map. Each setter stores its value under that same number, which which() then
 * reports. The is-methods compare which() against those numbers, and each getter casts the held
 * object to its alternative's type.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkix.x509.alg.asn1
{
	using System;
	using global::System.Collections;
	using global::com.ms.vjsharp.cor;
	using java.lang;
	using @string = System.String;


	using br.com.prinodor.asn1;
	using br.com.prinodor.math;

	public partial class EcpkParameters : ASN1Choice
	{
		/// <summary>
		/// Built once in the static constructor and shared by all instances; it maps tags to
		/// alternative numbers.
		/// </summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Holds one info entry per alternative, three in all, matching the indexes registered in
		/// the tag map.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		static EcpkParameters()
		{
			// These indexes must match the numbers passed to set_Object and compared in the
			// is-methods.
			new ECParameters()._fillTagMap(_map, 0);
			new ASN1ObjectIdentifier()._fillTagMap(_map, 1);
			new ASN1Null()._fillTagMap(_map, 2);
		}

		public EcpkParameters() : base(_map, _info)
		{
		}

		virtual public EcpkParameters setEcParameters(ECParameters ecParameters)
		{
			if (ecParameters == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em ecParameters");
			}
			// Stores the argument itself as alternative 0, not a copy.
			set_Object(0, ecParameters);
			return this;
		}

		virtual public ECParameters getEcParameters()
		{
			// Check isEcParameters first: if another alternative is held, this cast throws
			// InvalidCastException. The other getters have the same rule.
			return (ECParameters) get_Object();
		}

		virtual public bool isEcParameters()
		{
			return ((this.which() == 0) ? true : false);
		}

		virtual public EcpkParameters setNamedCurve(ASN1ObjectIdentifier namedCurve)
		{
			if (namedCurve == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em namedCurve");
			}
			// Rebuilds the identifier from its ID instead of keeping the caller's object.
			set_Object(1, new ASN1ObjectIdentifier(namedCurve.getID()));
			return this;
		}

		virtual public EcpkParameters setNamedCurve(int[] oid)
		{
			if (oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em namedCurve");
			}
			set_Object(1, new ASN1ObjectIdentifier(oid));
			return this;
		}

		virtual public EcpkParameters setNamedCurve(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em namedCurve");
			}
			set_Object(1, new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		/// <summary>
		/// As declared, parsing the string may raise NumberFormatException.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public EcpkParameters setNamedCurve(@string oid)
		{
			if (oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em namedCurve");
			}
			set_Object(1, new ASN1ObjectIdentifier(oid));
			return this;
		}

		[JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		virtual public EcpkParameters setNamedCurve(ASN1ObjectIdentifier prefix, @string oid)
		{
			if (prefix == null || oid == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em namedCurve");
			}
			set_Object(1, new ASN1ObjectIdentifier(prefix, oid));
			return this;
		}

		virtual public ASN1ObjectIdentifier getNamedCurve()
		{
			return (ASN1ObjectIdentifier) get_Object();
		}

		virtual public bool isNamedCurve()
		{
			return ((this.which() == 1) ? true : false);
		}

		virtual public EcpkParameters setImplicitlyCA(ASN1Null implicitlyCA)
		{
			if (implicitlyCA == null)
			{
				throw new IllegalArgumentException("Valor nulo nao aceito em implicitlyCA");
			}
			// Stores the given ASN1Null itself as alternative 2.
			set_Object(2, implicitlyCA);
			return this;
		}

		virtual public ASN1Null getImplicitlyCA()
		{
			return (ASN1Null) get_Object();
		}

		virtual public bool isImplicitlyCA()
		{
			return ((this.which() == 2) ? true : false);
		}

		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void accept(PKIX1Algorithms88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
