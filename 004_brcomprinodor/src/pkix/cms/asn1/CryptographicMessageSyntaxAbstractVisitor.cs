/*
 * Walks a CMS ASN.1 object tree depth-first. Each visit method for a structured type calls
 * accept(this) on its parts, so control passes back and forth between a node's accept and the
 * matching visit overload here. An optional part is visited only when its has-check returns true.
 * SET OF and SEQUENCE OF collections are walked by index, and CHOICE types branch on which(). Leaf
 * types and attribute collections have empty bodies, so the walk stops there. Subclasses override
 * the overloads they need and call the base method to keep descending.
 */
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.cms.asn1
{
	public class CryptographicMessageSyntaxAbstractVisitor : CryptographicMessageSyntaxVisitor
	{
		public virtual void  visit(RecipientKeyIdentifier object_Renamed)
		{
			// Only the part returned by getOther is descended into, and only when hasOther reports
			// it present; otherwise the visit does nothing.
			if (object_Renamed.hasOther())
				object_Renamed.getOther().accept(this);
		}
		public virtual void  visit(CertificateRevocationLists object_Renamed)
		{
		}
		public virtual void  visit(EncryptedData object_Renamed)
		{
			// The call order is the order a subclass sees the parts: version, then the encrypted
			// content info, then any unprotected attributes.
			object_Renamed.getVersion().accept(this);
			object_Renamed.getEncryptedContentInfo().accept(this);
			if (object_Renamed.hasUnprotectedAttrs())
				object_Renamed.getUnprotectedAttrs().accept(this);
		}
		public virtual void  visit(Digest object_Renamed)
		{
		}
		public virtual void  visit(CertificateSet object_Renamed)
		{
			// The cast gives access to size(); elements are then visited by index, so n = 3 visits
			// get(0), get(1), get(2), and an empty set makes no calls.
			int n = ((ASN1SetOf) object_Renamed).size();
			for (int i = 0; i < n; i++)
				object_Renamed.@get(i).accept(this);
		}
		public virtual void  visit(RecipientEncryptedKeys object_Renamed)
		{
			// Uses the same index walk as the set types, but goes through the sequence type, so
			// elements are seen in their stored order.
			int n = ((ASN1SequenceOf) object_Renamed).size();
			for (int i = 0; i < n; i++)
				object_Renamed.@get(i).accept(this);
		}
		public virtual void  visit(RC2wrapParameter object_Renamed)
		{
		}
		public virtual void  visit(Signature object_Renamed)
		{
		}
		public virtual void  visit(MessageDigest object_Renamed)
		{
		}
		public virtual void  visit(IV object_Renamed)
		{
		}
		public virtual void  visit(OriginatorIdentifierOrKey object_Renamed)
		{
			// which() gives the index of the chosen alternative; index 0 and index 2 descend, and
			// any other index, including 1, visits nothing.
			switch (((ASN1Choice) object_Renamed).which())
			{
				
				case 0: 
					object_Renamed.getIssuerAndSerialNumber().accept(this);
					break;
				
				case 2: 
					object_Renamed.getOriginatorKey().accept(this);
					break;
				}
		}
		public virtual void  visit(RC2ParameterVersion object_Renamed)
		{
		}
		public virtual void  visit(SigningTime object_Renamed)
		{
		}
		public virtual void  visit(SignedData object_Renamed)
		{
			// Version, digest algorithms, encapsulated content and signer infos are always
			// visited; certificates and CRLs are checked with their has-methods first because they
			// are optional.
			object_Renamed.getVersion().accept(this);
			object_Renamed.getDigestAlgorithms().accept(this);
			object_Renamed.getEncapContentInfo().accept(this);
			if (object_Renamed.hasCertificates())
				object_Renamed.getCertificates().accept(this);
			if (object_Renamed.hasCrls())
				object_Renamed.getCrls().accept(this);
			object_Renamed.getSignerInfos().accept(this);
		}
		public virtual void  visit(SignatureAlgorithmIdentifier object_Renamed)
		{
		}
		public virtual void  visit(CBCParameter object_Renamed)
		{
		}
		public virtual void  visit(EnvelopedData object_Renamed)
		{
			// The originator info and unprotected attributes are optional and guarded; the
			// recipient infos are visited before the encrypted content info.
			object_Renamed.getVersion().accept(this);
			if (object_Renamed.hasOriginatorInfo())
				object_Renamed.getOriginatorInfo().accept(this);
			object_Renamed.getRecipientInfos().accept(this);
			object_Renamed.getEncryptedContentInfo().accept(this);
			if (object_Renamed.hasUnprotectedAttrs())
				object_Renamed.getUnprotectedAttrs().accept(this);
		}
		public virtual void  visit(KeyTransRecipientInfo object_Renamed)
		{
			// Every part here is visited without a presence check, so each getter must return a
			// node.
			object_Renamed.getVersion().accept(this);
			object_Renamed.getRid().accept(this);
			object_Renamed.getKeyEncryptionAlgorithm().accept(this);
			object_Renamed.getEncryptedKey().accept(this);
		}
		public virtual void  visit(CMSVersion object_Renamed)
		{
		}
		public virtual void  visit(OriginatorInfo object_Renamed)
		{
			if (object_Renamed.hasCerts())
				object_Renamed.getCerts().accept(this);
			if (object_Renamed.hasCrls())
				object_Renamed.getCrls().accept(this);
		}
		public virtual void  visit(AuthenticatedData object_Renamed)
		{
			// Four parts are optional and guarded. The MAC is visited after any authenticated
			// attributes and before any unauthenticated ones.
			object_Renamed.getVersion().accept(this);
			if (object_Renamed.hasOriginatorInfo())
				object_Renamed.getOriginatorInfo().accept(this);
			object_Renamed.getRecipientInfos().accept(this);
			object_Renamed.getMacAlgorithm().accept(this);
			if (object_Renamed.hasDigestAlgorithm())
				object_Renamed.getDigestAlgorithm().accept(this);
			object_Renamed.getEncapContentInfo().accept(this);
			if (object_Renamed.hasAuthenticatedAttributes())
				object_Renamed.getAuthenticatedAttributes().accept(this);
			object_Renamed.getMac().accept(this);
			if (object_Renamed.hasUnauthenticatedAttributes())
				object_Renamed.getUnauthenticatedAttributes().accept(this);
		}
		public virtual void  visit(DigestedData object_Renamed)
		{
			object_Renamed.getVersion().accept(this);
			object_Renamed.getDigestAlgorithm().accept(this);
			object_Renamed.getEncapContentInfo().accept(this);
			object_Renamed.getDigest().accept(this);
		}
		public virtual void  visit(RecipientEncryptedKey object_Renamed)
		{
			// The recipient identifier is visited before the encrypted key, and both are
			// unconditional.
			object_Renamed.getRid().accept(this);
			object_Renamed.getEncryptedKey().accept(this);
		}
		public virtual void  visit(ExtendedCertificateInfo object_Renamed)
		{
			object_Renamed.getVersion().accept(this);
			object_Renamed.getAttributes().accept(this);
		}
		public virtual void  visit(UserKeyingMaterial object_Renamed)
		{
		}
		public virtual void  visit(DigestAlgorithmIdentifiers object_Renamed)
		{
			// Visits each digest algorithm identifier by index; those visits do nothing unless a
			// subclass overrides them.
			int n = ((ASN1SetOf) object_Renamed).size();
			for (int i = 0; i < n; i++)
				object_Renamed.@get(i).accept(this);
		}
		public virtual void  visit(UnprotectedAttributes object_Renamed)
		{
		}
		public virtual void  visit(KEKRecipientInfo object_Renamed)
		{
			object_Renamed.getVersion().accept(this);
			object_Renamed.getKekid().accept(this);
			object_Renamed.getKeyEncryptionAlgorithm().accept(this);
			object_Renamed.getEncryptedKey().accept(this);
		}
		public virtual void  visit(DigestAlgorithmIdentifier object_Renamed)
		{
		}
		public virtual void  visit(RecipientInfo object_Renamed)
		{
			// Alternatives 0, 1 and 2 go to getKtri, getKari and getKekri respectively; any other
			// index returns without visiting.
			switch (((ASN1Choice) object_Renamed).which())
			{
				
				case 0: 
					object_Renamed.getKtri().accept(this);
					break;
				
				case 1: 
					object_Renamed.getKari().accept(this);
					break;
				
				case 2: 
					object_Renamed.getKekri().accept(this);
					break;
				}
		}
		public virtual void  visit(SignedAttributes object_Renamed)
		{
		}
		public virtual void  visit(ContentType object_Renamed)
		{
		}
		public virtual void  visit(SignerInfo object_Renamed)
		{
			// The signed and unsigned attributes are the only optional parts. The signature
			// algorithm and signature are visited after any signed attributes.
			object_Renamed.getVersion().accept(this);
			object_Renamed.getSid().accept(this);
			object_Renamed.getDigestAlgorithm().accept(this);
			if (object_Renamed.hasSignedAttrs())
				object_Renamed.getSignedAttrs().accept(this);
			object_Renamed.getSignatureAlgorithm().accept(this);
			object_Renamed.getSignature().accept(this);
			if (object_Renamed.hasUnsignedAttrs())
				object_Renamed.getUnsignedAttrs().accept(this);
		}
		public virtual void  visit(KeyAgreeRecipientIdentifier object_Renamed)
		{
			// Index 0 descends into the issuer-and-serial form and index 1 into getRKeyId; other
			// indexes visit nothing.
			switch (((ASN1Choice) object_Renamed).which())
			{
				
				case 0: 
					object_Renamed.getIssuerAndSerialNumber().accept(this);
					break;
				
				case 1: 
					object_Renamed.getRKeyId().accept(this);
					break;
				}
		}
		public virtual void  visit(UnauthAttributes object_Renamed)
		{
		}
		public virtual void  visit(RecipientInfos object_Renamed)
		{
			// Each recipient info is passed to accept in index order, and each one then dispatches
			// through the choice visit for RecipientInfo.
			int n = ((ASN1SetOf) object_Renamed).size();
			for (int i = 0; i < n; i++)
				object_Renamed.@get(i).accept(this);
		}
		public virtual void  visit(SignatureValue object_Renamed)
		{
		}
		public virtual void  visit(IssuerAndSerialNumber object_Renamed)
		{
		}
		public virtual void  visit(RecipientIdentifier object_Renamed)
		{
			// Only alternative 0 descends; for any other alternative the method returns without
			// visiting a child.
			int i = ((ASN1Choice) object_Renamed).which();
			if (i == 0)
				object_Renamed.getIssuerAndSerialNumber().accept(this);
		}
		/// <summary>
		/// Walks the same parts as visit(SignerInfo) through a cast, but does not call that
		/// overload. An override of visit(SignerInfo) therefore does not run for countersignatures;
		/// only the part visits do.
		/// </summary>
		public virtual void  visit(Countersignature object_Renamed)
		{
			((SignerInfo) object_Renamed).getVersion().accept(this);
			((SignerInfo) object_Renamed).getSid().accept(this);
			((SignerInfo) object_Renamed).getDigestAlgorithm().accept(this);
			if (((SignerInfo) object_Renamed).hasSignedAttrs())
				((SignerInfo) object_Renamed).getSignedAttrs().accept(this);
			((SignerInfo) object_Renamed).getSignatureAlgorithm().accept(this);
			((SignerInfo) object_Renamed).getSignature().accept(this);
			if (((SignerInfo) object_Renamed).hasUnsignedAttrs())
				((SignerInfo) object_Renamed).getUnsignedAttrs().accept(this);
		}
		public virtual void  visit(KeyWrapAlgorithm object_Renamed)
		{
		}
		public virtual void  visit(ExtendedCertificate object_Renamed)
		{
			object_Renamed.getExtendedCertificateInfo().accept(this);
			object_Renamed.getSignatureAlgorithm().accept(this);
			object_Renamed.getSignature().accept(this);
		}
		public virtual void  visit(MessageAuthenticationCodeAlgorithm object_Renamed)
		{
		}
		public virtual void  visit(EncryptedContent object_Renamed)
		{
		}
		public virtual void  visit(EncapsulatedContentInfo object_Renamed)
		{
			// Only the content type is passed to accept; the encapsulated content itself is not
			// visited here.
			object_Renamed.getEContentType().accept(this);
		}
		public virtual void  visit(MessageAuthenticationCode object_Renamed)
		{
		}
		public virtual void  visit(EncryptedKey object_Renamed)
		{
		}
		public virtual void  visit(KeyEncryptionAlgorithmIdentifier object_Renamed)
		{
		}
		public virtual void  visit(OriginatorPublicKey object_Renamed)
		{
		}
		public virtual void  visit(OtherKeyAttribute object_Renamed)
		{
		}
		public virtual void  visit(CertificateChoices object_Renamed)
		{
			int i = ((ASN1Choice) object_Renamed).which();
			// Only alternative 1, reached through getExtendedCertificate, descends; for every
			// other alternative the walk stops here.
			if (i == 1)
				object_Renamed.getExtendedCertificate().accept(this);
		}
		public virtual void  visit(KeyAgreeRecipientInfo object_Renamed)
		{
			// The originator is always visited and branches again through its own choice visit;
			// the optional ukm part is visited only when hasUkm is true.
			object_Renamed.getVersion().accept(this);
			object_Renamed.getOriginator().accept(this);
			if (object_Renamed.hasUkm())
				object_Renamed.getUkm().accept(this);
			object_Renamed.getKeyEncryptionAlgorithm().accept(this);
			object_Renamed.getRecipientEncryptedKeys().accept(this);
		}
		public virtual void  visit(SignerIdentifier object_Renamed)
		{
			int i = ((ASN1Choice) object_Renamed).which();
			if (i == 0)
				object_Renamed.getIssuerAndSerialNumber().accept(this);
		}
		public virtual void  visit(EncryptedContentInfo object_Renamed)
		{
			// The content type and encryption algorithm are always visited; the encrypted content
			// is optional and guarded.
			object_Renamed.getContentType().accept(this);
			object_Renamed.getContentEncryptionAlgorithm().accept(this);
			if (object_Renamed.hasEncryptedContent())
				object_Renamed.getEncryptedContent().accept(this);
		}
		public virtual void  visit(AuthAttributes object_Renamed)
		{
		}
		public virtual void  visit(RC2CBCParameter object_Renamed)
		{
		}
		public virtual void  visit(SignerInfos object_Renamed)
		{
			// Each signer info is visited in index order; an empty set makes no calls.
			int n = ((ASN1SetOf) object_Renamed).size();
			for (int i = 0; i < n; i++)
				object_Renamed.@get(i).accept(this);
		}
		public virtual void  visit(ContentInfo object_Renamed)
		{
			// Only the content type is visited; whatever content the ContentInfo holds is not
			// passed to accept.
			object_Renamed.getContentType().accept(this);
		}
		public virtual void  visit(KEKIdentifier object_Renamed)
		{
			// Descends only when hasOther reports the optional part present.
			if (object_Renamed.hasOther())
				object_Renamed.getOther().accept(this);
		}
		public virtual void  visit(ContentEncryptionAlgorithmIdentifier object_Renamed)
		{
		}
		public virtual void  visit(UnsignedAttributes object_Renamed)
		{
		}
	}
}
