using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cms.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class EncryptedKey : ASN1Choice
	{
		public EncryptedKey() : base(_map, _info)
		{
		}
		
		/// <exception cref="java.lang.IllegalArgumentException"/>
		virtual public EncryptedKey setEncryptedValue(br.com.prinodor.pkix.crmf.asn1.EncryptedValue encryptedValue)
		{
			// Null is rejected because a choice must always hold a value; clearing is not possible
			// through these setters.
			if (encryptedValue == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedValue");
			
			set_Object(0, encryptedValue);
			return this;
		}
		
		virtual public br.com.prinodor.pkix.crmf.asn1.EncryptedValue getEncryptedValue()
		{
			// The cast fails if the envelopedData alternative is selected; check isEncryptedValue
			// first.
			return (br.com.prinodor.pkix.crmf.asn1.EncryptedValue) get_Object();
		}
		
		virtual public bool isEncryptedValue()
		{
			return (which() == 0)?true:false;
		}
		
		/// <exception cref="java.lang.IllegalArgumentException"/>
		virtual public EncryptedKey setEnvelopedData(br.com.prinodor.pkix.cms.asn1.EnvelopedData envelopedData)
		{
			if (envelopedData == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em envelopedData");
			
			set_Object(1, envelopedData);
			return this;
		}
		
		virtual public br.com.prinodor.pkix.cms.asn1.EnvelopedData getEnvelopedData()
		{
			// The cast fails if the encryptedValue alternative is selected; check isEnvelopedData
			// first.
			return (br.com.prinodor.pkix.cms.asn1.EnvelopedData) get_Object();
		}
		
		virtual public bool isEnvelopedData()
		{
			return (which() == 1)?true:false;
		}
		
		/// <exception cref="VisitorException"/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
