/*
 * Maps the título de eleitor fields to one text value and back. getValue joins the inscrição
 * padded to 12 characters, the zona padded to 3, the seção padded to 4 and the município/UF as
 * given, then caches the bytes. decode cuts the same text at offsets 0, 12, 15 and 19. The setters
 * check digit counts and drop the cache.
 */
using System;

namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary>
	/// The value half: inscrição (12), zona (3), seção (4) and município/UF (up to 22) of the título de eleitor, zero-filled.
	/// </summary>
	public partial class ICPBrasil_2_16_76_1_3_5_OtherName
	{
		public static readonly System.String OID = "2.16.76.1.3.5";
		/// <summary>The encoded value; the setters clear it so getValue encodes again.</summary>
		private sbyte[] encoded;
		private const int MUNICIPIO_MAX_LENGTH = 22;

		public override sbyte[] getValue()
		{
			if (encoded == null)
				encoded = encodeText(ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(inscricao == null ? "" : inscricao, 12, true) + ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(zona.ToString(), 3, true) + ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(secao.ToString(), 4, true) + (municipioUF == null ? "" : municipioUF));
			return encoded;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public override void decode(sbyte[] value)
		{
			try
			{
				System.String text = decodeText(value);
				inscricao = text.Substring(0, 12);
				// Characters 12 to 14 and 15 to 18 are parsed as integers. A field that is not a
				// number makes int.Parse throw, which becomes an X509Exception.
				zona = int.Parse(text.Substring(12, 3));
				secao = int.Parse(text.Substring(15, 4));
				// Everything from position 19 on is the município/UF, trimmed. A text of exactly
				// 19 characters leaves it null.
				municipioUF = text.Length > 19 ? text.Substring(19).Trim() : null;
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

		/// <summary>Up to 3 digits.</summary>
		private void setZona(string zona)
		{
			// A trimmed length from 1 to 3 passes this check. Integer.parseInt still rejects any
			// characters that are not digits.
			if (zona == null || zona.Trim().Length == 0 || zona.Trim().Length > 3)
				throw new java.lang.IllegalArgumentException("Zona deve ter de 1 a 3 dígitos");
			this.zona = java.lang.Integer.parseInt(zona.Trim());
			// Dropping the cache makes the next getValue encode the new zona.
			encoded = null;
		}

		/// <summary>Up to 4 digits.</summary>
		private void setSecao(string secao)
		{
			if (secao == null || secao.Trim().Length == 0 || secao.Trim().Length > 4)
				throw new java.lang.IllegalArgumentException("Seção deve ter de 1 a 4 dígitos");
			this.secao = java.lang.Integer.parseInt(secao.Trim());
			encoded = null;
		}
	}
}
