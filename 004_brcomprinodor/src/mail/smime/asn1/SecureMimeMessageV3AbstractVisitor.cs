/*
 * Default visitor for the S/MIME ASN.1 types: leaf visits do nothing, while RC2CBCParameter and
 * SMIMECapabilities pass this visitor on to their children through accept. A subclass overrides
 * only the visits it needs, and calling the base method for a composite keeps the traversal going.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace mail{
				namespace smime{
					namespace asn1{
						
[JavaInterfaces("1;br/com/prinodor/mail/smime/asn1/SecureMimeMessageV3Visitor;")]
public  class SecureMimeMessageV3AbstractVisitor
		: SecureMimeMessageV3Visitor
{
	[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
	public virtual void visit(CBCParameter @object)
	{
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
	public virtual void visit(RC2CBCParameter @object)
	{
		// Descends into the IV, whose accept dispatches back to visit(IV) or an override.
		@object.getIv().accept(this);
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
	public virtual void visit(IV @object)
	{
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
	public virtual void visit(SMIMECapabilities @object)
	{
		// Size is read once, then each element is visited in index order; an empty set visits
		// nothing.
		int count = @object.size();
		for (int i = 0; i < count; i++)
			@object.get(i).accept(this);
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
	public virtual void visit(SMIMEEncryptionKeyPreference @object)
	{
	}
	
	[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
	public virtual void visit(SMIMECapability @object)
	{
	}
	
	public SecureMimeMessageV3AbstractVisitor()
	{
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	[JavaFlags(4227073)]
	public override string ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
					}
				}
			}
		}
	}
}
