using System;

namespace br.com.prinodor.pkix.x509.extns
{
	using ASN1Object=br.com.prinodor.asn1.ASN1Object;
	using ASN1SequenceOf=br.com.prinodor.asn1.ASN1SequenceOf;
	using DecodingException=br.com.prinodor.asn1.DecodingException;
	using EncodingException=br.com.prinodor.asn1.EncodingException;
	using PKIX1Implicit88Constants=br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants;
	using ExtKeyUsageSyntax=br.com.prinodor.pkix.x509.imp.asn1.ExtKeyUsageSyntax;
	using Extension=br.com.prinodor.pkix.x509.exp.asn1.Extension;
	
	/*
	* <pre>
	* The extended key usage extension indicates one or more purposes for
	* which the certified public key may be used, in addition to or in place
	* of the basic purposes indicated in the key usage extension.  This
	* extension is defined as follows:
	*
	*      id-ce-extKeyUsage OBJECT IDENTIFIER ::= { id-ce 37 }
	*
	*      ExtKeyUsageSyntax ::= SEQUENCE SIZE (1..MAX) OF KeyPurposeId
	*
	*      KeyPurposeId ::= OBJECT IDENTIFIER
	*
	*   The extendKeyUsage extension is critical or non-critical, as
	*   indicated by the sender.  Instances of the extendKeyUsage extension
	*   MAY be present in any end entity or CA PKI certificate.  There is no
	*   default extended key usage (when this extension is not present).  The
	*   following key purposes are defined:
	*
	*   anyExtendedKeyUsage OBJECT IDENTIFIER ::= { id-ce-extKeyUsage 0 }
	*
	*   id-kp           OBJECT IDENTIFIER ::= { id-pkix 3 }
	*
	*      -- TLS WWW server authentication
	*      -- Key usage bits that may be consistent: digitalSignature,
	*      -- keyEncipherment or keyAgreement
	*      id-kp-serverAuth             OBJECT IDENTIFIER ::= { id-kp 1 }
	*
	*      -- TLS WWW client authentication
	*      -- Key usage bits that may be consistent: digitalSignature
	*      -- and/or keyAgreement
	*      id-kp-clientAuth             OBJECT IDENTIFIER ::= { id-kp 2 }
	*
	*      -- Signing of downloadable executable code
	*      -- Key usage bits that may be consistent: digitalSignature
	*      id-kp-codeSigning            OBJECT IDENTIFIER ::= { id-kp 3 }
	*
	*      -- E-mail protection
	*      -- Key usage bits that may be consistent: digitalSignature,
	*      -- nonRepudiation, and/or (keyEncipherment or keyAgreement)
	*      id-kp-emailProtection        OBJECT IDENTIFIER ::= { id-kp 4 }
	*
	*      -- Binding the hash of an object to a time
	*      -- Key usage bits that may be consistent: digitalSignature
	*      -- and/or nonRepudiation
	*      id-kp-timeStamping           OBJECT IDENTIFIER ::= { id-kp 8 }
	*
	*      -- Signing OCSP responses
	*      -- Key usage bits that may be consistent: digitalSignature
	*      -- and/or nonRepudiation
	*      id-kp-OCSPSigning            OBJECT IDENTIFIER ::= { id-kp 9
	* }
	* </pre>
	*/
	public class X509ExtendedKeyUsageExtension:br.com.prinodor.pkix.x509.extns.X509ExtensionObject
	{
		public static readonly System.String OID=getDefOID();
		public static readonly System.String SERVER_AUTH="1.3.6.1.5.5.7.3.1";
		public static readonly System.String CLIENT_AUTH="1.3.6.1.5.5.7.3.2";
		public static readonly System.String CODE_SIGNING="1.3.6.1.5.5.7.3.3";
		public static readonly System.String EMAIL_PROTECTION="1.3.6.1.5.5.7.3.4";
		public static readonly System.String TIME_STAMPING="1.3.6.1.5.5.7.3.8";
		public static readonly System.String OCSP_SIGNING="1.3.6.1.5.5.7.3.9";
		public static readonly System.String ANY="2.5.29.37.0";
		private static readonly java.util.Map descriptions=new java.util.HashMap();
		/// <summary>
		/// A set, so each purpose OID appears at most once and encoding order is not fixed.
		/// </summary>
		private java.util.Set usages;
		
		public static new System.String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_EXTKEYUSAGE.ToString();
		}
		
		/// <summary> Serves object creating through reflection</summary>
		public X509ExtendedKeyUsageExtension():base()
		{
			usages = new java.util.HashSet();
		}
		
		public X509ExtendedKeyUsageExtension(bool critical):base(OID, critical)
		{
			usages = new java.util.HashSet();
		}
		
		/// <summary>
		/// OIDs are trimmed on add, remove and lookup so surrounding spaces never make two entries
		/// differ.
		/// </summary>
		public virtual void  addUsage(System.String oid)
		{
			usages.add(oid.Trim());
		}
		
		public virtual void  removeUsage(System.String oid)
		{
			usages.remove(oid.Trim());
		}
		
		public virtual bool hasUsage(System.String oid)
		{
			return usages.contains(oid.Trim());
		}
		
		public virtual java.util.Set getOidSet()
		{
			return new java.util.HashSet(usages);
		}
		
		/// <summary>
		/// Replaces every purpose with anyExtendedKeyUsage and marks the extension non-critical;
		/// call setCritical afterwards to change that.
		/// </summary>
		public virtual void  setAnyExtendedKeyUsage()
		{
			usages.clear();
			setCritical(false);
			usages.add(ANY);
		}
		
		/// <summary>
		/// True only when the any-purpose OID itself is present, not when specific purposes are
		/// listed.
		/// </summary>
		public virtual bool acceptAnyUsage()
		{
			bool tmp;
			tmp = hasUsage(ANY);
			return tmp;
		}
		
		public override sbyte[] getEncodedValue()
		{
			java.util.Iterator it;
			ExtKeyUsageSyntax tmp;
			// The encoded sequence needs at least one key purpose, so an empty set is rejected.
			if (usages.size() == 0)
				throw new br.com.prinodor.pkix.x509.X509Exception("Decode error: Extension ExtendedKeyUsage must have at least one OID (KeyPurposeID)");
			
			tmp = new ExtKeyUsageSyntax();
			it = usages.iterator();
			while (it.hasNext())
				tmp.add((System.String) it.next());
			
			return tmp.getBytes();
		}
		
		public override void  decodeValue(sbyte[] value)
		{
			ExtKeyUsageSyntax tmp;
			tmp = new ExtKeyUsageSyntax();
			// Clearing before decoding means a failed decode leaves this object with no purposes.
			usages.clear();
			tmp.decode(value);
			if (tmp.size() == 0)
				throw new br.com.prinodor.pkix.x509.X509Exception("Decode error: Extension ExtendedKeyUsage must have at least one OID (KeyPurposeID)");
			
			for (int i = 0; i < tmp.size(); i++)
				usages.add(((br.com.prinodor.asn1.ASN1ObjectIdentifier) tmp.get(i)).ToString());
		}
		
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			java.util.Iterator it;
			System.String tmp;
			sb.append("\n" + tab + "[ExtendedKeyUsageExtension :\n");
			it = usages.iterator();
			while (it.hasNext())
			{
				tmp = (System.String) it.next();
				// Purposes without a description print as "unknown" with their OID.
				System.String desc = (System.String) descriptions.get(tmp);
				if (desc == null)
					desc = "unknown";
				sb.append(tab + "\t" + desc + "(" + tmp + ")\n");
			}
			sb.append(tab + "]");
		}
	}
}
