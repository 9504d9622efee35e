using System;
using com.ms.vjsharp.cor;
using org.apache.log4j;
namespace br.com.prinodor.pkix.x509.icpbrasil
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/Cloneable;")]
	public partial class ICPBrasil_2_16_76_1_3_2_OtherName:br.com.prinodor.pkix.x509.imp.X509OtherName, System.ICloneable
	{
		private System.String responsavel;
		/// <summary>
		/// Holds a single required responsavel string under OID 2.16.76.1.3.2.
		/// </summary>
		public ICPBrasil_2_16_76_1_3_2_OtherName():base(OID)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public ICPBrasil_2_16_76_1_3_2_OtherName(sbyte[] encoded):base(OID)
		{
			decode(encoded);
		}
		
		public static void  register()
		{
		    br.com.prinodor.pkix.x509.imp.X509OtherName.registerOtherName(OID, java.lang.Class.FromType(typeof(ICPBrasil_2_16_76_1_3_2_OtherName)));
		}
		
		public virtual void  setResponsavel(System.String responsavel)
		{
			// Null is refused, but an empty string is accepted.
			if (responsavel == null)
				throw new java.lang.IllegalArgumentException("Responsável não pode ser nulo");

			this.responsavel = responsavel;
			// Zera o encoded para obrigar a recodificar da próxima vez que precisar
			encoded = null;
		}
		
		public virtual System.String getResponsavel()
		{
			return responsavel;
		}
		
		/// <summary> Compara este objeto com o objeto <code>otherName</code> especificado.
		/// O resultado é <code>true</code> se e somente se o objeto especificado não é <code>null</code> e é um
		/// objeto nesta instância de <a href="ICPBrasil_2_16_76_1_3_1_OtherName.html">ICPBrasil_2_16_76_1_3_2_OtherName</a> com seus campos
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
			
			if (otherName is ICPBrasil_2_16_76_1_3_2_OtherName)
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
			// Throws if responsavel was never set.
			return responsavel.GetHashCode();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public  override void  otherNameValueToString(java.lang.StringBuffer sb, System.String tab)
		{
			// The value must be set before the text form can be produced.
			if (responsavel == null)
				throw new java.lang.IllegalStateException("Responsável deve ser preenchido");
			
			sb.append("\n" + tab + "[Responsavel: " + responsavel + "]\n");
		}
		
		public override System.Object MemberwiseClone()
		{
			// The clone shares the string and the cached encoding with the original.
			ICPBrasil_2_16_76_1_3_2_OtherName clone = new ICPBrasil_2_16_76_1_3_2_OtherName();
			clone.responsavel = responsavel;
			clone.encoded = encoded;
			return clone;
		}
	}
}
