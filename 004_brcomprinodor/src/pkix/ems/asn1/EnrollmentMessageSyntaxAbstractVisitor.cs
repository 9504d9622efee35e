using com.ms.vjsharp.cor;
using j = com.ms.vjsharp.lang;
namespace br.com.prinodor.pkix.ems.asn1
{
	using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
		/// <summary>This abstract class allows the derived class to only implement desired
		///  interface methods.
		///  <p>
		///  All interface methods are implemented, but all they do is call their
		///  specific field object's "accept" method and supply a reference
		///  to the visitor that called the method originally. This supplies
		///  the visitor, in effect, with the ability to choose which object to
		///  visit next while also supplying the object with a reference
		///  to the visitor trying to visit it.
		///  <p>
		///  The chief use of this class is for visitors that just want to visit
		///  all reachable objects from the top level object. It also allows
		///  the visitor to gracefully ignore objects which the visitor does not
		///  know about without being required to implement methods for those
		///  (Such as adding a new field to an Enrollment Message Syntax type
		///  that once passed through 
		///  <code>EnrollmentMessageSyntaxGeneratedVisitor</code> but no longer implements the
		///  accept method to the new <code>EnrollmentMessageSyntaxVisitor</code> interface.)
		/// 
		/// </summary>
		 
		/// <seealso>EnrollmentMessageSyntaxVisitor
		/// </seealso>
		[JavaInterfaces("1;br/com/prinodor/pkix/ems/asn1/EnrollmentMessageSyntaxVisitor;")]
		public class EnrollmentMessageSyntaxAbstractVisitor : EnrollmentMessageSyntaxVisitor
		{
			/// <summary>
			/// Only alternatives 0 and 1 are followed; any other alternative index visits nothing
			/// and returns without error.
			/// </summary>
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(OtherInfo o)
			{
				switch (((ASN1Choice) o).which())
				{
					
					case 0:  {o.getFailInfo().accept(this); break;}
					
					case 1:  {o.getPendInfo().accept(this); break;}
					}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(EncryptedPOP o)
			{
				// Only the request field is descended into; other fields of this type are not
				// visited.
				o.getRequest().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(PKIData o)
			{
				// Children are visited in field order: controls, requests, CMS content, then other
				// messages, so a visitor sees body parts in that order.
				o.getControlSequence().accept(this);
				o.getReqSequence().accept(this);
				o.getCmsSequence().accept(this);
				o.getOtherMsgSequence().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(TaggedRequest o)
			{
				// Only alternative 0 is descended into; any other alternative is left unvisited by
				// this default.
				int which = ((ASN1Choice) o).which();
				switch (which)
				{
					
					case 0:  {o.getTcr().accept(this); break;}
					}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(GetCert o)
			{
				// GetCert is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(TaggedCertificationRequest o)
			{
				// Only the body part identifier is visited; the request content itself is not
				// descended into here.
				o.getBodyPartID().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(BodyList o)
			{
				// BodyList is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(AddExtensions o)
			{
				// The PKI data reference is visited before the certificate references, matching
				// field order.
				o.getPkiDataReference().accept(this);
				o.getCertReferences().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(TaggedAttribute o)
			{
				o.getBodyPartID().accept(this);
				o.getAttrValues().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ControlSequence o)
			{
				// Members are visited in index order; an empty sequence visits nothing.
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(GetCRL o)
			{
				// GetCRL is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(CertReferences o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(CMCStatusInfo o)
			{
				o.getCMCStatus().accept(this);
				o.getBodyList().accept(this);
				// The optional field is visited only when present, so an absent value never
				// reaches accept.
				if (o.hasOtherInfo())
					o.getOtherInfo().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(LraPopWitness o)
			{
				o.getPkiDataBodyid().accept(this);
				o.getBodyIds().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(PendInfo o)
			{
				// PendInfo is primitive type--no visiting needed
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ReqSequence o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(BodyPartID o)
			{
				// BodyPartID is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ResponseBody o)
			{
				// Unlike PKIData there is no request sequence here, so only three children are
				// visited.
				o.getControlSequence().accept(this);
				o.getCmsSequence().accept(this);
				o.getOtherMsgSequence().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(CMCCertId o)
			{
				// CMCCertId is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(CmsSequence o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(CMCStatus o)
			{
				// CMCStatus is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(OtherMsg o)
			{
				o.getBodyPartID().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(OtherMsgSequence o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(NoSignatureValue o)
			{
				// NoSignatureValue is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(CMCFailInfo o)
			{
				// CMCFailInfo is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(ExtensionReq o)
			{
				// ExtensionReq is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(BodyIds o)
			{
				int size = ((ASN1SequenceOf) o).size();
				for (int index = 0; index < size; index++)
				{
					o.get(index).accept(this);
				}
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(AttrValues o)
			{
				// AttrValues is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(RevRequest o)
			{
				// RevRequest is primitive type--no visiting necessary
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(DecryptedPOP o)
			{
				o.getBodyPartID().accept(this);
			}
			
			[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
			public virtual void  visit(TaggedContentInfo o)
			{
				o.getBodyPartID().accept(this);
			}
			/// <summary>
			/// Stateless; subclasses override only the visit methods they need and inherit the full
			/// walk for the rest.
			/// </summary>
			public EnrollmentMessageSyntaxAbstractVisitor()
			{
			}
			/// <summary>
			/// Runs the Java clone check first so a non-cloneable instance fails the same way it
			/// would under Java semantics before the shallow copy is made.
			/// </summary>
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
				// Delegates to the Java-style string form rather than the default .NET type name.
				return j.ObjectImpl.jloToString(this);
			}
		}
}
