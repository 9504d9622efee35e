using System;
using com.ms.vjsharp.cor;
using org.apache.log4j;
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary> <p>Classe que descreve o campo que contém informações específicas de pessoa jurídica,
	/// descrito na RFC ICP-Brasil. O valor a ser preenchido é o número do CNPJ,
	/// que é armazenado como uma string.
	/// 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Cloneable;")]
	public partial class ICPBrasil_2_16_76_1_3_3_OtherName:br.com.prinodor.pkix.x509.imp.X509OtherName, System.ICloneable
	{
		public ICPBrasil_2_16_76_1_3_3_OtherName():base(OID)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public ICPBrasil_2_16_76_1_3_3_OtherName(sbyte[] encoded):base(OID)
		{
			decode(encoded);
		}
		
		public static void  register()
		{
		    br.com.prinodor.pkix.x509.imp.X509OtherName.registerOtherName(OID, java.lang.Class.FromType(typeof(ICPBrasil_2_16_76_1_3_3_OtherName)));
		}
		
		/// <summary> Informa o CNPJ deste <i>Other Name</i>. O CNPJ informado pode ser com ou sem os separadores.</summary>
		public virtual void  setCNPJ(System.String cnpj)
		{
			// Trimming happens inside the condition, so "   " is rejected as empty.
			log.info("setCNPJ(String) chamado");
			if (cnpj == null || (cnpj = cnpj.Trim()).Length == 0)
				throw new java.lang.IllegalArgumentException("CNPJ não pode ser nulo nem vazio");

			cnpj = Validadores.removeSeparators(cnpj);
			// An input made only of separators is empty after stripping and is rejected; the limit
			// CNPJ_MAX_LENGTH applies to the digits alone.
			if (cnpj.Length == 0 || cnpj.Length > CNPJ_MAX_LENGTH || !Validadores.validaCgc(cnpj))
				throw new java.lang.IllegalArgumentException("CNPJ inválido");

			this.cnpj = cnpj;
			// Zera o encoded para obrigar a recodificar da próxima vez que precisar
			encoded = null;
		}
		
		/// <summary> Retorna o CNPJ, caso tenha sido informado.</summary>
		public virtual System.String getCNPJ()
		{
			return cnpj;
		}
		
		/// <summary> Compara este objeto com o objeto <code>otherName</code> especificado.
		/// O resultado é <code>true</code> se e somente se o objeto especificado não é <code>null</code> e é um
		/// objeto nesta instância de <a href="br.com.prinodor.pkix.x509.icpbrasil.ICPBrasil_2_16_76_1_3_1_OtherName.html">ICPBrasil_2_16_76_1_3_3_OtherName</a> com seus campos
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
			bool assertion = false;
			
			if (otherName is ICPBrasil_2_16_76_1_3_3_OtherName)
			{
                System.SByte[] thisValue = getValue();
			    System.SByte[] gotValue = otherName.getValue();
				if (br.com.prinodor.misc.Arrays.equals(thisValue, gotValue))
				    assertion = true;
			}
			return assertion;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public  override int otherNameValueHashCode()
		{
			// Throws if the CNPJ was never set.
			return cnpj.GetHashCode();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public  override void  otherNameValueToString(java.lang.StringBuffer sb, System.String tab)
		{
			if (cnpj == null)
				throw new java.lang.IllegalStateException("CNPJ deve ser preenchido");
			
			sb.append("\n" + tab + "[CNPJ: " + cnpj + "]\n");
		}
		
		public override System.Object MemberwiseClone()
		{
			// The clone shares the CNPJ string and the cached encoding.
			ICPBrasil_2_16_76_1_3_3_OtherName clone = new ICPBrasil_2_16_76_1_3_3_OtherName();
			clone.cnpj = cnpj;
			clone.encoded = encoded;
			return clone;
		}
	}
}
