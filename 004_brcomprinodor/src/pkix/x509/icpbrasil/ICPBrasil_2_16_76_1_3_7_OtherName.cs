using br.com.prinodor.misc;
using System;
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using X509OtherName = br.com.prinodor.pkix.x509.imp.X509OtherName;



	/// <summary>
	/// OtherName que representa os dados do CEI de pessoa jurídica
	/// 
	/// Representação ASN.1: 
	/// <pre>
	/// CEIPessoaJuridica ::= SEQUENCE
	/// {
	///    CEI OCTET STRING (SIZE(12))
	/// }
	/// </pre>
	/// 
	/// OID: 2.16.76.1.3.7
	/// 
	/// </summary>


	public partial class ICPBrasil_2_16_76_1_3_7_OtherName : X509OtherName, ICloneable
	{

		/// <summary>
		/// Cria um OtherName.
		/// </summary>

		public ICPBrasil_2_16_76_1_3_7_OtherName() : base(OID)
		{
		}

		/// <summary>
		/// Cria um OtherName com o valor a partir da codificação.
		/// </summary>
		/// <param name="encoded"> A codificação que será utilizada para criar o OtherName </param>
		/// <exception cref="X509Exception"> Se algum erro ocorrer durante a criação do OtherName </exception>

		public ICPBrasil_2_16_76_1_3_7_OtherName(sbyte[] encoded) : base(OID)
		{
			// Fills the CEI from the encoding. Decoding errors escape the constructor.
			decode(encoded);
		}

		/// <summary>
		/// Método de registro do tipo. Deve ser executado anteriormente a qualquer uso.
		/// </summary>

		public static void register()
		{
			// Maps OID 2.16.76.1.3.7 to this class in the base registry. It must run before
			// decoding values of this type.
			X509OtherName.registerOtherName(OID, java.lang.Class.FromType(typeof(ICPBrasil_2_16_76_1_3_7_OtherName)));
		}


		/// <summary>
		/// Ajusta o CEI da Pessoa Jurídica. Parse string deve estar de acordo com a código atual.
		/// </summary>
		/// <param name="cei"> O CEI a ser carregado (null ou apenas dígitos na string, 12 dígitos, podendo usar separadores) </param>
		/// <exception cref="IllegalArgumentException"> se cei estiver em formato inválido </exception>

		public virtual void setCEI(string cei)
		{

			// A null CEI is accepted and clears the field. Only a non-null value is validated.
			if (cei != null)
			{
				// Separators go first, so the length cap and validator see only the bare
				// characters.
				cei = Validadores.removeSeparators(cei);
				if (cei.Length > CEI_MAX_LENGTH || !Validadores.validaCEI(cei))
				{
					throw new java.lang.IllegalArgumentException("CEI inválido");
				}
			}

			// Both the cleared and the validated value invalidate the cached encoding below.
			this.cei = cei;

			// Invalida encoded
			encoded = null;
		}

		/// <summary>
		/// Recupera o valor do CEI
		/// </summary>
		/// <returns> O valor do CEI </returns>

		public virtual string getCEI()
		{
			return cei;
		}

		/// <summary>
		/// Compara dois OtherNames, e diz se eles são iguais ou não.
		/// </summary>
		/// <param name="otherName"> O OtherName a ser comparado </param>
		/// <returns> <tt>true </tt>, se os des OtherNames são iguais, <tt>false </tt> caso contrário. </returns>

		public override bool equalsOtherName(X509OtherName otherName)
		{

			bool result = false;

			// Only the same class can match, and the comparison is on encoded bytes rather than on
			// the CEI string.
			if (otherName is ICPBrasil_2_16_76_1_3_7_OtherName)
			{

				sbyte[] buffer1 = this.getValue(); // Método que encoda e coloca no buffer. (se necessário) 

				sbyte[] buffer2 = otherName.getValue(); // Método que encoda e coloca no buffer. (se necessário)

			    result = Arrays.equals(buffer1, buffer2);
			}

			return result;
		}

		/// <summary>
		/// Calcula e retorna o hashcode do CEIPessoaJuridica.
		/// </summary>
		/// <returns> o hashcode do CEIPessoaJuridica. </returns>

		public override int otherNameValueHashCode()
		{
			// A missing CEI hashes to 0.
			return cei == null ? 0 : cei.GetHashCode();
		}

		/// <summary>
		/// Imprime dados do CEIPessoaJuridica
		/// </summary>
		/// <returns> string com a decodificação do CEIPessoaJuridica </returns>

		public override void otherNameValueToString(java.lang.StringBuffer sb, string tab)
		{

			string s = null;

			// Null and empty CEI both print as not informed.
			if (cei != null && cei.Length > 0)
			{
				s = cei;
			}
			else
			{
				s = "Não informado";
			}

			sb.append("\n" + tab + "[CEI: ").append(s).append("]\n");
		}

		public override object MemberwiseClone()
		{

			// The copy gets this OID through the default constructor. The cached encoding array is
			// shared by reference.
			ICPBrasil_2_16_76_1_3_7_OtherName pessoajuridica = new ICPBrasil_2_16_76_1_3_7_OtherName();

			pessoajuridica.cei = this.cei;
			pessoajuridica.encoded = this.encoded;

			return pessoajuridica;
		}

	}

}
