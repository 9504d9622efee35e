using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.extns;
using br.com.prinodor.j128;
using org.apache.log4j;

namespace br.com.prinodor.pkix.x509
{
	/// <summary> an X509Extensions object is a wrapper for a Certificate extension
	/// structure.
	/// 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;java/security/cert/X509Extension;")]
	public class X509Extensions : java.security.cert.X509Extension
	{
		/// <summary>
		/// Logger shared by all instances; it is used for debug traces while decoding and for
		/// encoding errors in getExtensionValue.
		/// </summary>
		private static readonly Category cat = Category.getInstance(typeof(X509Extensions).FullName);
		/// <summary>
		/// Invariant: every entry in extensions is also in exactly one of criticalExtensions or
		/// nonCriticalExtensions, keyed by the same OID string. Any change to one map must be
		/// matched in the others.
		/// </summary>
		private java.util.Map extensions;
		private java.util.Map criticalExtensions;
		private java.util.Map nonCriticalExtensions;
		
		/// <summary> constructor,</summary>
		public X509Extensions()
		{
			extensions = new java.util.HashMap();
			criticalExtensions = new java.util.HashMap();
			nonCriticalExtensions = new java.util.HashMap();
			License.checkJ128X509License();
		}
		
		/// <summary> constructor from a table of X509Extension objects.</summary>
		/// <param name="extensions">A table of X509Extensions.
		/// </param>
		private X509Extensions(java.util.Set extensions)
		{
			// Fills the maps only through addExtension, so the critical/non-critical split stays
			// consistent. This constructor skips the license check done by the public no-argument
			// constructor.
			this.extensions = new java.util.HashMap();
			criticalExtensions = new java.util.HashMap();
			nonCriticalExtensions = new java.util.HashMap();
			java.util.Iterator it = extensions.iterator();
			while (it.hasNext())
				addExtension((X509ExtensionObject) it.next());
		}
		
		/// <summary> copy constructor</summary>
		public X509Extensions(X509Extensions extensions)
		{
			this.extensions = new java.util.HashMap();
			criticalExtensions = new java.util.HashMap();
			nonCriticalExtensions = new java.util.HashMap();
			// The maps are shallow copies. The extension objects themselves are shared with the
			// source, but adding or removing entries in the copy does not affect the source.
			this.extensions = new java.util.HashMap(extensions.extensions);
			criticalExtensions = new java.util.HashMap(extensions.criticalExtensions);
			nonCriticalExtensions = new java.util.HashMap(extensions.nonCriticalExtensions);
		}
		
		/// <summary> constructor from ASN1Encodable object</summary>
		/// <param name="extensions">X509Extensions object encoded as ASN1
		/// </param>
		/// <param name="ignoreUnsupported">Don't complain about unsupported exceptions - usefel only for debug purposes because RFC prohibits unsupported critical extensions
		/// </param>
		/// <exception cref="X509Exception"> if there is a problem decoding the extensions
		/// </exception>
		public X509Extensions(br.com.prinodor.pkix.x509.exp.asn1.Extensions extensions, bool ignoreUnsupported)
		{
			this.extensions = new java.util.HashMap();
			criticalExtensions = new java.util.HashMap();
			nonCriticalExtensions = new java.util.HashMap();
			for (int i = 0; i < extensions.size(); i++)
			{
				br.com.prinodor.pkix.x509.exp.asn1.Extension outer = extensions.get(i);
				X509ExtensionObject tmp_obj = X509ExtensionObject.getInstance(outer);
				if (cat.isDebugEnabled())
					cat.debug("X509Extensions() :\nExtension:\n" + outer + "\n" + "Decoded to:" + tmp_obj + "\n");
				// An unsupported critical extension is rejected, unless
				// ignoreUnsupported is set. Otherwise the extension is kept, so
				// getUnsupportedExtensions can still report it later.
				if ((tmp_obj is X509UnsupportedExtension) && tmp_obj.isCritical() && !ignoreUnsupported)
					throw new X509UnsupportedExtensionException("Unsupported exception found:" + tmp_obj);
				addExtension(tmp_obj);
			}
		}
		
