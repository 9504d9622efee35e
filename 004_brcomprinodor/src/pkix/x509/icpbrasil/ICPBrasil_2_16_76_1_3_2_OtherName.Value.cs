using System;

namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary>
	/// The value half: the name of the person responsible, as text.
	/// </summary>
	public partial class ICPBrasil_2_16_76_1_3_2_OtherName
	{
		public static readonly System.String OID = "2.16.76.1.3.2";
		/// <summary>The encoded value; the setters clear it so getValue encodes again.</summary>
		private sbyte[] encoded;

		public override sbyte[] getValue()
		{
			if (encoded == null)
				encoded = encodeText(responsavel == null ? "" : responsavel);
			return encoded;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public override void decode(sbyte[] value)
		{
			try
			{
				System.String text = decodeText(value);
				responsavel = text;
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
	}
}
