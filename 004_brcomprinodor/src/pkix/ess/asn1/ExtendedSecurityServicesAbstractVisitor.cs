using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ess.asn1
{
	using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
		/// <summary>
		/// Default visitor for the ESS structures: each method walks into child fields, and leaf
		/// types do nothing, so subclasses override only what they need.
		/// </summary>
		[JavaInterfaces("1;br/com/prinodor/pkix/ess/asn1/ExtendedSecurityServicesVisitor;")]
		public class ExtendedSecurityServicesAbstractVisitor : ExtendedSecurityServicesVisitor
		{
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ContentReference o)
			{
				o.getSignedContentIdentifier().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(Hash o)
			{
				// Implicit tagging--just a type checker
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(MLData o)
			{
				o.getMailListIdentifier().accept(this);
				// The mail list receipt policy is optional and is visited only when present.
				if (o.hasMlReceiptPolicy())
				{
					o.getMlReceiptPolicy().accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(InsteadOf o)
			{
				// Implicit tagging--just a type checker
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(IssuerSerial o)
			{
				// No visiting methods needed--SEQUENCE just contains
				//  type checkers for explicit type
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ContentHints o)
			{
				// No visiting methods needed--SEQUENCE just contains
				//  type checkers for explicit type
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(MLExpansionHistory o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ESSPrivacyMark o)
			{
				// No visiting methods needed--CHOICE just contains
				//  type checkers for old explicit tagging type
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ESSCertID o)
			{
				o.getCertHash().accept(this);
				// The issuer and serial are optional; only the hash is always visited.
				if (o.hasIssuerSerial())
				{
					o.getIssuerSerial().accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(SecurityClassification o)
			{
				// No visiting methods needed--type checker based on
				//  INTEGER
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(EntityIdentifier o)
			{
				// No visiting methods needed--type checker based on
				//  OBJECT IDENTIFIER
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(Certs o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(SigningCertificate o)
			{
				o.getCerts().accept(this);
				// Policies are optional and visited only when present; certificate identifiers
				// always come first.
				if (o.hasPolicies())
				{
					o.getPolicies().accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ESSSecurityLabel o)
			{
				// The policy identifier is always visited; classification, privacy mark and
				// categories follow in field order, each only when present.
				o.getSecurityPolicyIdentifier().accept(this);
				if (o.hasSecurityClassification())
				{
					o.getSecurityClassification().accept(this);
				}
				if (o.hasPrivacyMark())
				{
					o.getPrivacyMark().accept(this);
				}
				if (o.hasSecurityCategories())
				{
					o.getSecurityCategories().accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(SecurityCategory o)
			{
				// No visiting methods needed--type checker based on
				//  SEQUENCE with strongly typed fields
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ReceiptsTo o)
			{
				// No visiting methods needed--type checker based on
				//  SEQUENCE with strongly typed fields
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(EquivalentLabels o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(SecurityPolicyIdentifier o)
			{
				// No visiting methods needed--type checker based on
				//  OBJECT IDENTIFIER
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ReceiptRequest o)
			{
				o.getSignedContentIdentifier().accept(this);
				o.getReceiptsFrom().accept(this);
				o.getReceiptsTo().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ReceiptsFrom o)
			{
				// Only alternatives 0 and 1 are followed; any other index visits nothing.
				switch (((ASN1Choice) o).which())
				{
					
					case 0:  {o.getAllOrFirstTier().accept(this); break;}
					
					case 1:  {o.getReceiptList().accept(this); break;}
					}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ReceiptList o)
			{
				// No visiting methods needed--type checker based on
				//  SEQUENCE OF with strongly typed members
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(MLReceiptPolicy o)
			{
				// Alternative 0 has no case and so visits nothing; only alternatives 1 and 2 are
				// descended into.
				switch (((ASN1Choice) o).which())
				{
					
					case 1:  {o.getInsteadOf().accept(this); break;}
					
					case 2:  {o.getInAdditionTo().accept(this); break;}
					}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(Policies o)
			{
				// No visiting methods needed--SEQUENCE OF just have
				//  type checker based on OBJECT IDENTIFIER
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(MsgSigDigest o)
			{
				// No visiting methods needed--type checker based on
				//  OCTECT STRING
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(AllOrFirstTier o)
			{
				// No visiting methods needed--type checker based on
				//  INTEGER
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ESSVersion o)
			{
				// No visiting methods needed--type checker based on
				//  INTEGER
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(Receipt o)
			{
				// Version is visited before the content identifier, in field order.
				o.getVersion().accept(this);
				o.getSignedContentIdentifier().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(InAdditionTo o)
			{
				// Implicit tagging--just a type checker
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ContentIdentifier o)
			{
				// No visiting methods needed--type checker based on
				//  OCTECT STRING
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(SecurityCategories o)
			{
				// Unlike the sequence walks, this casts to a set type; members are still visited
				// by index, in stored order.
				int size = ((ASN1SetOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			public ExtendedSecurityServicesAbstractVisitor()
			{
			}
			[JavaFlags(4227076)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public new virtual object MemberwiseClone()
			{
				j.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return j.ObjectImpl.jloToString(this);
			}
		}
}
