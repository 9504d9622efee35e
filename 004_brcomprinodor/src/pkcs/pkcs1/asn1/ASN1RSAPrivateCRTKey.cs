namespace br.com.prinodor.pkcs.pkcs1.asn1
{
	using System;
	
	using br.com.prinodor.math;
	using br.com.prinodor.asn1;
	using global::com.ms.vjsharp.cor;
	///<remarks> Classe mapeando / generada por ASN1BuilderJ.
	/// <p>
	/// Ela é um mapeamento java de:<br>
	/// 
	/// <pre>
	/// ASN1RSAPrivateCRTKey    ::=    SEQUENCE    {
	/// 
	///         version                CHOICE {   v0(0),   v1(1)     },
	///         modulus                INTEGER                      ,
	///         publicExponent         INTEGER                      ,
	///         privateExponent        INTEGER                      ,
	///         prime1                 INTEGER                      ,
	///         prime2                 INTEGER                      ,
	///         exponent1              INTEGER                      ,
	///         exponent2              INTEGER                      ,
	///         coefficient            INTEGER                      
	/// }
	/// </pre>
	/// </p>
	/// </remarks>
	public partial class ASN1RSAPrivateCRTKey:ASN1Sequence
	{
		private ASN1Integer version;
		private ASN1Integer modulus;
		private ASN1Integer publicExponent;
		private ASN1Integer privateExponent;
		private ASN1Integer prime1;
		private ASN1Integer prime2;
		private ASN1Integer exponent1;
		private ASN1Integer exponent2;
		private ASN1Integer coefficient;
		/// <summary>
		/// All nine fields are mandatory INTEGERs; the first null one stops sizing with a
		/// RuntimeException naming it.
		/// </summary>
		[JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int size = 0;
			if (version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			version._recalculateSize(encoder);
			size += version.get_Size();
			if (modulus == null)
				throw new java.lang.RuntimeException("Campo modulus nao pode ser nulo");
			modulus._recalculateSize(encoder);
			size += modulus.get_Size();
			if (publicExponent == null)
				throw new java.lang.RuntimeException("Campo publicExponent nao pode ser nulo");
			publicExponent._recalculateSize(encoder);
			size += publicExponent.get_Size();
			if (privateExponent == null)
				throw new java.lang.RuntimeException("Campo privateExponent nao pode ser nulo");
			privateExponent._recalculateSize(encoder);
			size += privateExponent.get_Size();
			if (prime1 == null)
				throw new java.lang.RuntimeException("Campo prime1 nao pode ser nulo");
			prime1._recalculateSize(encoder);
			size += prime1.get_Size();
			if (prime2 == null)
				throw new java.lang.RuntimeException("Campo prime2 nao pode ser nulo");
			prime2._recalculateSize(encoder);
			size += prime2.get_Size();
			if (exponent1 == null)
				throw new java.lang.RuntimeException("Campo exponent1 nao pode ser nulo");
			exponent1._recalculateSize(encoder);
			size += exponent1.get_Size();
			if (exponent2 == null)
				throw new java.lang.RuntimeException("Campo exponent2 nao pode ser nulo");
			exponent2._recalculateSize(encoder);
			size += exponent2.get_Size();
			if (coefficient == null)
				throw new java.lang.RuntimeException("Campo coefficient nao pode ser nulo");
			coefficient._recalculateSize(encoder);
			size += coefficient.get_Size();
			// Content size is the sum of the nine encoded integers, each with its own tag and
			// length.
			set_ContentSize(size);
		}
		
		/// <summary>
		/// Writes fields in the fixed order of the ASN.1 definition; reordering these calls breaks
		/// decoding by any reader, including decodeContent.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[JavaFlags(4)]
		public override void  encodeContent(Encoder encoder)
		{
			// Each field is checked just before it is written, so a null field can stop encoding
			// after earlier fields were already written.
			if (version == null)
				throw new EncodingException("Campo version nao pode ser nulo");
			version._encode(encoder);
			if (modulus == null)
				throw new EncodingException("Campo modulus nao pode ser nulo");
			modulus._encode(encoder);
			if (publicExponent == null)
				throw new EncodingException("Campo publicExponent nao pode ser nulo");
			publicExponent._encode(encoder);
			if (privateExponent == null)
				throw new EncodingException("Campo privateExponent nao pode ser nulo");
			privateExponent._encode(encoder);
			if (prime1 == null)
				throw new EncodingException("Campo prime1 nao pode ser nulo");
			prime1._encode(encoder);
			if (prime2 == null)
				throw new EncodingException("Campo prime2 nao pode ser nulo");
			prime2._encode(encoder);
			if (exponent1 == null)
				throw new EncodingException("Campo exponent1 nao pode ser nulo");
			exponent1._encode(encoder);
			if (exponent2 == null)
				throw new EncodingException("Campo exponent2 nao pode ser nulo");
			exponent2._encode(encoder);
			if (coefficient == null)
				throw new EncodingException("Campo coefficient nao pode ser nulo");
			coefficient._encode(encoder);
		}
		
		/// <summary>
		/// Reads exactly nine integers in definition order. length is not consulted, so extra
		/// content after coefficient is not consumed here.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[JavaFlags(4)]
		public override void  decodeContent(Decoder decoder, int length)
		{
			// Existing field objects are reused and overwritten instead of being replaced.
			if (version == null)
				version = new ASN1Integer();
			version._decode(decoder);
			if (modulus == null)
				modulus = new ASN1Integer();
			modulus._decode(decoder);
			if (publicExponent == null)
				publicExponent = new ASN1Integer();
			publicExponent._decode(decoder);
			if (privateExponent == null)
				privateExponent = new ASN1Integer();
			privateExponent._decode(decoder);
			if (prime1 == null)
				prime1 = new ASN1Integer();
			prime1._decode(decoder);
			if (prime2 == null)
				prime2 = new ASN1Integer();
			prime2._decode(decoder);
			if (exponent1 == null)
				exponent1 = new ASN1Integer();
			exponent1._decode(decoder);
			if (exponent2 == null)
				exponent2 = new ASN1Integer();
			exponent2._decode(decoder);
			if (coefficient == null)
				coefficient = new ASN1Integer();
			coefficient._decode(decoder);
		}
		
		/// <summary>
		/// Prints every field, including private ones, with "null" for unset fields.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq ASN1RSAPrivateCRTKey : \n").ToString());
			if (version != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  version :").ToString());
				version.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   version : null\n").ToString());
			if (modulus != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  modulus :").ToString());
				modulus.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   modulus : null\n").ToString());
			if (publicExponent != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  publicExponent :").ToString());
				publicExponent.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   publicExponent : null\n").ToString());
			if (privateExponent != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  privateExponent :").ToString());
				privateExponent.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   privateExponent : null\n").ToString());
			if (prime1 != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  prime1 :").ToString());
				prime1.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   prime1 : null\n").ToString());
			if (prime2 != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  prime2 :").ToString());
				prime2.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   prime2 : null\n").ToString());
			if (exponent1 != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  exponent1 :").ToString());
				exponent1.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   exponent1 : null\n").ToString());
			if (exponent2 != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  exponent2 :").ToString());
				exponent2.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   exponent2 : null\n").ToString());
			if (coefficient != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  coefficient :").ToString());
				coefficient.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   coefficient : null\n").ToString());
		}
		
		///<remarks> Coloca valor em campo version.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setVersion(ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			// Stores a new integer built from the argument's value; the same pattern is used for
			// every ASN1Integer setter below.
			this.version = new ASN1Integer(version.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo version.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setVersion(BigInteger version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new ASN1Integer(version);
			return this;
		}
		
		///<remarks> Coloca valor em campo version.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setVersion(long version)
		{
			// The long overloads need no null check; they suit small values such as version or
			// publicExponent.
			this.version = new ASN1Integer(version);
			return this;
		}
		
		///<remarks> Obtém o valor do campo version.</remarks>
		///<returns>O valor do campo version.
		///</returns>
		public virtual ASN1Integer getVersion()
		{
			return version;
		}
		
		///<remarks> Coloca valor em campo modulus.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setModulus(ASN1Integer modulus)
		{
			if (modulus == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em modulus");
			this.modulus = new ASN1Integer(modulus.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo modulus.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setModulus(BigInteger modulus)
		{
			if (modulus == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em modulus");
			this.modulus = new ASN1Integer(modulus);
			return this;
		}
		
		///<remarks> Coloca valor em campo modulus.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setModulus(long modulus)
		{
			this.modulus = new ASN1Integer(modulus);
			return this;
		}
		
		///<remarks> Obtém o valor do campo modulus.</remarks>
		///<returns>O valor do campo modulus.
		///</returns>
		public virtual ASN1Integer getModulus()
		{
			return modulus;
		}
		
		///<remarks> Coloca valor em campo publicExponent.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPublicExponent(ASN1Integer publicExponent)
		{
			if (publicExponent == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em publicExponent");
			this.publicExponent = new ASN1Integer(publicExponent.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo publicExponent.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPublicExponent(BigInteger publicExponent)
		{
			if (publicExponent == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em publicExponent");
			this.publicExponent = new ASN1Integer(publicExponent);
			return this;
		}
		
		///<remarks> Coloca valor em campo publicExponent.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setPublicExponent(long publicExponent)
		{
			this.publicExponent = new ASN1Integer(publicExponent);
			return this;
		}
		
		///<remarks> Obtém o valor do campo publicExponent.</remarks>
		///<returns>O valor do campo publicExponent.
		///</returns>
		public virtual ASN1Integer getPublicExponent()
		{
			return publicExponent;
		}
		
		///<remarks> Coloca valor em campo privateExponent.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPrivateExponent(ASN1Integer privateExponent)
		{
			if (privateExponent == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateExponent");
			this.privateExponent = new ASN1Integer(privateExponent.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo privateExponent.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPrivateExponent(BigInteger privateExponent)
		{
			if (privateExponent == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateExponent");
			this.privateExponent = new ASN1Integer(privateExponent);
			return this;
		}
		
		///<remarks> Coloca valor em campo privateExponent.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setPrivateExponent(long privateExponent)
		{
			this.privateExponent = new ASN1Integer(privateExponent);
			return this;
		}
		
		///<remarks> Obtém o valor do campo privateExponent.</remarks>
		///<returns>O valor do campo privateExponent.
		///</returns>
		public virtual ASN1Integer getPrivateExponent()
		{
			return privateExponent;
		}
		
		///<remarks> Coloca valor em campo prime1.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPrime1(ASN1Integer prime1)
		{
			if (prime1 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em prime1");
			this.prime1 = new ASN1Integer(prime1.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo prime1.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPrime1(BigInteger prime1)
		{
			if (prime1 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em prime1");
			this.prime1 = new ASN1Integer(prime1);
			return this;
		}
		
		///<remarks> Coloca valor em campo prime1.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setPrime1(long prime1)
		{
			this.prime1 = new ASN1Integer(prime1);
			return this;
		}
		
		///<remarks> Obtém o valor do campo prime1.</remarks>
		///<returns>O valor do campo prime1.
		///</returns>
		public virtual ASN1Integer getPrime1()
		{
			return prime1;
		}
		
		///<remarks> Coloca valor em campo prime2.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPrime2(ASN1Integer prime2)
		{
			if (prime2 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em prime2");
			this.prime2 = new ASN1Integer(prime2.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo prime2.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setPrime2(BigInteger prime2)
		{
			if (prime2 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em prime2");
			this.prime2 = new ASN1Integer(prime2);
			return this;
		}
		
		///<remarks> Coloca valor em campo prime2.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setPrime2(long prime2)
		{
			this.prime2 = new ASN1Integer(prime2);
			return this;
		}
		
		///<remarks> Obtém o valor do campo prime2.</remarks>
		///<returns>O valor do campo prime2.
		///</returns>
		public virtual ASN1Integer getPrime2()
		{
			return prime2;
		}
		
		///<remarks> Coloca valor em campo exponent1.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setExponent1(ASN1Integer exponent1)
		{
			if (exponent1 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em exponent1");
			this.exponent1 = new ASN1Integer(exponent1.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo exponent1.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setExponent1(BigInteger exponent1)
		{
			if (exponent1 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em exponent1");
			this.exponent1 = new ASN1Integer(exponent1);
			return this;
		}
		
		///<remarks> Coloca valor em campo exponent1.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setExponent1(long exponent1)
		{
			this.exponent1 = new ASN1Integer(exponent1);
			return this;
		}
		
		///<remarks> Obtém o valor do campo exponent1.</remarks>
		///<returns>O valor do campo exponent1.
		///</returns>
		public virtual ASN1Integer getExponent1()
		{
			return exponent1;
		}
		
		///<remarks> Coloca valor em campo exponent2.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setExponent2(ASN1Integer exponent2)
		{
			if (exponent2 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em exponent2");
			this.exponent2 = new ASN1Integer(exponent2.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo exponent2.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setExponent2(BigInteger exponent2)
		{
			if (exponent2 == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em exponent2");
			this.exponent2 = new ASN1Integer(exponent2);
			return this;
		}
		
		///<remarks> Coloca valor em campo exponent2.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setExponent2(long exponent2)
		{
			this.exponent2 = new ASN1Integer(exponent2);
			return this;
		}
		
		///<remarks> Obtém o valor do campo exponent2.</remarks>
		///<returns>O valor do campo exponent2.
		///</returns>
		public virtual ASN1Integer getExponent2()
		{
			return exponent2;
		}
		
		///<remarks> Coloca valor em campo coefficient.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setCoefficient(ASN1Integer coefficient)
		{
			if (coefficient == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em coefficient");
			this.coefficient = new ASN1Integer(coefficient.getValue());
			return this;
		}
		
		///<remarks> Coloca valor em campo coefficient.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		///<exception cref="java.lang.IllegalArgumentException">Caso valor seja nulo.
		///</exception>
		public virtual ASN1RSAPrivateCRTKey setCoefficient(BigInteger coefficient)
		{
			if (coefficient == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em coefficient");
			this.coefficient = new ASN1Integer(coefficient);
			return this;
		}
		
		///<remarks> Coloca valor em campo coefficient.</remarks>
		///<returns>A instauração povoada.
		///</returns>
		public virtual ASN1RSAPrivateCRTKey setCoefficient(long coefficient)
		{
			this.coefficient = new ASN1Integer(coefficient);
			return this;
		}
		
		///<remarks> Obtém o valor do campo coefficient.</remarks>
		///<returns>O valor do campo coefficient.
		///</returns>
		public virtual ASN1Integer getCoefficient()
		{
			return coefficient;
		}
		
		/// <summary>
		/// Double dispatch: the visitor's visit overload for this type is chosen at compile time.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKCS1Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public ASN1RSAPrivateCRTKey()
		{
		}
	}
}
