/*
 * Represents a two-way ASN.1 CHOICE. Alternative 0 holds an EncryptedValue, and alternative 1
 * holds an EnvelopedData under context-specific tag 0. The static tag map and the info array use
 * the same indices. The setters pick an alternative by that index, and which() reports the one
 * held.
 */
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.cms.asn1;

namespace br.com.prinodor.pkix.crmf.asn1
{
	public partial class EncryptedKey : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// Index 0 uses default element info, and index 1 uses the context-tagged form with flag
		/// false. Entries must stay in the same order as the indices given to the tag map and
		/// set_Object.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)) };

		static EncryptedKey()
		{
			new br.com.prinodor.pkix.crmf.asn1.EncryptedValue()._fillTagMap(_map, 0);
			new br.com.prinodor.pkix.cms.asn1.EnvelopedData().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 1);
		}

		public EncryptedKey() : base(_map, _info)
		{
		}
		
		/// <exception cref="java.lang.IllegalArgumentException"/>
		virtual public EncryptedKey setEncryptedValue(br.com.prinodor.pkix.crmf.asn1.EncryptedValue encryptedValue)
		{
			// Null is rejected before anything is stored, so once this setter returns, the choice
			// holds a non-null EncryptedValue.
			if (encryptedValue == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedValue");
			
			set_Object(0, encryptedValue);
			return this;
		}
		
		virtual public br.com.prinodor.pkix.crmf.asn1.EncryptedValue getEncryptedValue()
		{
			// The held object is cast to EncryptedValue, so check isEncryptedValue first when
			// either alternative may be present.
			return (br.com.prinodor.pkix.crmf.asn1.EncryptedValue) get_Object();
		}
		
		virtual public bool isEncryptedValue()
		{
			return (which() == 0)?true:false;
		}
		
		/// <exception cref="java.lang.IllegalArgumentException"/>
		virtual public EncryptedKey setEnvelopedData(br.com.prinodor.pkix.cms.asn1.EnvelopedData envelopedData)
		{
			// Same null check as the other setter. Selecting index 1 replaces any EncryptedValue
			// held before.
			if (envelopedData == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em envelopedData");
			
			set_Object(1, envelopedData);
			return this;
		}
		
		virtual public br.com.prinodor.pkix.cms.asn1.EnvelopedData getEnvelopedData()
		{
			// Cast to EnvelopedData, so check isEnvelopedData first.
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
