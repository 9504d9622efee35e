using System;
using com.ms.vjsharp.cor;
using org.apache.log4j;
using java.text;
using java.lang;
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary> <p>Classe que descreve o campo que contém informações específicas de pessoa física,
	/// descrito na RFC ICP-Brasil. Essa extensão onde os tipos de
	/// informações que podem ser armazenadas como uma sequência de octetos
	/// são: data de nascimento, CPF, PIS/PASEP e RG, além da informação do
	/// orgão emissor do RG.
	/// 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Cloneable;")]
	public partial class ICPBrasil_2_16_76_1_3_1_OtherName:br.com.prinodor.pkix.x509.imp.X509OtherName, System.ICloneable
	{
		private java.util.Date birthDate;
		private System.String pisPasep;
		/// <summary>
		/// The OID string given to the base constructor must be the same one register binds to this
		/// class.
		/// </summary>
		public ICPBrasil_2_16_76_1_3_1_OtherName():base(OID)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public ICPBrasil_2_16_76_1_3_1_OtherName(sbyte[] encoded):base(OID)
		{
			// The fields are filled from the encoded bytes; decoding failures surface as
			// X509Exception.
			decode(encoded);
		}
		
		/// <summary> Completa um string com zeros a esquerda ou à direita.
		/// 
		/// </summary>
		/// <param name="value">  O valor a ser preenchido com zeros.
		/// </param>
		/// <param name="size">  O tamanho final desejado do valor.
		/// </param>
		/// <param name="left">  Se verdadeiro, preenche o valor com zeros a esquerda, caso
		/// contrário preeche com zeros a direita.
		/// 
		/// </param>
		/// <returns> O número com zeros a esquerda.
		/// </returns>
		public static System.String completeWithZeros(System.String value, int size, bool left)
		{
			// A value already at or beyond size is returned unchanged, never truncated. Example:
			// ("123", 5, true) gives "00123" and ("123", 5, false) gives "12300".
			System.Text.StringBuilder realValue = new System.Text.StringBuilder();
			
			// Null is treated as empty, so the result is size zeros.
			if (value == null)value = "";
			
			if (value.Length < size)
			{
				System.Text.StringBuilder zeros = new System.Text.StringBuilder();
				for (int i = value.Length; i < size; i++)
					zeros.Append("0");
				
				if (left)
				{
					realValue.Append(zeros);
					realValue.Append(value);
				}
				else
				{
					realValue.Append(value);
					realValue.Append(zeros);
				}
			}
			else
				realValue = new System.Text.StringBuilder(value);
			
			return realValue.ToString();
		}
		
		public static void  register()
		{
		    // Must be called before decoding so this OID maps to this class.
		    br.com.prinodor.pkix.x509.imp.X509OtherName.registerOtherName(OID, java.lang.Class.FromType(typeof(ICPBrasil_2_16_76_1_3_1_OtherName)));
		}
		
		/// <summary> Retira os zeros a esquerda de uma string numérica.
		/// 
		/// </summary>
		/// <param name="value">  A string com possíveis zeros a esquerda.
		/// 
		/// </param>
		/// <returns> A string sem os zeros a esquerda.
		/// </returns>
		public static System.String removeLeadingZeros(System.String value)
		{
			// Null gives the empty string, while removeTrailingZeros gives null. An all-zero input
			// such as "000" also gives "". Example: "00123" gives "123".
			System.String realValue = "";
			if (value != null)
			{
				int countZeros = 0;
				for (int i = 0; i < value.Length; i++)
				{
					if (value[i] == '0')
						countZeros++;
					else
						break;
				}
				if (countZeros > 0)
					realValue = value.Substring(countZeros);
				else
					realValue = value;
			}
			return realValue;
		}
		
		/// <summary> Retira os zeros a direita de uma string numérica.
		/// 
		/// </summary>
		/// <param name="value">  A string com possíveis zeros a direita.
		/// 
		/// </param>
		/// <returns> A string sem os zeros a direita.
		/// 
		/// </returns>
		public static System.String removeTrailingZeros(System.String value)
		{
			// Null stays null here. Example: "12300" gives "123"; "000" gives "".
			System.String realValue = null;
			if (value != null)
			{
				int len = value.Length;
				for (int i = value.Length - 1; i >= 0; i--)
				{
					if (value[i] == '0')
						len--;
					else
						break;
				}
				if (len < value.Length)
					realValue = value.Substring(0, (len) - (0));
				else
					realValue = value;
			}
			return realValue;
		}
		
		/// <summary> Atribui uma data de nascimento a este <i>Other Name</i>.
		/// 
		/// </summary>
		/// <param name="date">the date of birth.
		/// 
		/// </param>
		public virtual void  setBirthDate(java.util.Date date)
		{
            java.util.Date today = new java.util.Date();
			// Only future dates are refused; null clears the date.
			if (date != null && date.after(today))
				throw new java.lang.IllegalArgumentException("Data fornecida não pode ser maior que a data atual");

			birthDate = date;
			// Every setter clears the cached encoding so that getValue re-encodes with the new
			// fields.
			encoded = null;
		}

        /// <summary> Obtém a data de nascimento informada neste <i>Other Name</i>.
        /// 
        /// </summary>
        /// <returns> A data de nascimento caso tenha sido informada, <code>null</code> caso contrário.
        /// </returns>
        public virtual java.util.Date getBirthDate()
        {
            return birthDate;
		}
		
		/// <summary> Obtém a informação da data de nascimento contida neste <i>Other Name</i> no formato <b>ddMMyyyy</b>
		/// 
		/// </summary>
		/// <returns> A data em formato válido, ou o string vazio caso a data não tenha
		/// sido informada.
		/// 
		/// </returns>
		public virtual System.String getBirthDateStr()
		{
			System.String birthDateStr = "";
			if (birthDate != null)
				birthDateStr = sdf.format(birthDate); 
			return birthDateStr;
		}
		
		/// <summary> Informa o CPF que deve ser preenchido neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <param name="cpf">  O cpf, caso seja armazenado formatado, os separadores serão removidos.
		/// 
		/// </param>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public virtual void  setCPF(System.String cpf)
		{
		    // Validation runs on the raw input, and separators are removed only after it passes;
		    // null is stored as is.
		    if (cpf != null && !Validadores.validaCpf(cpf))
				throw new java.lang.IllegalArgumentException("cpf é inválido");

		    this.cpf = Validadores.removeSeparators(cpf);
			// Zera o encoded para obrigar a recodificar da próxima vez que precisar
			encoded = null;
		}
		
		/// <summary> Obtém o CPF informado neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <returns> O CPF caso tenha sido informado, <code>null</code> caso contrário.
		/// </returns>
		public virtual System.String getCPF()
		{
			return cpf;
		}
		
		/// <summary> Informa o PIS/PASEP que deve ser preenchido neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <param name="pisPasep">  O PIS ou PASEP, caso seja armazenado formatado, os separadores serão
		/// removidos.
		/// 
		/// </param>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public virtual void  setPisPasep(System.String pisPasep)
		{
		    if (pisPasep != null && !Validadores.validaPIS(pisPasep))
				throw new java.lang.IllegalArgumentException("PisPasep é inválido");

		    this.pisPasep = Validadores.removeSeparators(pisPasep);
			// Zera o encoded para obrigar a recodificar da próxima vez que precisar
			encoded = null;
		}
		
		/// <summary> Obtém o PIS/PASEP informado neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <returns> O PIS/PASEP caso tenha sido informado, <code>null</code> caso contrário.
		/// </returns>
		public virtual System.String getPisPasep()
		{
			return pisPasep;
		}
		
		/// <summary> Informa o RG que deve ser preenchido neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <param name="rg">  O RG. Caso seja informado com zeros a esquerda, os mesmos serão retirados.
		/// Caso seja informado com separadores, eles também serão retirados.
		/// </param>
		public virtual void  setRG(System.String rg)
		{
			if (rg != null)
			{
				// Leading zeros are stripped before separators, so a zero that follows a separator
				// stays. Example: "00.123" becomes "123" while "1.0023" becomes "10023". The
				// 11-character limit applies after both steps.
				rg = removeLeadingZeros(rg);
				rg = Validadores.removeSeparators(rg);
				if (rg.Length > 11)
					throw new java.lang.IllegalArgumentException("RG é maior que o máximo permitido (" + 11 + ")");
			}
			
			this.rg = rg;
			// Zera o encoded para obrigar a recodificar da próxima vez que precisar
			encoded = null;
		}
		
		/// <summary> Obtém o RG informado neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <returns> O RG caso tenha sido informado, <code>null</code> caso contrário.
		/// </returns>
		public virtual System.String getRG()
		{
			return rg;
		}
		
		/// <summary> Informa o indicador do orgão expedidor do RG.
		/// 
		/// </summary>
		/// <param name="emissor">  O orgão expedidor do RG
		/// 
		/// </param>
		public virtual void  setOrgaoEmissor(System.String emissor)
		{
			if (emissor != null)
			{
				// The length limit of 6 is checked after trimming and before upper-casing.
				emissor = emissor.Trim();

                if (emissor.Length > 6)
					throw new java.lang.IllegalArgumentException("Orgão expedidor é maior que o máximo permitido (" + 6 + ")");

				emissor = emissor.ToUpper();
			}
		    expedidor = emissor;
			// Zera o encoded para obrigar a recodificar da próxima vez que precisar
			encoded = null;
		}
		
		/// <summary> Obtém o orgão expedidor do RG do indivíduo informado neste <i>Other Name</i>.
		/// 
		/// </summary>
		/// <returns> O orgão expedidor caso tenha sido informado, <code>null</code> caso contrário.
		/// </returns>
		public virtual System.String getOrgaoEmissor()
		{
			return expedidor;
		}
		
		/// <summary> Compara este objeto com o objeto <code>otherName</code> especificado.
		/// O resultado é <code>true</code> se e somente se o objeto especificado não é <code>null</code> e é um
		/// objeto nesta instância de <a href="br.com.prinodor.pkix.x509.icpbrasil.ICPBrasil_2_16_76_1_3_1_OtherName.html">ICPBrasil_2_16_76_1_3_1_OtherName</a> com seus campos
		/// preenchidos com os mesmos valores.
		/// 
		/// </summary>
		/// <param name="otherName">  o objeto para ser comparado com este.
		/// </param>
		/// <returns> <code>true</code> se o objeto fornecido e esta instância sao
		/// iguais; false caso contrário.
		/// </returns>
		/// <seealso cref="hashCode()">
		/// </seealso>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool equalsOtherName(br.com.prinodor.pkix.x509.imp.X509OtherName otherName)
		{
			// Equality compares the encoded values, so two objects whose fields differ only in
			// ways the encoding drops are treated as equal.
			ICPBrasil_2_16_76_1_3_1_OtherName rg = null;
			System.SByte[] thisValue = null;
			System.SByte[] gotValue = null;
			bool assertion = false;
			
			if (otherName is ICPBrasil_2_16_76_1_3_1_OtherName)
			{
				rg = (ICPBrasil_2_16_76_1_3_1_OtherName) otherName;

                thisValue = getValue();
			    gotValue = rg.getValue();
				if (br.com.prinodor.misc.Arrays.equals(thisValue, gotValue))
				    assertion = true;
			}
			return assertion;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int otherNameValueHashCode()
		{
			int result = 0;
			
			// A null birthDate contributes nothing to the hash.
			if (birthDate != null)
				result = birthDate.GetHashCode();
			
			if (cpf != null)
				result += cpf.GetHashCode();
			
			if (pisPasep != null)
				result *= pisPasep.GetHashCode(); 
			
			if (rg != null)
			{
				result += rg.GetHashCode();
				
				if (expedidor != null)
					result *= expedidor.GetHashCode();
			}
			
			return result;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void otherNameValueToString(java.lang.StringBuffer sb, System.String tab)
		{
			// A date of birth is required before this text can be produced; the other fields are
			// optional.
			if (birthDate == null)
				throw new java.lang.IllegalStateException("BirthDate must be set");
			
			java.text.SimpleDateFormat format = new java.text.SimpleDateFormat("ddMMyyyy");
			System.String birthDateStr = format.format(birthDate); 
			sb.append("\n" + tab + "[Data Nascimento: " + birthDateStr + "]\n");
			
			if ((cpf != null) && cpf.Length > 0)
				sb.append(tab + "[CPF: " + cpf + "]\n");
			
			if ((pisPasep != null) && pisPasep.Length > 0)
				sb.append(tab + "[PIS/PASEP: " + pisPasep + "]\n");

		    if ((rg != null) && rg.Length > 0)
            {
                sb.append(tab + "[RG: " + rg);
                if (expedidor != null)
                    sb.append(", Emissor: " + expedidor);
                sb.append("]\n");
            }
        }

		/// <summary>
		/// The clone gets the same field references, including the cached encoding, so no re-encode
		/// is needed.
		/// </summary>
		public override System.Object MemberwiseClone()
		{
			ICPBrasil_2_16_76_1_3_1_OtherName clone = new ICPBrasil_2_16_76_1_3_1_OtherName();
			clone.birthDate = birthDate;
			clone.cpf = cpf;
			clone.encoded = encoded;
			clone.expedidor = expedidor;
			clone.pisPasep = pisPasep;
			clone.rg = rg;
			return clone;
		}

		private java.util.Date getDate(System.String dateStr)
		{
			// Expects exactly ddMMyyyy digits. The month is zero-based and the year is offset from
			// 1900 for the Date constructor. Example: "25121980" becomes day 25, month 11, year
			// 80.
			int day = java.lang.Integer.parseInt(dateStr.Substring(0, 2));
			int month = java.lang.Integer.parseInt(dateStr.Substring(2, 2)) - 1;
			int year = java.lang.Integer.parseInt(dateStr.Substring(4, 4)) - 1900;
			return new java.util.Date(year, month, day);
		}
	}
}
