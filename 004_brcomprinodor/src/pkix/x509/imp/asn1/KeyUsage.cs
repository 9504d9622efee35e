namespace br.com.prinodor.pkix.x509.imp.asn1
{
	/// <summary>  Class for manipulating ASN.1 KeyUsage type structure
	/// (as defined in PKIX profile).
	/// 
	/// <p>ASN.1 definition:
	/// <code>
	/// KeyUsage ::= BIT STRING {
	/// digitalSignature(0),
	/// nonRepudiation(1),
	/// keyEncipherment(2),
	/// dataEncipherment (3),
	/// keyAgreement (4),
	/// keyCertSign (5),
	/// cRLSign (6),
	/// encipherOnly (7),
	/// decipherOnly(8) }
	/// </code>
	/// </p>
	/// 
	/// </summary>
	/// <version> 1.0
	/// </version>
	public class KeyUsage : br.com.prinodor.asn1.FlagBitString
	{
		/// <summary> Create instance of ASN.1 type structure.
		/// 
		/// </summary>
		public KeyUsage()
			: base(9)
		{
		}

		/// <seealso cref="KeyUsage.setDigitalSignature">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isDigitalSignature()
		{
			// Each accessor pair maps one named bit to its fixed index in the BIT STRING. These
			// indices must match the definition above, or flags will be read and written at the
			// wrong position.
			return isFlagEnabled(0);
		}

		/// <seealso cref="KeyUsage.isDigitalSignature">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setDigitalSignature(bool value)
		{
			setFlag(0, value);
		}

		/// <seealso cref="KeyUsage.setNonRepudiation">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isNonRepudiation()
		{
			return isFlagEnabled(1);
		}

		/// <seealso cref="KeyUsage.isNonRepudiation">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setNonRepudiation(bool value)
		{
			setFlag(1, value);
		}

		/// <seealso cref="KeyUsage.setKeyEncipherment">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isKeyEncipherment()
		{
			return isFlagEnabled(2);
		}

		/// <seealso cref="KeyUsage.isKeyEncipherment">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setKeyEncipherment(bool value)
		{
			setFlag(2, value);
		}

		/// <seealso cref="KeyUsage.setDataEncipherment">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isDataEncipherment()
		{
			return isFlagEnabled(3);
		}

		/// <seealso cref="KeyUsage.isDataEncipherment">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setDataEncipherment(bool value)
		{
			setFlag(3, value);
		}

		/// <seealso cref="KeyUsage.setKeyAgreement">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isKeyAgreement()
		{
			return isFlagEnabled(4);
		}

		/// <seealso cref="KeyUsage.isKeyAgreement">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setKeyAgreement(bool value)
		{
			setFlag(4, value);
		}

		/// <seealso cref="KeyUsage.setKeyCertSign">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isKeyCertSign()
		{
			return isFlagEnabled(5);
		}

		/// <seealso cref="KeyUsage.isKeyCertSign">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setKeyCertSign(bool value)
		{
			setFlag(5, value);
		}

		/// <seealso cref="KeyUsage.setCRLSign">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isCRLSign()
		{
			return isFlagEnabled(6);
		}

		/// <seealso cref="KeyUsage.isCRLSign">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setCRLSign(bool value)
		{
			setFlag(6, value);
		}

		/// <seealso cref="KeyUsage.setEncipherOnly">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isEncipherOnly()
		{
			return isFlagEnabled(7);
		}

		/// <seealso cref="KeyUsage.isEncipherOnly">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setEncipherOnly(bool value)
		{
			setFlag(7, value);
		}

		/// <seealso cref="KeyUsage.setDecipherOnly">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.isFlagEnabled">
		/// </seealso>
		public virtual bool isDecipherOnly()
		{
			// Index 8 is the highest bit allowed by the width of 9 passed to the constructor.
			return isFlagEnabled(8);
		}

		/// <seealso cref="KeyUsage.isDecipherOnly">
		/// </seealso>
		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.setFlag">
		/// </seealso>
		public virtual void setDecipherOnly(bool value)
		{
			setFlag(8, value);
		}

		/// <seealso cref="br.com.prinodor.asn1.FlagBitString.accept">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
