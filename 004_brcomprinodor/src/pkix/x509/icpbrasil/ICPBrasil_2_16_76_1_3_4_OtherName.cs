using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.misc;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary> </p>
	/// Classe que descreve o campo que contém informações específicas de responsáveis 
	/// legais por pessoas jurídicas, descrito na RFC ICP-Brasil. 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Cloneable;")]
	public partial class ICPBrasil_2_16_76_1_3_4_OtherName:br.com.prinodor.pkix.x509.imp.X509OtherName, System.ICloneable
	{
		private java.util.Date birthDate;
		private System.String pisPasep;
		/// <summary>
		/// Same fields and rules as the 2.16.76.1.3.1 class, registered under OID 2.16.76.1.3.4.
		/// </summary>
		public ICPBrasil_2_16_76_1_3_4_OtherName() : base(OID)
		{
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public ICPBrasil_2_16_76_1_3_4_OtherName(sbyte[] encoded) : base(OID)
		{
			decode(encoded);
		}
		
		public static void  register()
		{
		    br.com.prinodor.pkix.x509.imp.X509OtherName.registerOtherName(OID, java.lang.Class.FromType(typeof(ICPBrasil_2_16_76_1_3_4_OtherName)));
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
			encoded = null;
		}

		public virtual java.util.Date getBirthDate()
		{
			return birthDate;
		}
		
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
            // Validation runs on the raw input, and separators are removed only after it passes.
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
				// Reuses the sibling class's zero stripping, so leading zeros go before separators
				// are removed, and the limit of 11 is checked afterwards.
				rg = ICPBrasil_2_16_76_1_3_1_OtherName.removeLeadingZeros(rg);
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
				// The limit of 6 is checked after trimming and before upper-casing.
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
		/// objeto nesta instância de <a href="br.com.prinodor.pkix.x509.icpbrasil.ICPBrasil_2_16_76_1_3_1_OtherName.html">ICPBrasil_2_16_76_1_3_4_OtherName</a> com seus campos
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
			// Equality is decided by the encoded bytes alone, not by comparing fields.
			ICPBrasil_2_16_76_1_3_4_OtherName rg = null;
			System.SByte[] thisValue = null;
			System.SByte[] gotValue = null;
			bool assertion = false;
			
			if (otherName is ICPBrasil_2_16_76_1_3_4_OtherName)
			{
				rg = (ICPBrasil_2_16_76_1_3_4_OtherName) otherName;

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
			
			// A null birthDate contributes nothing to the hash. A pisPasep or expedidor hash of
			// zero resets the product.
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
        public override void  otherNameValueToString(java.lang.StringBuffer sb, System.String tab)
		{
			// A date of birth is required for the text form; the other fields are optional.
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
		
        /// <summary> Cria uma cópia desta instância.
		/// 
		/// </summary>
		/// <returns> A cópia.
		/// </returns>
		public override System.Object MemberwiseClone()
		{
			// The copy shares the references and the cached encoding with the original.
			ICPBrasil_2_16_76_1_3_4_OtherName clone = new ICPBrasil_2_16_76_1_3_4_OtherName();

            clone.birthDate = birthDate;
			clone.cpf = cpf;
			clone.encoded = encoded;
			clone.expedidor = expedidor;
			clone.pisPasep = pisPasep;
			clone.rg = rg;

			return clone;
		}
	}
}
