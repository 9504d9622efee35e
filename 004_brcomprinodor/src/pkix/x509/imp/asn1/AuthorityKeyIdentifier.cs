using br.com.prinodor.pkix.x509.exp.asn1;
using System;
using System.Text;
namespace br.com.prinodor.pkix.x509.imp.asn1
{
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using BigInteger = br.com.prinodor.math.BigInteger;
	using CertificateSerialNumber = br.com.prinodor.pkix.x509.exp.asn1.CertificateSerialNumber;
	/// <summary>
	/// ASN.1 type AuthorityKeyIdentifier ISO-IEC__9594.
	/// </summary>
	public partial class AuthorityKeyIdentifier : ASN1Sequence
	{
		private static readonly br.com.prinodor.asn1.Tag KEY_IDENTIFIER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag AUTHORITY_CERT_ISSUER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private static readonly br.com.prinodor.asn1.Tag AUTHORITY_CERT_SERIAL_NUMBER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 2);
		private KeyIdentifier keyIdentifier;
		private GeneralNames authorityCertIssuer;
		private CertificateSerialNumber authorityCertSerialNumber;
		/// <summary>
		/// Recalcula o tamanho do conteúdo do objeto ASN.1
		/// </summary>
		/// <param name="encoder">
		/// codificador que possui parâmetros de codificação </param>
		public override void recalculateContentSize(Encoder encoder)
		{
			// Only present fields contribute, each sized with the same tag and the false flag it
			// is encoded with. All three absent gives a content size of 0.
			int newContentSize = 0;
			if (this.keyIdentifier != null)
			{
				keyIdentifier.recalculateSize(encoder, false, KEY_IDENTIFIER_TAG);
				newContentSize += keyIdentifier.get_Size();
			}
			if (authorityCertIssuer != null)
			{
				authorityCertIssuer.recalculateSize(encoder, false, AUTHORITY_CERT_ISSUER_TAG);
				newContentSize += authorityCertIssuer.get_Size();
			}
			if (authorityCertSerialNumber != null)
			{
				authorityCertSerialNumber.recalculateSize(encoder, false, AUTHORITY_CERT_SERIAL_NUMBER_TAG);
				newContentSize += authorityCertSerialNumber.get_Size();
			}
			set_ContentSize(newContentSize);
		}

		/// <summary>
		/// Codifica o conteúdo do objeto ASN.1
		/// </summary>
		/// <param name="encoder"> codificador a ser utilizado </param>
		/// <exception cref="EncodingException"> Lançada caso o conteúdo do objeto não esteja de acordo com as regras de codificação </exception>
		public override void encodeContent(Encoder encoder)
		{
			// Fields are written in tag order, and absent ones are skipped entirely. The order
			// must match decodeContent.
			if (this.keyIdentifier != null)
			{
				keyIdentifier.encode(encoder, false, KEY_IDENTIFIER_TAG);
			}
			if (authorityCertIssuer != null)
			{
				authorityCertIssuer.encode(encoder, false, AUTHORITY_CERT_ISSUER_TAG);
			}
			if (authorityCertSerialNumber != null)
			{
				authorityCertSerialNumber.encode(encoder, false, AUTHORITY_CERT_SERIAL_NUMBER_TAG);
			}
		}