		/// <summary>
		/// Rebuilds the encoded list from the map, so the output follows HashMap iteration order
		/// and not the order in which the extensions were decoded.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.exp.asn1.Extensions getASN1Extensions()
		{
			br.com.prinodor.pkix.x509.exp.asn1.Extensions ext = new br.com.prinodor.pkix.x509.exp.asn1.Extensions();
			
			for (java.util.Iterator it = extensions.values().iterator(); it.hasNext(); )
			{
				X509ExtensionObject tmp_obj = (X509ExtensionObject) it.next();
				br.com.prinodor.pkix.x509.exp.asn1.Extension result = tmp_obj.getExtension();
				ext.add(result);
			}
			
			return ext;
		}
		
		/// <summary> 
		/// </summary>
		/// <param name="oid">an extension's OID as a string.
		/// </param>
		/// <returns> true if this X509Extensions object has an extension for the oid
		/// 
		/// </returns>
		public virtual bool hasExtension(System.String oid)
		{
			return extensions.containsKey(oid);
		}
		
		/// <summary> return the extension object stored for the given oid.
		/// 
		/// </summary>
		/// <param name="oid">the OID representing the extension required.
		/// </param>
		/// <returns> an X509Extension if the extension is in the map.
		/// 
		/// </returns>
		public virtual X509ExtensionObject getExtension(System.String oid)
		{
			return (X509ExtensionObject) extensions.get(oid);
		}
		
		/// <summary> add an extension, replacing any extension with the same OID.
		/// 
		/// </summary>
		/// <param name="obj">the extension object to add.
		/// </param>
		public virtual void addExtension(X509ExtensionObject obj)
		{
			// A null argument is silently ignored rather than raising an error.
			if (obj == null)
				return;
			// When an extension with the same OID already exists, it must be removed from its old
			// critical or non-critical map first. Otherwise an extension whose criticality changed
			// would stay listed in both maps.
			X509ExtensionObject tmp_obj = (X509ExtensionObject) extensions.get(obj.getOID());
			if ((tmp_obj != null))
			{
				// overriding an old extension object
				if (criticalExtensions.remove(tmp_obj.getOID()) == null)
					nonCriticalExtensions.remove(tmp_obj.getOID());
			}
			if (obj.isCritical())
				criticalExtensions.put(obj.getOID(), obj);
			else
				nonCriticalExtensions.put(obj.getOID(), obj);
			extensions.put(obj.getOID(), obj);
		}
		
		/// <summary> removes an extension object from the collection of extensions.
		/// 
		/// </summary>
		/// <param name="oid">an extension's OID as a string.
		/// </param>
		/// <returns> X509Extension removed
		/// 
		/// </returns>
		public virtual X509ExtensionObject removeExtension(System.String oid)
		{
			X509ExtensionObject tmp_obj = (X509ExtensionObject) extensions.remove(oid);
			if (tmp_obj != null)
			{
				// An OID lives in only one of the two maps, so the non-critical map is checked
				// only when the critical map held nothing.
				if (criticalExtensions.remove(oid) == null)
					nonCriticalExtensions.remove(oid);
			}
			return tmp_obj;
		}
		
