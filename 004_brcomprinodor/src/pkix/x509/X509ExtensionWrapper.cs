/*
 * Adapts an ASN.1 Extensions sequence to the java.security.cert.X509Extension interface, reading
 * the wrapped sequence on every call with nothing cached. Lookups by OID compare the string form
 * of each extension ID with the given string. The critical and non-critical OID sets come from one
 * shared helper that filters on each extension's critical flag.
 */
namespace br.com.prinodor.pkix.x509
{
	
	using br.com.prinodor.pkix.x509.exp.asn1;
	
	/// <summary> This class is a wrapper for an ASN.1 Extensions object, exposing it
	/// through the java.security.cert.X509Extension interface.
	/// 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/security/cert/X509Extension;")]
	public partial class X509ExtensionWrapper : java.security.cert.X509Extension
	{
		private Extensions extensions;
		/// <summary>  Constructor takes an Extensions object and
		/// wraps it by this class.
		/// 
		/// @param extensions
		/// </summary>
		public X509ExtensionWrapper(Extensions extensions)
		{
			this.extensions = extensions;
		}
		
		public virtual Extensions getExtensions()
		{
			return extensions;
		}
		
		/// <summary>
		/// Answers false whatever the wrapped extensions contain, since they are never inspected.
		/// </summary>
		public virtual bool hasUnsupportedCriticalExtension()
		{
			return false;
		}
		
		public virtual java.util.Set getCriticalExtensionOIDs()
		{
			return getCriticalsOrNotCriticals(true);
		}
		
		public virtual java.util.Set getNonCriticalExtensionOIDs()
		{
			return getCriticalsOrNotCriticals(false);
		}
		
		public virtual sbyte[] getExtensionValue(System.String oid)
		{
			if (extensions == null)
				return null;
			
			int nElements = extensions.size();
			
			// This is a linear scan where the first match wins, so if two entries share an OID,
			// the earlier one's value is returned.
			for (int iElement = 0; iElement < nElements; iElement++)
			{
				Extension extension = extensions.get(iElement);
				
				if (extension.getExtnID().ToString().Equals(oid))
				{
					return extension.getExtnValue().getByteArray();
				}
			}
			
			return null;
		}
		
		private java.util.Set getCriticalsOrNotCriticals(bool critical)
		{
			int nExts = 0;
			java.util.Set set = null;
			
			// A null or empty sequence gives null, not an empty set.
			if (extensions == null)
				return null;
			
			nExts = extensions.size();
			
			if (nExts == 0)
				return null;
			
			// A non-empty sequence with no match gives an empty set; for [critical A, non-critical
			// B], passing true yields {A}.
			set = new java.util.HashSet();
			
			for (int i = 0; i < nExts; i++)
			{
				Extension extension = extensions.get(i);
				
				if (extension.getCritical().getValue() == critical)
				{
					set.add(extension.getExtnID().ToString());
				}
			}
			
			return set;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
