/*
 * Holds an ordered list of distribution-point wrappers for the CRL distribution points extension
 * and converts it to and from its ASN.1 form. Callers build the list with the add, remove and
 * clear methods. Alternatively, getInstance in the base class creates the object and fills it
 * through decodeValue. Later, getExtension in the base class calls getEncodedValue to turn the
 * list back into bytes. Both directions reject an empty list, so an instance with no points can be
 * printed but not encoded.
 */
using System;

namespace br.com.prinodor.pkix.x509.extns
{
	
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using PKIX1Implicit88Constants = br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
	using CRLDistributionPoints = br.com.prinodor.pkix.x509.imp.asn1.CRLDistributionPoints;
	using Extension = br.com.prinodor.pkix.x509.exp.asn1.Extension;
	using X509DistributionPoint = br.com.prinodor.pkix.x509.imp.X509DistributionPoint;
	public class X509CRLDistributionPointsExtension:br.com.prinodor.pkix.x509.extns.X509ExtensionObject
	{
		public static readonly System.String OID=getDefOID();
		/// <summary>
		/// Insertion order is kept, and it is the order in which points are encoded and printed;
		/// the same point may be added more than once.
		/// </summary>
		private java.util.List distributionPoints;
		
		public static new System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_CRLDISTRIBUTIONPOINTS.ToString();
		}
		
		/// <summary> Serves object creating through reflection</summary>
		public X509CRLDistributionPointsExtension():base()
		{
			distributionPoints = new java.util.ArrayList();
		}
		
		public X509CRLDistributionPointsExtension(System.String oid, bool critical):base(oid, critical)
		{
			distributionPoints = new java.util.ArrayList();
		}
		
		public X509CRLDistributionPointsExtension(bool critical):base(OID, critical)
		{
			distributionPoints = new java.util.ArrayList();
		}
		
		public virtual void  addDistributionPoint(X509DistributionPoint point)
		{
			distributionPoints.add(point);
		}
		
		/// <summary>
		/// Removes by index, so pos must lie in 0..size()-1.
		/// </summary>
		public virtual void  removeDistributionPoint(int pos)
		{
			distributionPoints.remove(pos);
		}
		
		public virtual X509DistributionPoint getDistributionPoint(int pos)
		{
			return (X509DistributionPoint) distributionPoints.get(pos);
		}
		
		public virtual int size()
		{
			return distributionPoints.size();
		}
		
		/// <summary>
		/// Returns a new array sized to the current count, so later changes to the list do not show
		/// up in it.
		/// </summary>
		public virtual X509DistributionPoint[] getDistributionPoints()
		{
			X509DistributionPoint[] ret;
			int sz = distributionPoints.size();
			if (sz < 0)
				throw new java.lang.NegativeArraySizeException();
			ret = new X509DistributionPoint[sz];
			distributionPoints.toArray(ret);
			return ret;
		}
		
		public virtual void  clear()
		{
			distributionPoints.clear();
		}
		
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			// Strips the namespace so the heading shows only the short type name. For example,
			// br.com.prinodor.pkix.x509.extns.X509FreshestCRLExtension becomes
			// X509FreshestCRLExtension, which lets the subclass print under its own name.
			System.String className = GetType().FullName;
			int idx = className.LastIndexOf((Char) '.');
			if (idx >= 0)
				className = className.Substring(idx + 1);
			
			sb.append("\n" + tab + "[" + className + "\n");
			java.util.Iterator it = distributionPoints.iterator();
			while (it.hasNext())
			{
				X509DistributionPoint dp = (X509DistributionPoint) it.next();
				dp.toString(sb, tab + "\t");
				sb.append("\n");
			}
			sb.append(tab + "]");
		}


		public override sbyte[] getEncodedValue()
		{
			if (distributionPoints.size() == 0)
			{
				throw new br.com.prinodor.pkix.x509.X509Exception("Encode error: Extensions CRLDistributionPoints must have at least one DistributionPoint");
			}
			CRLDistributionPoints dps = new CRLDistributionPoints();
			java.util.Iterator it = distributionPoints.iterator();
			while (it.hasNext())
			{
				X509DistributionPoint dp = (X509DistributionPoint) it.next();
				// Each wrapper supplies its ASN.1 DistributionPoint, which is appended in list
				// order.
				dps.add(dp.getDistributionPoint());
			}
			return dps.getBytes();
		}
		
		public override void  decodeValue(sbyte[] value)
		{
			CRLDistributionPoints dps = new CRLDistributionPoints();
			dps.decode(value);
			if (dps.size() == 0)
			{
				throw new br.com.prinodor.pkix.x509.X509Exception("Decode error: Extensions CRLDistributionPoints must have at least one DistributionPoint");
			}
			// Decoded points are appended to whatever the list already holds; when getInstance
			// calls this on a freshly created instance, the list starts empty.
			for (int i = 0; i < dps.size(); i++)
			{
				distributionPoints.add(new X509DistributionPoint(dps.get(i)));
			}
		}
	}
}