		/// <summary> Return all extensions.
		/// 
		/// </summary>
		/// <returns> array of extension objects
		/// </returns>
		public virtual X509ExtensionObject[] getExtensions()
		{
			int size = extensions.size();
			X509ExtensionObject[] res = new X509ExtensionObject[size];
			// The array is sized exactly to the map, so toArray fills it in place and does not
			// allocate a new one.
			extensions.values().toArray(res);
			return res;
		}
		
		
		/// <summary> Return the non-critical extensions.
		/// 
		/// </summary>
		/// <returns> Extensions that are processed even if they are not understood.
		/// 
		/// </returns>
		public virtual X509Extensions getNonCritical()
		{
			// Returns a new, independent X509Extensions built through the private constructor.
			// Changes to the result do not touch this object.
			return new X509Extensions(new java.util.HashSet(nonCriticalExtensions.values()));
		}
		
		
		/// <summary> Return the critical extensions.
		/// 
		/// 
		/// </summary>
		/// <returns> Extensions that have to be understood and processed.
		/// </returns>
		public virtual X509Extensions getCritical()
		{
			return new X509Extensions(new java.util.HashSet(criticalExtensions.values()));
		}
		
		/// <returns> a Set of all the OID's in the extensions.
		/// </returns>
		public virtual java.util.Set getOIDSet()
		{
			return new java.util.HashSet(extensions.keySet());
		}
		
		/// <summary>
		/// Builds two temporary collections on each call: first all unsupported extensions, then
		/// the critical subset of those.
		/// </summary>
		public virtual bool hasUnsupportedCriticalExtension()
		{
			return (getUnsupportedCriticalExtensions().size() > 0);
		}
		
		public virtual X509Extensions getUnsupportedCriticalExtensions()
		{
			return getUnsupportedExtensions().getCritical();
		}
		
		public virtual X509Extensions getUnsupportedNonCriticalExtensions()
		{
			return getUnsupportedExtensions().getNonCritical();
		}
		
		/// <summary>
		/// Collects every extension that was decoded as X509UnsupportedExtension, critical or not.
		/// The result holds no critical extension when the constructor ran with ignoreUnsupported set to false.
		/// </summary>
		public virtual X509Extensions getUnsupportedExtensions()
		{
			X509Extensions res = new X509Extensions();
			for (java.util.Iterator it = extensions.values().iterator(); it.hasNext(); )
			{
				X509ExtensionObject tmp_obj = (X509ExtensionObject) it.next();
				if (tmp_obj is X509UnsupportedExtension)
					res.addExtension(tmp_obj);
			}
			return res;
		}
		
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append(("\n" + tab) + "[Extensions :\n");
			sb.append(tab + "\tCritical:");
			for (java.util.Iterator it = criticalExtensions.values().iterator(); it.hasNext(); )
			{
				X509ExtensionObject tmp_obj = (X509ExtensionObject) it.next();
				tmp_obj.toString(sb, tab + "\t\t");
				sb.append('\n');
			}
			sb.append("\n" + tab + "\tNon-critical:");
			for (java.util.Iterator it = nonCriticalExtensions.values().iterator(); it.hasNext(); )
			{
				X509ExtensionObject tmp_obj = (X509ExtensionObject) it.next();
				tmp_obj.toString(sb, tab + "\t\t");
				sb.append('\n');
			}
			sb.append("\n" + tab + "]");
		}
		
		public override System.String ToString()
		{
			java.lang.StringBuffer tmp_sb = new java.lang.StringBuffer();
			toString(tmp_sb, "");
			return tmp_sb.ToString();
		}
		
		public virtual int size()
		{
			return extensions.size();
		}

		#region X509Extension Members
		
		public virtual java.util.Set getCriticalExtensionOIDs()
		{
			return getCritical().getOIDSet();
		}
		
		/// <summary>
		/// Returns null both when the OID is absent and when encoding fails. A failure is only
		/// logged, so callers cannot tell the two cases apart.
		/// </summary>
		public virtual sbyte[] getExtensionValue(System.String oid)
		{
			X509ExtensionObject extension = getExtension(oid);
			if (extension != null)
			{
				try 
				{
					return extension.getEncoded();
				}
				catch (X509Exception) 
				{
					cat.error("Error encoding extension oid=" + oid);
				}
			}
			return null;
		}
		
		public virtual java.util.Set getNonCriticalExtensionOIDs()
		{
			return getNonCritical().getOIDSet();
		}

		#endregion
	}
}
