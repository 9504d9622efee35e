using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
	/// One way of filling the PKIArchiveOptions of an archive options control:
	/// <PRE>
	/// PKIArchiveOptions ::= CHOICE {
	///     encryptedPrivKey     [0] EncryptedKey,
	///     keyGenParameters     [1] KeyGenParameters,
	///     archiveRemGenPrivKey [2] BOOLEAN }
	/// EncryptedKey ::= CHOICE {
	///     encryptedValue        EncryptedValue,
	///     envelopedData     [0] EnvelopedData }
	/// </PRE>
	/// </summary>
	public abstract class ArchiveOptionsStrategy
	{
		/// <summary>Private key encrypted in a CRMF EncryptedValue.</summary>
		public const int ENCRYPTED_PRIV_KEY_CRMF = 0;
		/// <summary>Private key encrypted in a CMS EnvelopedData.</summary>
		public const int ENCRYPTED_PRIV_KEY_CMS = 1;
		/// <summary>Parameters that let the key be generated again.</summary>
		public const int KEY_GEN_PARAMETERS = 2;
		
		private int type;
		
		public ArchiveOptionsStrategy(int type)
		{
			this.type = type;
		}
		
		public virtual int getType()
		{
			return type;
		}
		
		/// <summary>Puts the chosen alternative into opt.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/EncodingException;")]
		public abstract void  fillPKIArchiveOptions(PKIArchiveOptions opt);
		
		public abstract void  toStringValue(java.lang.StringBuffer sb, System.String tab);
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/EncodingException;")]
		public virtual PKIArchiveOptions getPKIArchiveOptions()
		{
			PKIArchiveOptions opt = new PKIArchiveOptions();
			fillPKIArchiveOptions(opt);
			return opt;
		}
		
		/// <summary>
		/// The strategy matching the alternative decoded in options; archiveRemGenPrivKey has none.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/DecodingException;")]
		public static ArchiveOptionsStrategy getInstance(PKIArchiveOptions options)
		{
			if (options.isEncryptedPrivKey())
			{
				EncryptedKey key = options.getEncryptedPrivKey();
				if (key.isEncryptedValue())
					return new EncrPrivKeyCRMFArcOptionsStrategy(key.getEncryptedValue());
				return new EncrPrivKeyCMSArcOptionsStrategy(key.getEnvelopedData());
			}
			if (options.isKeyGenParameters())
				return new KeyGenArcOptionsStrategy(options.getKeyGenParameters().getByteArray());
			throw new CRMFException("Unsupported archive option: archiveRemGenPrivKey");
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("{").append("\n").append(tab).append("type:").append(type);
			toStringValue(sb, tab + "\t");
			sb.append("\n").append(tab).append("}");
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
	}
}
