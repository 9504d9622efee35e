/*
 * Provides a base visitor for the PKCS#8 ASN.1 types. The leaf visits do nothing, while the
 * PrivateKeyInfo and EncryptedPrivateKeyInfo visits forward to their children through accept. A
 * subclass can therefore override only the nodes it cares about and still get the traversal.
 */
#pragma warning disable 108

namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkcs/pkcs8/asn1/PKCS8Visitor;")]
	public class PKCS8AbstractVisitor
		: global::br.com.prinodor.pkcs.pkcs8.asn1.PKCS8Visitor
	{
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedData @object)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKey @object)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo @object)
		{
			// Children are visited in the order version, private key, then attributes only when
			// present; the algorithm identifier is not visited.
			@object.getVersion().accept(this);
			@object.getPrivateKey().accept(this);
			if(@object.hasAttributes()) @object.getAttributes().accept(this);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.Version @object)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.Attributes @object)
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void visit(global::br.com.prinodor.pkcs.pkcs8.asn1.EncryptedPrivateKeyInfo @object) => @object.getEncryptedData().accept(this);
		
		public PKCS8AbstractVisitor()
		{
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString() => global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
