/*
 * Base class for X.509 extension objects, plus a static registry that maps an extension OID string
 * to the class that decodes it. register() must run before getInstance. getInstance looks up the
 * extension's OID, creates the class through its parameterless constructor, sets the OID and
 * critical flag, and lets the subclass parse the raw value in decodeValue. OIDs with no registered
 * class become X509UnsupportedExtension. The reverse path is getExtension and getEncoded, which
 * wrap the subclass's getEncodedValue output with the stored OID and flag.
 */
using System;

namespace br.com.prinodor.pkix.x509.extns
{
	
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
	using Extension = br.com.prinodor.pkix.x509.exp.asn1.Extension;
	using Category = org.apache.log4j.Category;
	public abstract class X509ExtensionObject
	{
		private static readonly org.apache.log4j.Category cat=org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.pkix.x509.extns.X509ExtensionObject).FullName);
		/// <summary>
		/// Static map from dotted OID string to extension class, filled by register and read by
		/// getInstance.
		/// </summary>
		private static readonly java.util.Map _oidMap=new java.util.HashMap();
		
		private bool _Fcritical;
		private System.String _Foid;

		/// <summary>
		/// Subclasses turn their value into the bytes placed in extnValue and parse those bytes
		/// back; toStringValue writes the value part of toString.
		/// </summary>
		public abstract sbyte[] getEncodedValue();
		public abstract void  decodeValue(sbyte[] value);
		public abstract void  toStringValue(java.lang.StringBuffer sb, System.String tab);
		
		public static void  register(System.String oid, java.lang.Class c)
		{
			if (oid == null)
				throw new java.lang.RuntimeException("Error OID:null for class:" + ((c != null)?c.getName():"(null)"));
			if (c == null)
				throw new java.lang.RuntimeException("Class:null for oid:" + oid);
			
			if (cat.isDebugEnabled())
				cat.debug("registering \"" + oid + "\" to " + c.getName());
			// Only subclasses of this type may be registered, because getInstance casts every
			// object it creates to this type.
			if (!java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509ExtensionObject)).isAssignableFrom(c))
			{
				System.String s = "Trying to register non-X509ExtensionObject class :" + c.getName();
				cat.fatal(s);
				throw new java.lang.RuntimeException(s);
			}
			// A second registration for an OID is silently ignored, so the first class wins and
			// call order decides which type decodes that OID.
			if (!registered(oid))
				_oidMap.put(oid, c);
		}
		
		public static bool registered(System.String oid)
		{
			bool ret = false;
			if (_oidMap.containsKey(oid))
				ret = true;
			return ret;
		}
		
		public static void  register()
		{
			// Registers the built-in types, 24 in all, each under the OID returned by its own
			// getDefOID. Calling this again changes nothing, because OIDs already present are
			// skipped.
			register(br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509BasicConstraintsExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509KeyUsageExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509SubjectKeyIdentifierExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509SubjectKeyIdentifierExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509AuthorityKeyIdentifierExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509AuthorityKeyIdentifierExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509AuthorityInfoAccessSyntaxExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509AuthorityInfoAccessSyntaxExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509BaseCRLNumberExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509BaseCRLNumberExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509CRLNumberExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509CRLNumberExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509ExtendedKeyUsageExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509HoldInstructionCodeExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509HoldInstructionCodeExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509InhibitAnyPolicyExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509InhibitAnyPolicyExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509InvalidityDateExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509InvalidityDateExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509PolicyConstraintsExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509PolicyConstraintsExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509PolicyMappingsExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509PolicyMappingsExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509PrivateKeyUsagePeriodExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509PrivateKeyUsagePeriodExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509SubjectAltNameExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509SubjectAltNameExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509IssuerAltNameExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509IssuerAltNameExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509CertificatePoliciesExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509CertificatePoliciesExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509CRLDistributionPointsExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509CRLDistributionPointsExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509FreshestCRLExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509FreshestCRLExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509SubjectInfoAccessExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509SubjectInfoAccessExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509IssuingDistributionPointExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509IssuingDistributionPointExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509SubjectDirectoryAttributesExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509SubjectDirectoryAttributesExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509CRLReasonCodeExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509CRLReasonCodeExtension)));
			register(br.com.prinodor.pkix.x509.extns.X509NameConstraintsExtension.getDefOID(), java.lang.Class.FromType(typeof(br.com.prinodor.pkix.x509.extns.X509NameConstraintsExtension)));
		}

		/// <summary> Serves object creating through reflection</summary>
		public X509ExtensionObject()
		{
			// This constructor leaves the OID and critical flag unset; getInstance fills both
			// right after creating the object through reflection.
			br.com.prinodor.j128.License.checkJ128X509License();
		}

		public X509ExtensionObject(System.String oid, bool critical)
		{
			this._Foid = oid;
			// Subclasses such as X509CRLNumberExtension pass their own OID through this
			// constructor.
			this._Fcritical = critical;
		}
		
		public static br.com.prinodor.pkix.x509.extns.X509ExtensionObject getInstance(br.com.prinodor.pkix.x509.exp.asn1.Extension extension)
		{
			X509ExtensionObject ret;
			// The OID is turned into its string form to match the keys that register stores.
			System.String oid = extension.getExtnID().ToString();
			java.lang.Class c = (java.lang.Class) _oidMap.get(oid);
			if (c != null)
			{
				try
				{
					// The registered class needs a parameterless constructor for this call to
					// succeed.
					ret = (X509ExtensionObject) c.newInstance();
					// The critical flag comes from the encoded extension and overrides anything
					// the constructor set, such as the false that X509FreshestCRLExtension passes.
					ret._Fcritical = (bool) extension.getCritical().getValue();
					ret._Foid = oid;
					ret.decodeValue((sbyte[]) extension.getExtnValue().getByteArray());
				}
				catch (java.lang.InstantiationException e)
				{
					System.String errmsg = "Instatiation error (oid:" + oid + " class:" + c.getName() + ") :";
					cat.error(errmsg, e);
					throw new br.com.prinodor.pkix.x509.X509Exception(errmsg, e);
				}
				catch (java.lang.IllegalAccessException e)
				{
					System.String errmsg = "Illegal access error (oid:" + oid + " class:" + c.getName() + ")";
					cat.error(errmsg, e);
					throw new br.com.prinodor.pkix.x509.X509Exception(errmsg, e);
				}
				catch (br.com.prinodor.asn1.DecodingException e)
				{
					// For decode failures, both the log entry and the exception message include
					// the raw extension value as hex.
					System.String errmsg = "Error decoding extension value (oid:" + oid + " class:" + c.getName() + " value=" + br.com.prinodor.misc.Tools.toHex((sbyte[]) extension.getExtnValue().getByteArray()) + ")";
					cat.error(errmsg, e);
					throw new br.com.prinodor.pkix.x509.X509Exception(errmsg, e);
				}
			}
			else
			{
				// An unknown OID is not an error: the raw bytes and the critical flag are kept in
				// an unsupported-extension object.
				ret = new X509UnsupportedExtension(oid, (sbyte[]) extension.getExtnValue().getByteArray(), (bool) extension.getCritical().getValue());
			}
			
			if (cat.isDebugEnabled())
				cat.debug("oid:" + oid + " decoded to :" + ret.GetType().FullName);
			
			return ret;
		}
		
		public virtual br.com.prinodor.pkix.x509.exp.asn1.Extension getExtension()
		{
			// Rebuilds the ASN.1 Extension from the stored OID and flag. The value bytes come from
			// the subclass, and an EncodingException is rethrown as X509Exception with the cause
			// attached.
			br.com.prinodor.pkix.x509.exp.asn1.Extension ret = new br.com.prinodor.pkix.x509.exp.asn1.Extension();
			ret.setExtnID(_Foid);
			ret.setCritical(_Fcritical);
			try
			{
				ret.setExtnValue(getEncodedValue());
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				cat.warn("Error encoding extension value", e);
				throw new br.com.prinodor.pkix.x509.X509Exception("Error encoding extension value", e);
			}

			return ret;
		}
		
		public virtual sbyte[] getEncoded()
		{
			try
			{
				// Encodes the whole extension, OID and flag included. An EncodingException here is
				// rethrown with its text appended to the message.
				return getExtension().getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				cat.warn("Error encoding extension", e);
				throw new br.com.prinodor.pkix.x509.X509Exception("Error encoding extension:" + e);
			}
		}
		
		public virtual System.String getOID()
		{
			return _Foid;
		}
		
		public virtual bool isCritical()
		{
			return _Fcritical;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			// For OID 1.2.3, marked critical, this writes a newline and then [Extension oid:1.2.3.
			// Tab-indented critical:true and value: lines follow, then the subclass's value text
			// indented two extra tabs, and finally a closing bracket at the caller's indent.
			sb.append('\n');
			sb.append(tab + "[Extension oid:" + _Foid + "\n");
			sb.append(tab + "\tcritical:" + (_Fcritical ? "true" : "false") + "\n");
			sb.append(tab + "\tvalue:");
			toStringValue(sb, tab + "\t\t");
			sb.append(tab + "]");
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual void  setCritical(bool critical)
		{
			// Changes only the flag written when the extension is next encoded.
			this._Fcritical = critical;
		}
	}
}
