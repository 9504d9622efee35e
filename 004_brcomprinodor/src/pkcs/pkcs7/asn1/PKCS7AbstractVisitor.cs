/*
 * Default PKCS7Visitor that walks a PKCS#7 ASN.1 tree depth-first without acting at any node.
 * Composite structures call accept on their children in field order, and optional children are
 * skipped when their has-method reports them absent. Choice types dispatch on which(), lists visit
 * each element by index, and leaf types have empty bodies. A subclass overrides just the visits it
 * needs and calls the base method when it still wants descent below that node. A VisitorException
 * thrown from any child's accept propagates and stops the walk.
 */
namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	
	using global::com.ms.vjsharp.cor;
	
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs7/asn1/PKCS7Visitor;")]
	public class PKCS7AbstractVisitor : PKCS7Visitor
	{
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(ContentType object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(CertificateRevocationLists object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(EncryptedData object_Renamed)
		{
			// Only the encrypted content info is visited, so the walk continues into its type,
			// algorithm and optional content.
			object_Renamed.getEncryptedContentInfo().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SignerInfoAuthenticatedAttributes object_Renamed)
		{
			// which() 0 is the set form and 1 the sequence form. Any other value visits nothing.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getAaSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getAaSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SignerInfo object_Renamed)
		{
			// The fixed order is issuer and serial, digest algorithm, optional authenticated
			// attributes, encryption algorithm, encrypted digest, then optional unauthenticated
			// attributes.
			object_Renamed.getIssuerAndSerialNumber().accept(this);
			object_Renamed.getDigestAlgorithm().accept(this);
			if (object_Renamed.hasAuthenticatedAttributes())
				object_Renamed.getAuthenticatedAttributes().accept(this);
			object_Renamed.getDigestEncryptionAlgorithm().accept(this);
			object_Renamed.getEncryptedDigest().accept(this);
			if (object_Renamed.hasUnauthenticatedAttributes())
				object_Renamed.getUnauthenticatedAttributes().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(RiSequence object_Renamed)
		{
			// size is read once before the loop; elements are visited from index 0 up to size - 1.
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(Digest object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SignerInfoUnauthenticatedAttributes object_Renamed)
		{
			// Same choice dispatch as the authenticated attributes. The UaSet and UaSequence
			// visits below are empty, so individual attributes are not reached.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getUaSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getUaSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(RiSet object_Renamed)
		{
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DigestInfo object_Renamed)
		{
			// Visits the algorithm before the digest; both are leaves here.
			object_Renamed.getDigestAlgorithm().accept(this);
			object_Renamed.getDigest().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(RecipientInfos object_Renamed)
		{
			// Set form for 0 and sequence form for 1; any other value visits no recipients.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getRiSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getRiSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(IssuerAndSerialNumber object_Renamed)
		{
			// Behaves the same as an empty body: issuer and serial number is treated as a leaf.
			return ;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(CRLSequence object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(EncryptedDigest object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SignedAndEnvelopedData object_Renamed)
		{
			// Recipients come first, then digest algorithms, encrypted content, optional
			// certificates and CRLs, and signer infos last.
			object_Renamed.getRecipientInfos().accept(this);
			object_Renamed.getDigestAlgorithms().accept(this);
			object_Renamed.getEncryptedContentInfo().accept(this);
			if (object_Renamed.hasCerts())
				object_Renamed.getCerts().accept(this);
			if (object_Renamed.hasCrls())
				object_Renamed.getCrls().accept(this);
			object_Renamed.getSignerInfos().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(ExtendedCertificate object_Renamed)
		{
		}
		/// <summary>
		/// Left empty, unlike DaSet and RiSet, so the walk does not reach the entries of an
		/// unauthenticated attribute set.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(UaSet object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DaSet object_Renamed)
		{
			// Visits each digest algorithm identifier in order; those visits are empty by default.
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(EncryptedContent object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(Certs object_Renamed)
		{
			// which() 0 descends into the certificate set and 1 into the certificate sequence;
			// other values stop here.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getCertSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getCertSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SignedData object_Renamed)
		{
			// Digest algorithms first, then the content info, optional certificates and CRLs, then
			// signer infos. The ContentInfo visit reaches only its type, not the signed content.
			object_Renamed.getDigestAlgorithms().accept(this);
			object_Renamed.getContentInfo().accept(this);
			if (object_Renamed.hasCerts())
				object_Renamed.getCerts().accept(this);
			if (object_Renamed.hasCrls())
				object_Renamed.getCrls().accept(this);
			object_Renamed.getSignerInfos().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(EncryptedKey object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SiSet object_Renamed)
		{
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(KeyEncryptionAlgorithmIdentifier object_Renamed)
		{
		}
		/// <summary>
		/// Empty, so the walk stops at certificate collections reached through this type.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(Certificates object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(Data object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(CRLs object_Renamed)
		{
			// 0 selects the CRL set and 1 the CRL sequence; any other value visits nothing.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getCrlSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getCrlSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(EnvelopedData object_Renamed)
		{
			// Recipient infos are visited before the encrypted content info.
			object_Renamed.getRecipientInfos().accept(this);
			object_Renamed.getEncryptedContentInfo().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DigestEncryptionAlgorithmIdentifier object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DigestedData object_Renamed)
		{
			// Follows the structure's field order: algorithm, embedded content info, then the
			// digest.
			object_Renamed.getDigestAlgorithm().accept(this);
			object_Renamed.getContentInfo().accept(this);
			object_Renamed.getDigest().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(UaSequence object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DaSequence object_Renamed)
		{
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(EncryptedContentInfo object_Renamed)
		{
			// Encrypted content is visited only when hasEncryptedContent reports it present.
			object_Renamed.getContentType().accept(this);
			object_Renamed.getContentEncryptionAlgorithm().accept(this);
			if (object_Renamed.hasEncryptedContent())
				object_Renamed.getEncryptedContent().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(AaSequence object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SignerInfos object_Renamed)
		{
			// 0 walks the SiSet and 1 the SiSequence, and each then visits every SignerInfo in
			// turn.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getSiSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getSiSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(SiSequence object_Renamed)
		{
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(ContentInfo object_Renamed)
		{
			// Only the content type is visited; the content a ContentInfo carries is never walked
			// by default.
			object_Renamed.getContentType().accept(this);
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DigestAlgorithmIdentifiers object_Renamed)
		{
			// Same set-or-sequence dispatch; the DaSet and DaSequence visits then loop over the
			// identifiers.
			switch (object_Renamed.which())
			{
				
				case 0: 
					object_Renamed.getDaSet().accept(this);
					break;
				
				case 1: 
					object_Renamed.getDaSequence().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(ExtendedCertificatesAndCertificates object_Renamed)
		{
			// Visits each element in index order; every element dispatches through the
			// ExtendedCertificateOrCertificate visit below.
			int size = object_Renamed.size();
			for (int i = 0; i < size; i++)
			{
				object_Renamed.get(i).accept(this);
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(ExtendedCertificateOrCertificate object_Renamed)
		{
			// Only which() 1 descends, into the extended certificate. Every other value, including
			// 0, visits nothing further.
			int which = object_Renamed.which();
			
			switch (which)
			{
				
				case 1: 
					object_Renamed.getExtendedCertificate().accept(this);
					break;
				
				default: 
					break;
				
			}
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(DigestAlgorithmIdentifier object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(ContentEncryptionAlgorithmIdentifier object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(AaSet object_Renamed)
		{
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  visit(RecipientInfo object_Renamed)
		{
			// Visits issuer and serial, key encryption algorithm, then encrypted key; all three
			// are leaves by default.
			object_Renamed.getIssuerAndSerialNumber().accept(this);
			object_Renamed.getKeyEncryptionAlgorithm().accept(this);
			object_Renamed.getEncryptedKey().accept(this);
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408004)]
		public virtual System.Object MemberwiseClone()
		{
			// Runs the runtime's clone hook before the shallow copy, as the other classes here do.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
