using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp;
using br.com.prinodor.pkix.x509.imp.asn1;
using System;
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	using BigInteger = br.com.prinodor.math.BigInteger;
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using X509OtherName = br.com.prinodor.pkix.x509.imp.X509OtherName;



	/// <summary>
	/// OtherName que representa os dados do Titulo de Eleitor
	/// <br> Representação ASN.1: </br>
	/// <pre>
	/// TituloEleitorOtherName ::= SEQUENCE
	///    {
	///       inscricao      OCTET STING (SIZE(12)), -- 12 digitos
	///       zona           OCTET STING (SIZE(3)),  -- 3 digitos
	///       secao          OCTET STING (SIZE(4))   -- 4 digitos
	///    }
	/// </pre>
	/// 
	/// <BR>OID: 2.16.76.1.3.5
	/// 
	/// </summary>


	public partial class ICPBrasil_2_16_76_1_3_5_OtherName : X509OtherName, ICloneable
	{
		private string inscricao;
		private int zona;
		private int secao;
		private string municipioUF;


		/// <summary>
		/// Creates an empty value bound to OID 2.16.76.1.3.5. The fields stay unset until
		/// setTituloEleitor or decode fills them.
		/// </summary>
		public ICPBrasil_2_16_76_1_3_5_OtherName() : base(OID)
		{
		}

		/// <summary>
		/// Cria um OtherName com o valor a partir da codificação.
		/// </summary>
		/// <param name="encoded"> A codificação que será utilizada para criar o OtherName </param>
		/// <exception cref="X509Exception"> Se algum erro ocorrer durante a criação do OtherName </exception>

		public ICPBrasil_2_16_76_1_3_5_OtherName(sbyte[] encoded) : base(OID)
		{
			// Fills the fields from the given encoding. Any decoding error escapes from the
			// constructor, so no half-built instance is returned.
			decode(encoded);
		}

		/// <summary>
		/// Método de registro do tipo. Deve ser executado anteriormente a qualquer uso.
		/// </summary>

		public static void register()
		{
			// Registers the OID so the base class can build this type when it meets 2.16.76.1.3.5.
			// Per the summary above, it must run before any value of this type is decoded.
			X509OtherName.registerOtherName(OID, java.lang.Class.FromType(typeof(ICPBrasil_2_16_76_1_3_5_OtherName)));
		}

		/// <summary>
		/// Ajusta o Título de Eleitor
		/// </summary>
		/// <param name="inscricao"> A inscrição do título de eleitor(não nulo, apenas dígitos na string, 12 dígitos, podendo usar separadores) </param>
		/// <param name="zona"> A zona eleitoral(não nulo) </param>
		/// <param name="secao"> A seção(não nulo) </param>
		/// <exception cref="NullPointerException"> se os parâmetros foram nulos </exception>
		/// <exception cref="IllegalArgumentException"> se a inscrição tituloEleitor estiver em formato inválido </exception>

		public virtual void setTituloEleitor(string inscricao, string zona, string secao)
		{
			// The inscription is validated and stored first. An invalid inscription throws before
			// zona or secao are touched.
			setInscricao(inscricao);
			setZona(zona);
			setSecao(secao);

			// Invalida encoded
			encoded = null;
		}

		/// <summary>
		/// Rejects the inscription unless the validator accepts it, then stores it with separators
		/// removed. Two formatted forms of the same number therefore store and encode identically.
		/// </summary>
		private void setInscricao(string inscricao)
		{

			if (!Validadores.validaInscricaoTituloEleitor(inscricao))
			{
				throw new java.lang.IllegalArgumentException("Incrição inválida.");
			}

			// Separators are stripped only after validation, so the validator sees the caller's
			// original text.
			this.inscricao = Validadores.removeSeparators(inscricao);
		}

		/// <summary>
		/// Recupera a inscrição do titulo de eleitor.
		/// </summary>
		/// <returns> A string com a inscrição do titulo de eleitor. </returns>

		public virtual string getInscricao()
		{
			return inscricao;
		}

		/// <summary>
		/// Recupera o número da zona do titulo de eleitor.
		/// </summary>
		/// <returns> O número da zona </returns>

		public virtual int getZona()
		{
			return zona;
		}

		/// <summary>
		/// Recupera a Seção do titulo de eleitor.
		/// </summary>
		/// <returns> O número da seção </returns>

		public virtual int getSecao()
		{
			return secao;
		}

		/// <summary>
		/// Ajusta o local de votação.
		/// <br> Conteúdo deve estar de acordo com a resolução do TSE</br>
		/// </summary>
		/// <param name="municipioUF"> Local de votação a ser ajustado(não nulo, tamanho máximo MUNICIPIO_MAX_LENGTH) </param>
		/// <exception cref="IllegalArgumentException"> se o parâmetro foi nulo ou se tamanho do parâmetro maior que o máximo permitido </exception>

		public virtual void setLocalVotacao(string municipioUF)
		{
			if (municipioUF == null)
			{
				throw new java.lang.IllegalArgumentException("Municipio/UF não pode ser null");
			}

			// Trimming comes before the length check, so surrounding blanks never count against
			// MUNICIPIO_MAX_LENGTH.
			municipioUF = municipioUF.Trim();

			if (municipioUF.Length > MUNICIPIO_MAX_LENGTH)
			{
				throw new java.lang.IllegalArgumentException("Municipio/UF deve ter no máximo " + MUNICIPIO_MAX_LENGTH + " caracteres");
			}

			// Setting the place changes the encoding, so the cached bytes are dropped below and
			// rebuilt on the next getValue.
			this.municipioUF = municipioUF;

			// Invalida encoded
			encoded = null;
		}

		/// <summary>
		/// Recupera o conteúdo do local de votação.
		/// </summary>
		/// <returns> O local de votação </returns>

		public virtual string getMunicipioUF()
		{
			return municipioUF;
		}


		/// <summary>
		/// Compara dois OtherNames, e diz se eles são iguais ou não.
		/// </summary>
		/// <param name="otherName"> O OtherName a ser comparado </param>
		/// <returns> <tt>true </tt>, se os des OtherNames são iguais, <tt>false </tt> caso contrário. </returns>

		public override bool equalsOtherName(X509OtherName otherName)
		{

			ICPBrasil_2_16_76_1_3_5_OtherName tituloEleitor;

			sbyte[] buffer1;

			sbyte[] buffer2;

			bool result = false;

			// Only another value of this same class can be equal. Any other OtherName yields
			// false.
			if (otherName is ICPBrasil_2_16_76_1_3_5_OtherName)
			{

				tituloEleitor = (ICPBrasil_2_16_76_1_3_5_OtherName)otherName;

				// Equality compares the encoded bytes, not the fields. Values that encode alike
				// are equal even if their fields were set by different routes.
				buffer1 = this.getValue(); // Método que encoda e coloca no buffer. (se necessário)

				buffer2 = otherName.getValue(); // Método que encoda e coloca no buffer. (se necessário)

			    result = Arrays.equals(buffer1, buffer2);
			}

			return result;
		}


		/// <summary>
		/// Calcula e retorna o hashcode do TituloEleitor.
		/// </summary>
		/// <returns> o hashcode do TituloEleitor. </returns>

		public override int otherNameValueHashCode()
		{
			int code = 0;

			// Hashing needs the inscription and throws if it was never set. An empty instance
			// cannot be put in a hashed collection.
			if (inscricao == null)
			{
				throw new java.lang.IllegalStateException("Inscricao deve ser preenchida");
			}

			// Mixes in the fields in order: (hash(inscricao) + zona) * secao, then times
			// hash(municipioUF) if present. For example, hash 7, zona 10, secao 5 gives (7+10)*5 =
			// 85. A secao of 0 makes the result 0. Int overflow wraps silently.
			code = inscricao.GetHashCode();
			code += zona;
			code *= secao;

			if (municipioUF != null)
			{
				code *= municipioUF.GetHashCode();
			}

			return code;
		}


		/// <summary>
		/// Imprime dados do Titulo de Eleitor
		/// </summary>
		/// <returns> string com a decodificação do Título de Eleitor </returns>

		public override void otherNameValueToString(java.lang.StringBuffer sb, string tab)
		{

			// A missing inscription prints a placeholder, and zona, secao and place are then not
			// printed at all.
			if (inscricao == null)
			{
				sb.append("[Inscricao: ").append("não informada");
			}
			else
			{
				sb.append("[Inscricao: ").append(inscricao);
				sb.append(", Zona: ").append(zona);
				sb.append(", Secao: ").append(secao).append("]\n");

				// The place is printed only when set, since it is optional.
				if (municipioUF != null)
				{
					sb.append("[Municipio/UF: ").append(municipioUF);
				}

			}
		}

		public override object MemberwiseClone()
		{

			// Builds the copy through the plain constructor so that it keeps the same OID.
			ICPBrasil_2_16_76_1_3_5_OtherName tituloEleitor = new ICPBrasil_2_16_76_1_3_5_OtherName();

			tituloEleitor.inscricao = this.inscricao;
			tituloEleitor.zona = this.zona;
			tituloEleitor.secao = this.secao;
			tituloEleitor.municipioUF = this.municipioUF;
			// The cached encoding array is shared by reference with the copy, not duplicated.
			tituloEleitor.encoded = this.encoded;

			return tituloEleitor;
		}

	}

}
