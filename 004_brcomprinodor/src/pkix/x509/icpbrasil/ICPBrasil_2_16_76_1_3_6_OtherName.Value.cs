using System;

namespace br.com.prinodor.pkix.x509.icpbrasil
{
	/// <summary>
	/// The value half: the CEI (INSS) of the person, 12 digits.
	/// </summary>
	public partial class ICPBrasil_2_16_76_1_3_6_OtherName
	{
		public static readonly System.String OID = "2.16.76.1.3.6";
		/// <summary>The encoded value; the setters clear it so getValue encodes again.</summary>
		private sbyte[] encoded;
		private string cei;
		private const int CEI_MAX_LENGTH = 12;

		public override sbyte[] getValue()
		{
			if (encoded == null)
				encoded = encodeText(ICPBrasil_2_16_76_1_3_1_OtherName.completeWithZeros(cei == null ? "" : cei, CEI_MAX_LENGTH, true));
			return encoded;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public override void decode(sbyte[] value)
		{
			try
			{
				System.String text = decodeText(value);
				cei = text;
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
