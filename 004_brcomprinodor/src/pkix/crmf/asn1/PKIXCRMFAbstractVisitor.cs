/*
 * Walks a decoded CRMF ASN.1 tree depth first. Each visit overload descends into the child
 * elements that are present by calling accept(this) on them, and the overloads for leaf or
 * uninteresting types are empty hooks. For CHOICE types it reads which() and follows only the
 * alternatives it names. For SEQUENCE OF types it visits each element by index. A subclass can
 * override single overloads to act on particular nodes and still inherit the traversal everywhere
 * else.
 */
namespace br.com.prinodor.pkix.crmf.asn1
{
	public class PKIXCRMFAbstractVisitor : PKIXCRMFVisitor
	{
		/// <summary>
		/// These are alternative indices compared with which(), and each is meaningful only for its
		/// own CHOICE type. The values overlap: KEY_GEN_PARAMETERS, SUBSEQUENCE_MESSAGE,
		/// PUBLIC_KEY_MAC and POP_SIGNING_KEY are all 1.
		/// </summary>
		private const int ENCRYPTED_PRIV_KEY = 0;
		private const int KEY_GEN_PARAMETERS = 1;
		private const int SUBSEQUENCE_MESSAGE = 1;
		private const int ENCRYPTED_VALUE = 0;
		private const int PUBLIC_KEY_MAC = 1;
		private const int POP_SIGNING_KEY = 1;
		private const int POP_KEY_ENCIPHERMENT = 2;
		private const int POP_KEY_AGREEMENT = 3;
		
		public virtual void  visit(OptionalValidity object_Renamed_Field)
		{
		}
		public virtual void  visit(PKIArchiveOptions object_Renamed_Field)
		{
			// A which() of 0 descends into the encrypted private key and 1 into the key-generation
			// parameters; any other value ends the walk at this node.
			switch (((br.com.prinodor.asn1.ASN1Choice) object_Renamed_Field).which())
			{
				
				case ENCRYPTED_PRIV_KEY: 
					object_Renamed_Field.getEncryptedPrivKey().accept(this);
					break;
				
				case KEY_GEN_PARAMETERS: 
					object_Renamed_Field.getKeyGenParameters().accept(this);
					break;
				}
		}
		public virtual void  visit(POPOPrivKey object_Renamed_Field)
		{
			// Only the subsequent-message alternative is followed; every other alternative ends
			// the walk at this node.
			int type = ((br.com.prinodor.asn1.ASN1Choice) object_Renamed_Field).which();
			if (type != SUBSEQUENCE_MESSAGE)
				return ;
			object_Renamed_Field.getSubsequentMessage().accept(this);
		}
		public virtual void  visit(Authenticator object_Renamed_Field)
		{
		}
		public virtual void  visit(POPOSigningKeyInput object_Renamed_Field)
		{
			object_Renamed_Field.getAuthInfo().accept(this);
		}
		public virtual void  visit(OldCertId object_Renamed_Field)
		{
		}
		public virtual void  visit(PKMACValue object_Renamed_Field)
		{
		}
		public virtual void  visit(CertReqMsg object_Renamed_Field)
		{
			// The request is always visited, while the POP and registration info are optional and
			// are fetched only when their has-checks report them present.
			object_Renamed_Field.getCertReq().accept(this);
			
			if (object_Renamed_Field.hasPop())
				object_Renamed_Field.getPop().accept(this);
			
			if (object_Renamed_Field.hasRegInfo())
				object_Renamed_Field.getRegInfo().accept(this);
		}
		public virtual void  visit(KeyGenParameters object_Renamed_Field)
		{
		}
		public virtual void  visit(UTF8Pairs object_Renamed_Field)
		{
		}
		public virtual void  visit(RegToken object_Renamed_Field)
		{
		}
		public virtual void  visit(CertRequest object_Renamed_Field)
		{
			object_Renamed_Field.getCertTemplate().accept(this);
			
			if (object_Renamed_Field.hasControls())
				object_Renamed_Field.getControls().accept(this);
		}
		public virtual void  visit(EncryptedKey object_Renamed_Field)
		{
			int type = ((br.com.prinodor.asn1.ASN1Choice) object_Renamed_Field).which();
			if (type != ENCRYPTED_VALUE)
				return ;
			object_Renamed_Field.getEncryptedValue().accept(this);
		}
		public virtual void  visit(Controls object_Renamed_Field)
		{
		}
		public virtual void  visit(CertReqMessages object_Renamed_Field)
		{
			// Visits each element in index order; an empty sequence visits nothing.
			int value_Renamed = ((br.com.prinodor.asn1.ASN1SequenceOf) object_Renamed_Field).size();
			
			for (int i = 0; i < value_Renamed; i++)
				object_Renamed_Field.get(i).accept(this);
		}
		public virtual void  visit(CertReq object_Renamed_Field)
		{
			((CertRequest) object_Renamed_Field).getCertTemplate().accept(this);

			if (((CertRequest) object_Renamed_Field).hasControls())
				((CertRequest) object_Renamed_Field).getControls().accept(this);
		}
		public virtual void  visit(RegInfo object_Renamed_Field)
		{
		}
		public virtual void  visit(CertId object_Renamed_Field)
		{
		}
		public virtual void  visit(ProtocolEncrKey object_Renamed_Field)
		{
		}
		public virtual void  visit(SubsequentMessage object_Renamed_Field)
		{
		}
		public virtual void  visit(POPOSigningKey object_Renamed_Field)
		{
			if (object_Renamed_Field.hasPoposkInput())
				object_Renamed_Field.getPoposkInput().accept(this);
		}
		public virtual void  visit(AuthInfo object_Renamed_Field)
		{
			int type = ((br.com.prinodor.asn1.ASN1Choice) object_Renamed_Field).which();
			// Only the publicKeyMAC alternative is descended into.
			if (type != PUBLIC_KEY_MAC)
				return ;
			object_Renamed_Field.getPublicKeyMAC().accept(this);
		}
		public virtual void  visit(SinglePubInfo object_Renamed_Field)
		{
		}
		public virtual void  visit(EncryptedValue object_Renamed_Field)
		{
		}
		public virtual void  visit(CertTemplate object_Renamed_Field)
		{
			// Validity is the only child this walk enters, and only when it is present.
			if (object_Renamed_Field.hasValidity())
				object_Renamed_Field.getValidity().accept(this);
		}
		public virtual void  visit(PubInfos object_Renamed_Field)
		{
			int value_Renamed = ((br.com.prinodor.asn1.ASN1SequenceOf) object_Renamed_Field).size();
			
			for (int i = 0; i < value_Renamed; i++)
				object_Renamed_Field.get(i).accept(this);
		}
		public virtual void  visit(ProofOfPossession object_Renamed_Field)
		{
			// Alternatives 1 to 3 are followed; a which() of 0 or any other value matches no case
			// and visits nothing.
			switch (((br.com.prinodor.asn1.ASN1Choice) object_Renamed_Field).which())
			{
				
				case POP_SIGNING_KEY: 
					object_Renamed_Field.getSignature().accept(this);
					break;
				
				case POP_KEY_ENCIPHERMENT: 
					object_Renamed_Field.getKeyEncipherment().accept(this);
					break;
				
				case POP_KEY_AGREEMENT: 
					object_Renamed_Field.getKeyAgreement().accept(this);
					break;
				}
		}
		public virtual void  visit(PKIPublicationInfo object_Renamed_Field)
		{
			// PubInfos is optional, so it is entered only when present.
			if (object_Renamed_Field.hasPubInfos())
				object_Renamed_Field.getPubInfos().accept(this);
		}
	}
}
