/*
 * A view over certificate entries that is itself an entry filter. It can narrow to another view
 * through a CertSetViewFilter. It tests membership by issuer-serial key, by entry, or by issuer
 * plus serial number, and it lists, iterates or counts its entries.
 */
namespace br.com.prinodor.pkix.x509.certstore
{
	using System;
	
	[global::com.ms.vjsharp.cor.JavaInterface]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/x509/certstore/CertSetViewFilter;")]
	public interface CertSetView : CertSetViewFilter
	{
		/// <summary>
		/// A CertSetView extends CertSetViewFilter, so one view can be passed here as the filter
		/// for another view.
		/// </summary>
		CertSetView filter(CertSetViewFilter filter);
		
		bool contains(IssuerSerialKey key);
		
		bool contains(CertEntry entry);
		
		bool contains(java.security.Principal issuer, br.com.prinodor.math.BigInteger serialNumber);
		
		CertEntry[] getEntries();
		
		java.util.Iterator iterator();
		
		int size();
		
		void  toString(java.lang.StringBuffer sb, System.String tab);
		
		System.String ToString();
	}
}
