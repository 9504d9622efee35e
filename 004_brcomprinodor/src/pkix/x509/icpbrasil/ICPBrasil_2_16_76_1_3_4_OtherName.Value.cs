using System;

namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary>
	/// The value half: data de nascimento (ddMMyyyy), CPF (11), PIS/PASEP (11), RG (15) and issuing body (6) of the person responsible, one octet string with zero-filled fields.
	/// </summary>
	public partial class ICPBrasil_2_16_76_1_3_4_OtherName
	{
		public static readonly System.String OID = "2.16.76.1.3.4";
		/// <summary>The encoded value; the setters clear it so getValue encodes again.</summary>
		private sbyte[] encoded;
		private System.String cpf;
		private System.String rg;
		private System.String expedidor;
		private static readonly java.text.SimpleDateFormat sdf = new java.text.SimpleDateFormat("ddMMyyyy");

		public override sbyte[] getValue()
		{
			if (encoded == null)
				encoded = encodeText((birthDate == null ? "00000000" : sdf.format(birthDate)) + ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(cpf == null ? "" : cpf, 11, true) + ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(pisPasep == null ? "" : pisPasep, 11, true) + ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(rg == null ? "" : rg, 15, true) + ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(expedidor == null ? "" : expedidor, 6, false));
			return encoded;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public override void decode(sbyte[] value)
		{
			try
			{
				System.String text = decodeText(value);
				birthDate = text.Substring(0, 8).Equals("00000000") ? null : sdf.parse(text.Substring(0, 8));
				cpf = orNull(text.Substring(8, 11));
				pisPasep = orNull(text.Substring(19, 11));
				rg = orNull(ICPBrasil_2_16_76_1_3_1_OtherName.removeLeadingZeros(text.Substring(30, 15)));
				expedidor = text.Length > 45 ? orNull(ICPBrasil_2_16_76_1_3_1_OtherName.removeTrailingZeros(text.Substring(45))) : null;
			}
			catch (System.Exception e)
			{
				throw new br.com.prinodor.pkix.x509.X509Exception("Invalid ICP-Brasil value for " + OID + ": " + e.Message);
			}
			encoded = value;
		}

		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>A field of only zeros is an absent one.</summary>
		private static System.String orNull(System.String s)
		{
			return s.Trim('0').Length == 0 ? null : s;
		}
	}
}
