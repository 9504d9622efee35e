/*
 * Gives every PKCS #9 visitor callback a default body, so a subclass overrides only the types it
 * needs. Every visit method except visit(SMIMECapabilities) is empty. That one walks the sequence
 * in index order and hands this visitor to each element's accept, so a subclass can handle each
 * capability of a set without writing the loop itself. An override of visit(SMIMECapabilities)
 * that does not call the base method stops that walk.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkcs.pkcs9.asn1
{
	[JavaInterfaces("1;br/com/prinodor/pkcs/pkcs9/asn1/PKCS9Visitor;")]
	public class PKCS9AbstractVisitor : PKCS9Visitor
	{
		#region PKCS9Visitor Members

		/// <summary>
		/// Empty default. Overrides may throw VisitorException, and the exception propagates out of
		/// whatever walk called them, including the SMIMECapabilities loop.
		/// </summary>
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(UnstructuredName @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(RandomNonce @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(LocalKeyId @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(ContentType @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(EmailAddress @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(ChallengePassword @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(PKCS7PDU @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(MessageDigest @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(SMIMECapabilities @object)
		{
			// The size is read once before the loop. An empty sequence visits nothing, and an
			// exception from any element ends the loop at that index.
			int count = ((ASN1SequenceOf) @object).size();
		    for (int i = 0; i < count; i++)
		    {
		        // Passes this same object, with any subclass overrides, so each element reaches
		        // the most derived visit methods.
		        @object.get(i).accept(this);
		    }
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(UnstructuredAddress @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(SequenceNumber @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(FriendlyName @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(ExtendedCertificateAttributes @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(SigningTime @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(SMIMECapability @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(PKCS9String @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(CountryOfCitizenship @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(DateOfBirth @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(Gender @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(CounterSignature @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(CountryOfResidence @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(Pseudonym @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(ExtensionRequest @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(SigningDescription @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(UserPKCS12 @object)
		{
		}
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(PlaceOfBirth @object)
		{
		}

		#endregion

		/// <summary>
		/// Declaring a public virtual method with this name hides object.MemberwiseClone rather
		/// than overriding it; the method calls ObjectImpl.clone(this) and then returns the shallow
		/// copy made by the base method.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
            return base.MemberwiseClone();
		}

        /// <summary>
        /// The text comes from ObjectImpl.jloToString, not from any state of this class.
        /// </summary>
        [JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