		/// <summary>
		/// Dencodifica o conteúdo do objeto ASN.1
		/// </summary>
		/// <param name="decoder"> decodifcador do conteúdo </param>
		/// <param name="length"> tamanho do conteúdo a ser decodificado </param>
		/// <exception cref="DecodingException"> se o conteúdo da codificação estiver em formato inválido </exception>
		public override void decodeContent(Decoder decoder, int length)
		{
			// This is the end offset of this sequence's content. For example, position 10 with
			// length 20 gives 30. A negative length skips this bound, and the end is then found by
			// the end-of-content tag.
			int limite = decoder.getPosition() + length;
			// With no content left, every optional field is set to null. This clears values a
			// reused instance held from an earlier decode.
			if ((length >= 0 && (decoder.getPosition() >= limite)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				keyIdentifier = null;
				authorityCertIssuer = null;
				authorityCertSerialNumber = null;
				return ;
			}
			// Each optional field is read only if the next tag is its own. Otherwise it is nulled
			// and the tag is left for the next field.
			if (decoder.peekTag().Equals(KEY_IDENTIFIER_TAG))
			{
				if (keyIdentifier == null)
				{
					keyIdentifier = new KeyIdentifier();
				}
				keyIdentifier.decode(decoder, false, KEY_IDENTIFIER_TAG);
			}
			else
			{
				keyIdentifier = null;
			}
			// The end test is repeated before each later field, because any trailing fields may be
			// omitted.
			if ((length >= 0 && (decoder.getPosition() >= limite)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				authorityCertIssuer = null;
				authorityCertSerialNumber = null;
				return ;
			}
			if (decoder.peekTag().Equals(AUTHORITY_CERT_ISSUER_TAG))
			{
				if (authorityCertIssuer == null)
				{
					authorityCertIssuer = new GeneralNames();
				}
				authorityCertIssuer.decode(decoder, false, AUTHORITY_CERT_ISSUER_TAG);
			}
			else
			{
				authorityCertIssuer = null;
			}
			// As above, an early end leaves the remaining field null.
			if ((length >= 0 && (decoder.getPosition() >= limite)) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				authorityCertSerialNumber = null;
				return ;
			}
			if (decoder.peekTag().Equals(AUTHORITY_CERT_SERIAL_NUMBER_TAG))
			{
				if (authorityCertSerialNumber == null)
				{
					authorityCertSerialNumber = new CertificateSerialNumber();
				}
				authorityCertSerialNumber.decode(decoder, false, AUTHORITY_CERT_SERIAL_NUMBER_TAG);
			}
			else
			{
				authorityCertSerialNumber = null;
			}
		}

		/// <summary>
		/// Imprime o conteúdo de um objeto ASN.1.
		/// </summary>
		/// <param name="tab"> Tabulador a ser utilizado </param>
		/// <param name="sb"> StringBuffer aonde deverão ser concatenados os valores escritos </param>
		public override void toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq AuthorityKeyIdentifier : \n");
			if (keyIdentifier != null)
			{
				sb.append(tab + "  keyIdentifier :");
				keyIdentifier.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   keyIdentifier : null\n");
			}
			if (authorityCertIssuer != null)
			{
				sb.append(tab + "  authorityCertIssuer :");
				authorityCertIssuer.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   authorityCertIssuer : null\n");
			}
			if (authorityCertSerialNumber != null)
			{
				sb.append(tab + "  authorityCertSerialNumber :");
				authorityCertSerialNumber.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
			{
				sb.append(tab + "   authorityCertSerialNumber : null\n");
			}
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta keyIdentifier a partir de um KeyIdentifier.
		/// </para>
		/// </summary>
		/// <param name="keyIdentifier"> O valor a ser carregado em keyIdentifier </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setKeyIdentifier(KeyIdentifier keyIdentifier)
		{
			// A null argument is accepted and removes the field, the same as removeKeyIdentifier.
			this.keyIdentifier = keyIdentifier;
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta keyIdentifier a partir de um sbyte[] para um campo da classe OCTET_STRING.
		/// </para>
		/// </summary>
		/// <param name="bytes"> O valor a ser carregado em keyIdentifier </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setKeyIdentifier(sbyte[] bytes)
		{
			// Wraps the bytes as a new KeyIdentifier, replacing any earlier value.
			keyIdentifier = new KeyIdentifier(bytes);
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta keyIdentifier a partir de um objeto da classe ASN1Object.
		/// </para>
		/// </summary>
		/// <param name="object"> O valor a ser carregado em keyIdentifier </param>
		/// <returns> this </returns>
		/// <exception cref="EncodingException"> Se a codificação do objeto for inválida </exception>
		public virtual AuthorityKeyIdentifier setKeyIdentifier(ASN1Object @object)
		{
			keyIdentifier = new KeyIdentifier(@object);
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta keyIdentifier a partir de um ByteSource para um campo da classe OCTET_STRING .
		/// </para>
		/// </summary>
		/// <param name="byteSource"> O valor a ser carregado em keyIdentifier </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setKeyIdentifier(ByteSource byteSource)
		{
			keyIdentifier = new KeyIdentifier(byteSource);
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Recupera o valor do campo keyIdentifier.
		/// </para>
		/// </summary>
		/// <returns> O valor de keyIdentifier </returns>
		public virtual KeyIdentifier getKeyIdentifier()
		{
			return keyIdentifier;
		}

		/// <summary>
		/// <para>(Campo opcional). Verifica exixtência de <seealso cref="#keyIdentifier"/>.
		/// </para>
		/// </summary>
		/// <returns> <tt>true</tt> se existir <seealso cref="#keyIdentifier"/> e <tt>false</tt> caso contrário </returns>
		public virtual bool hasKeyIdentifier()
		{
			return keyIdentifier != null;
		}

		/// <summary>
		/// <para>(Campo opcional). Removendo existência de <seealso cref="#keyIdentifier"/>.
		/// </para>
		/// </summary>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier removeKeyIdentifier()
		{
			keyIdentifier = null;
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). ajusta authorityCertIssuer.
		/// </para>
		/// </summary>
		/// <param name="authorityCertIssuer"> O valor a ser carregado em authorityCertIssuer </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setAuthorityCertIssuer(GeneralNames authorityCertIssuer)
		{
			// Stored by reference, and null removes the field.
			this.authorityCertIssuer = authorityCertIssuer;
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Recupera o valor do campo authorityCertIssuer.
		/// </para>
		/// </summary>
		/// <returns> O valor de authorityCertIssuer </returns>
		public virtual GeneralNames getAuthorityCertIssuer()
		{
			return authorityCertIssuer;
		}

		/// <summary>
		/// <para>(Campo opcional). Verifica exixtência de <seealso cref="#authorityCertIssuer"/>.
		/// </para>
		/// </summary>
		/// <returns> <tt>true</tt> se existir <seealso cref="#authorityCertIssuer"/> e <tt>false</tt> caso contrário </returns>
		public virtual bool hasAuthorityCertIssuer()
		{
			return authorityCertIssuer != null;
		}

		/// <summary>
		/// <para>(Campo opcional). Removendo existência de <seealso cref="#authorityCertIssuer"/>.
		/// </para>
		/// </summary>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier removeAuthorityCertIssuer()
		{
			authorityCertIssuer = null;
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta authorityCertSerialNumber.
		/// </para>
		/// </summary>
		/// <param name="authorityCertSerialNumber"> O valor a ser carregado em authorityCertSerialNumber </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setAuthorityCertSerialNumber(ASN1Integer authorityCertSerialNumber)
		{
			// Only the integer's value is copied into a new CertificateSerialNumber, not the
			// argument's own instance.
			this.authorityCertSerialNumber = new CertificateSerialNumber(authorityCertSerialNumber.getValue());
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta authorityCertSerialNumber a partir de um BigInteger, para um campo da classe INTEGER.
		/// </para>
		/// </summary>
		/// <param name="authorityCertSerialNumber"> O valor a ser carregado em authorityCertSerialNumber </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setAuthorityCertSerialNumber(BigInteger authorityCertSerialNumber)
		{
			this.authorityCertSerialNumber = new CertificateSerialNumber(authorityCertSerialNumber);
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Ajusta authorityCertSerialNumber a partir de um long, para um campo da classe INTEGER.
		/// </para>
		/// </summary>
		/// <param name="authorityCertSerialNumber"> O valor a ser carregado em authorityCertSerialNumber </param>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier setAuthorityCertSerialNumber(long authorityCertSerialNumber)
		{
			this.authorityCertSerialNumber = new CertificateSerialNumber(authorityCertSerialNumber);
			return this;
		}

		/// <summary>
		/// <para>(Campo opcional). Recupera o valor do campo authorityCertSerialNumber.
		/// </para>
		/// </summary>
		/// <returns> O valor de authorityCertSerialNumber </returns>
		public virtual CertificateSerialNumber getAuthorityCertSerialNumber()
		{
			return authorityCertSerialNumber;
		}

		/// <summary>
		/// <para>(Campo opcional). Verifica exixtência de <seealso cref="#authorityCertSerialNumber"/>.
		/// </para>
		/// </summary>
		/// <returns> <tt>true</tt> se existir <seealso cref="#authorityCertSerialNumber"/> e <tt>false</tt> caso contrário </returns>
		public virtual bool hasAuthorityCertSerialNumber()
		{
			return authorityCertSerialNumber != null;
		}

		/// <summary>
		/// <para>(Campo opcional). Removendo existência de <seealso cref="#authorityCertSerialNumber"/>.
		/// </para>
		/// </summary>
		/// <returns> this </returns>
		public virtual AuthorityKeyIdentifier removeAuthorityCertSerialNumber()
		{
			authorityCertSerialNumber = null;
			return this;
		}

		/// <summary>
		/// Dispatches to the visitor overload for AuthorityKeyIdentifier.
		/// </summary>
		public virtual void accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
