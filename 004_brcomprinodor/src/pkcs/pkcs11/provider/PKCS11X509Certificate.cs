/*
 * Wraps certificate bytes together with the token object they belong to, so attribute writes and
 * alias lookups go to that object, not to the decoded certificate. Attributes are written either
 * one at a time or by parsing a query string and applying each filled attribute it yields.
 */
using System;
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkcs.pkcs11.provider.query;
using br.com.prinodor.pkix.x509;

namespace br.com.prinodor.pkcs.pkcs11.provider
{

	public class PKCS11X509Certificate : X509CertificateImpl
	{
		private X509CertificateObject certObject;
        public PKCS11X509Certificate(sbyte[] value, X509CertificateObject certObject) : base( value)
		{
			this.certObject = certObject;
		}
		
		public virtual X509CertificateObject getCertificateObject()
		{
			return certObject;
		}
		
        public virtual void setAttribute(AttributeType type, System.Object value)// throws CryptokiException
		{
			certObject.setAttribute(type, value);
		}
		
		public virtual void  setAttributes(System.String queryString)
		{
			QueryConstraintChainParser parser = new QueryConstraintChainParser();
			QueryConstraintChain chain = parser.parse(queryString);
			
			// If the root non-terminal is not 'certificate' try to treat
			// queryString with 'certificate'
			chain = chain.getCertificateConstraintChain();
			
			java.util.Set entries = chain.getFilledAttributes();
			java.util.Iterator it = entries.iterator();
			while (it.hasNext())
			{
				TemplateAttribute o = (TemplateAttribute) it.next();
				// Attributes are sent one by one, so if one write throws, the earlier ones have
				// already been sent.
				certObject.setAttribute(o);
			}
		}
		
		public virtual System.String getAlias()
		{
            
			QueryConstraintChain chain;
				QueryChainBuilder builder = new QueryChainBuilder();
				// The alias is recomputed from the token object on every call, not stored.
				chain = builder.build(certObject);
				return chain.getExpression();
		}
	}
}
