/*
 * Thin wrapper over one ASN.1 PolicyMappingsElement, which pairs an issuer-domain policy OID with
 * a subject-domain one. The getter returns the live object, so setter changes show up in
 * getEncoded.
 */
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.x509.imp
{
	public partial class X509PolicyMappingsElement
	{
		private PolicyMappingsElement policyMappingsElement;
		public X509PolicyMappingsElement()
		{
			policyMappingsElement = new PolicyMappingsElement();
		}

		public virtual void setIssuerDomainPolicy(string oid)
		{
			policyMappingsElement.setIssuerDomainPolicy(oid);
		}

		public virtual void setSubjectDomainPolicy(string oid)
		{
			policyMappingsElement.setSubjectDomainPolicy(oid);
		}

		public virtual PolicyMappingsElement getPolicyMappingsElement()
		{
			return policyMappingsElement;
		}

		public virtual sbyte[] getEncoded()
		{
			return getPolicyMappingsElement().getBytes();
		}

		public virtual void decode(sbyte[] array)
		{
			// Replaces the held object, discarding earlier setter values.
			policyMappingsElement = new PolicyMappingsElement();
			policyMappingsElement.decode(array);
		}
	}
}
