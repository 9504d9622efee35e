using System;
using java.io;
using java.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs12.asn1
{
	/**                                                                                                                                  
	 * Empty implementation of the <CODE>PKCS12Visitor</CODE> interface. Its visit methods do nothing,
	 * except for those that pass the visitor on to the bag attributes, the contents of a
	 * <CODE>SafeContents</CODE> and the MAC data of a <CODE>PFX</CODE>.
	 * It is advisable to subclass this class and override the visit methods which are interesting for that subclass.
	 * @version 1.0		                                                                                                              
	 * @see br.com.prinodor.pkcs.pkcs12.asn1.PKCS12Visitor                                                                                                      
	 * @see br.com.prinodor.asn1.VisitorException                                                                                                    
	 */                                                  
	public class PKCS12AbstractVisitor
		: PKCS12Visitor
	{ 
        /// <summary>
        /// Default visitor: leaf visits do nothing, while container visits pass the visitor down so
        /// subclasses only override what they need.
        /// </summary>
        public PKCS12AbstractVisitor()
		{
		}

        public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.CertBag @object)
		{
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.SecretBag @object)
		{
		}

		/// <summary>
		/// Bag attributes are visited only when present; the bag's own content is not visited here.
		/// </summary>
		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.SafeBag @object)
		{
			if (@object.hasBagAttributes())
			{
				@object.getBagAttributes().accept(this);
			}
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.SdsiCertificate @object)
		{
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.X509CRL @object)
		{
		}

		/// <summary>
		/// Visits every bag in index order; an empty SafeContents visits nothing.
		/// </summary>
		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.SafeContents @object)
		{
			int size;
			int i;
			size = @object.size();
			for (i = 0; i < size; i++)
			{
				@object.@get(i).accept(this);
			}
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.X509Certificate @object)
		{
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.MacData @object)
		{
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.KeyBag @object)
		{
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.PKCS8ShroudedKeyBag @object)
		{
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.BagAttributes @object)
		{
		}

		/// <summary>
		/// Only the MAC data is visited; the authenticated safe of a PFX is not traversed by
		/// default.
		/// </summary>
		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.PFX @object)
		{
			if (@object.hasMacData())
			{
				@object.getMacData().accept(this);
			}
		}

		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.CRLBag @object)
		{
		}

		/// <summary>
		/// Does nothing by default, so subclasses that need the safes inside must override this.
		/// </summary>
		public virtual void visit(br.com.prinodor.pkcs.pkcs12.asn1.AuthenticatedSafe @object)
		{
		}

		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
    }
}
