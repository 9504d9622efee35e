using System;
namespace br.com.prinodor.pkix.x509
{
	using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1SequenceOf = br.com.prinodor.asn1.ASN1SequenceOf;
	using ASN1Set = br.com.prinodor.asn1.ASN1Set;
	using ASN1Time = br.com.prinodor.asn1.ASN1Time;
	using ASN1UTCTime = br.com.prinodor.asn1.ASN1UTCTime;
	using CommomBitString = br.com.prinodor.asn1.CommomBitString;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using CryptoFactory = br.com.prinodor.jca.CryptoFactory;
	using License = br.com.prinodor.j128.License;
	using Tools = br.com.prinodor.misc.Tools;
	using X509CRLNumberExtension = br.com.prinodor.pkix.x509.extns.X509CRLNumberExtension;
	using CertificateList = br.com.prinodor.pkix.x509.exp.asn1.CertificateList;
	using RevokedCertificates = br.com.prinodor.pkix.x509.exp.asn1.RevokedCertificates;
	using TBSCertList = br.com.prinodor.pkix.x509.exp.asn1.TBSCertList;
	using Time = br.com.prinodor.pkix.x509.exp.asn1.Time;
	using Version = br.com.prinodor.pkix.x509.exp.asn1.Version;
	using BigInteger = br.com.prinodor.math.BigInteger;
	using Category = org.apache.log4j.Category;
	using ClassNotFoundException = java.lang.ClassNotFoundException;
	using StringBuffer = java.lang.StringBuffer;
	using Throwable = java.lang.Throwable;
	using CRLException = java.security.cert.CRLException;
	using Certificate = java.security.cert.Certificate;
    using java.security.spec;
    using java.security.cert;
    using java.security;
    using java.io;
    using java.util;
    using java.lang;
	using Class = java.lang.Class;
	public partial class X509CRLImpl:X509CRL
	{
		private AlgorithmIdentifier signatureAlgIdentifier;
		private CertificateList asn1CertificateList;
		/// <summary>
		/// Shared logger for every instance of this class.
		/// </summary>
		private static readonly Category cat = org.apache.log4j.Category.getInstance(typeof(X509CRLImpl));
		private const int DEFAULT_VERSION = 1;
		/// <summary>
		/// Static, so one insertion counter serves every CRL in the process. Each added entry takes
		/// the next value and the ordering of entries follows these values.
		/// </summary>
		private static int pos;
		/// <summary>
		/// Keyed by serial number, holding Entry wrappers. So each serial appears at most once, and
		/// lookups in isRevoked and getRevokedCertificate are by serial.
		/// </summary>
		private Map entries;
		
		/// <summary>
		/// 0 is printed as v1 and any other value as v2, so the default of 1 means a v2 list.
		/// </summary>
		private int version;

		private global::System.String signingAlgorithm;

		private sbyte[] signature;

		private AlgorithmParameterSpec algParams;

		private sbyte[] encodedAlgParams;

		private X509Principal issuer;

		private Date thisUpdate;

		private Date nextUpdate;

		private X509Extensions extensions = new X509Extensions();

		/// <summary>
		/// Cached DER of the whole list. resetCache clears it and getEncoded rebuilds it on demand.
		/// </summary>
		private sbyte[] encodedCertificateList;
		
		
		/// <summary> Creates an empty (no entries) v2 CRL instance.</summary>
		public X509CRLImpl():base()
		{
			// The license check runs only on this path. The two decoding constructors do not call
			// it.
			this.entries = new HashMap();
			this.version = DEFAULT_VERSION;
			License.checkJ128X509License();
		}
		
		/// <summary> Creates an instance of X509CRLImpl from a CertificateList ASN1 object.</summary>
		/// <param name="certificateList">the ASN1 CertificateList object
		/// </param>
		/// <exception cref="X509Exception">
		/// if decoding CertificateList object
		/// </exception>
		public X509CRLImpl(CertificateList certificateList):base()
		{
			this.entries = new HashMap();
			// The given ASN.1 object becomes the cached structure, so getCertificateList returns
			// it unchanged until a setter resets the cache.
			asn1CertificateList = certificateList;
			this.decode(certificateList);
		}
		
		/// <summary> Creates an instance of X509CRLImpl from the encoding of a CertificateList ASN1 object.</summary>
		/// <param name="encodedCertificateList">the octets of the encoding of a CertificateList ASN1 object
		/// </param>
		/// <exception cref="X509Exception">
		/// if decoding CertificateList object
		/// </exception>
		public X509CRLImpl(sbyte[] encodedCertificateList)
		{
			this.entries = new HashMap();
			// create object to hold ASN1 structures
			CertificateList certificateList = new CertificateList();
			
			// decode
			this.encodedCertificateList = encodedCertificateList;
			// The input bytes are kept as the encoding cache, so getEncoded returns exactly these
			// octets and not a re-encoding.
			try
			{
				certificateList.decode(encodedCertificateList);
			}
			catch (DecodingException e)
			{
				throw new X509Exception("Error decoding certificate list", e);
			}
			// The field values come from the decoded structure. A decoding failure surfaces as
			// X509Exception with the cause nested.
			this.decode(certificateList);
		}

        /// <summary>
		/// Adds a new revoked certificate entry to this CRL.
		/// The X509CRLEntryImpl object is added directly and no copy is made.
		/// </summary>
		public virtual void  addRevokedCertificate(X509CRLEntryImpl entry)
		{
			// A second entry with the same serial replaces the first. Its new position then places
			// it after every earlier entry in the ordered output.
			this.entries.put(entry.getSerialNumber(), new Entry(entry, pos));
			pos++;
		}

		/// <summary>
		/// Removes the revoked certificate entry with the specified serial number from this CRL.
		/// </summary>
		public virtual void removeCertificate(BigInteger serialNumber)
		{
			// Removing a serial that is not present leaves the map unchanged.
			this.entries.remove(serialNumber);
		}
		
		/// <summary>
		/// Returns all entries in order they should appear. That is in order of their date stamp.
		/// </summary>
		/// <returns>an array of entries sorted acording to their revocation date
		/// </returns>
		private X509CRLEntryImpl[] getOrderedEntries()
		{
            // The TreeSet sorts by Entry.compareTo, which is insertion position. Positions are
            // distinct, so no entry is lost as a duplicate.
            TreeSet set = new TreeSet();
		    Iterator i;
		    // A null map yields an empty array rather than an exception.
		    if(entries != null) {
		        i = entries.values().iterator();
		        while(i.hasNext()) set.add(i.next());
		    }
		    X509CRLEntryImpl[] ret = new X509CRLEntryImpl[set.size()];
		    int j = 0;
		    i = set.iterator();
		    while(i.hasNext()) {
		        Entry e = (Entry)i.next();
		        ret[j] = e.getCert();
		        j++;
		    }
		    return ret;
		}
		
		
		/// <summary>
		/// Sets the issuer DN of the CRL.
		/// This method resets the encoded CertificateList cache variable.
		/// </summary>
		public virtual void  setIssuer(X509Principal issuer)
		{
			this.issuer = issuer;
			resetCache();
		}
		
		
		/// <summary>
		/// Sets the point in time of this update.
		/// This method resets the encoded CertificateList cache variable.
		/// </summary>
		public virtual void  setThisUpdate(Date thisUpdate)
		{
			this.thisUpdate = thisUpdate;
			resetCache();
		}
		
		/// <summary>
		/// Sets the date by which the next CRL will be issued.
		/// This method resets the encoded CertificateList cache variable.
		/// </summary>
		public virtual void  setNextUpdate(Date nextUpdate)
		{
			this.nextUpdate = nextUpdate;
			resetCache();
		}
		
		/// <summary>
		/// Sets the signing algorithm to be used when signing the CRL.
		/// This method can be called only once.
		/// It resets the encoded CertificateList cache variable.
		/// </summary>
		/// <seealso cref="sign">
		/// </seealso>
		
		public virtual void  setSigningAlgorithm(global::System.String signingAlgorithm)
		{
			this.signingAlgorithm = signingAlgorithm;
			// This clears parameters left by the two-argument overload, so verify does not apply
			// stale parameters to the new algorithm.
			this.algParams = null;
			signatureAlgIdentifier = new AlgorithmIdentifier();
			try
			{
				// The identifier is filled from the algorithm map. A name missing from the map
				// fails here rather than at signing time.
				AlgorithmMap.getInstance().getAlgorithmIdentifier(signingAlgorithm, signatureAlgIdentifier);
			}
			catch (EncodingException e)
			{
				throw new X509Exception("Error encoding algorithm identifier", e);
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new X509Exception("Unregistered algorithm in algorithm map:" + signingAlgorithm, e);
			}
			resetCache();
		}
		
		/// <summary>
		/// Sets the signing algorithm to be used when signing the CRL.
		/// This method can be called only once.
		/// It resets the encoded CertificateList cache variable.
		/// </summary>
		/// <seealso cref="sign">
		/// </seealso>
		public virtual void  setSigningAlgorithm(global::System.String signingAlgorithm, AlgorithmParameterSpec @params)
		{
			this.algParams = @params;
			this.signingAlgorithm = signingAlgorithm;
			signatureAlgIdentifier = new AlgorithmIdentifier();
			try
			{
				// Parameters are generated from the spec, and the encoded AlgorithmIdentifier is
				// built from the generated object. The spec itself is kept in algParams for
				// verify.
				AlgorithmParameterGenerator apgen = CryptoFactory.getFactory().createAlgorithmParameterGenerator(signingAlgorithm);
				apgen.init(@params);
				AlgorithmParameters ap = apgen.generateParameters();
				AlgorithmMap.getInstance().getAlgorithmIdentifier(ap, signatureAlgIdentifier);
				// Only this overload sets encodedAlgParams. The single-argument overload leaves
				// any earlier value in place.
				encodedAlgParams = ap.getEncoded();
			}
			catch (EncodingException e)
			{
				throw new X509Exception("Error encoding algorithm identifier", e);
			}
			catch (java.io.IOException e)
			{
				throw new X509Exception("Error encoding algorithm identifier", e);
			}
			catch (NoSuchAlgorithmException e)
			{
				throw new X509Exception("Error encoding algorithm identifier", e);
			}
			catch (InvalidAlgorithmParameterException e)
			{
				throw new X509Exception("Error encoding algorithm identifier", e);
			}
			resetCache();
		}
		
		/// <summary>
		/// Sets the extensions to be set upon this CRL.
		/// This method resets the encoded CertificateList cache variable.
		/// </summary>
		/// <seealso cref="setExtensions">
		/// </seealso>
		/// <seealso cref="getExtensions">
		/// </seealso>
		public virtual void  setExtensions(X509Extensions extensions)
		{
			this.extensions = extensions;
			resetCache();
		}
		/// <summary>
		/// Returns the extensions set upon this CRL.
		/// </summary>
		/// <seealso cref="setExtensions">
		/// </seealso>
		public virtual X509Extensions getExtensions()
		{
			return extensions;
		}
 
		/// <summary>
		/// Returns the number of revoked certificate entries of this CRL.
		/// </summary>
		public virtual int size()
		{
			return entries.size();
		}
		
		/// <summary>
		/// Returns an array containing the serial numbers of all
		/// revoked certificate entries of this CRL.
		/// </summary>
		public virtual BigInteger[] getSerialNumbers()
		{
			BigInteger[] serialNumbers = new BigInteger[entries.size()];
			entries.keySet().toArray(serialNumbers);
			return serialNumbers;
		}
		
		/// <summary>
		/// Compares this CRL to the specified CRL for equivalence.
		/// Two CRLs are considered equivalent if their issuerDN and thisUpdate dates are equivalent.
		/// </summary>
		/// <returns> true if the specified CRL is equivalent to this one,
		/// false otherwise.
		/// </returns>
		public  override bool Equals(Object obj)
		{
			// A non-X509CRLImpl argument makes the cast throw rather than return false. Only
			// issuer and thisUpdate are compared, not entries or signature.
			X509CRLImpl other = (X509CRLImpl) obj;
			
			return ((other.issuer.Equals(issuer)) && other.thisUpdate.Equals(thisUpdate));
		}
		
		/// <summary>
		/// Return a hash code for this Certificate.
		/// This hash code is a combination of the hash codes of the issuerDN and thisUpdate data.
		/// </summary>
		public  override int GetHashCode()
		{
			// This combines the same two fields that Equals compares, so equal CRLs hash alike.
			// Both fields must be non-null.
			return issuer.GetHashCode() ^ thisUpdate.GetHashCode();
		}
		
		/// <summary>
		/// Resets the CertificateList cache variables.
		/// It is normaly called when an attribute of <i>CertificateList</i> has been updated.
		/// This is then relecting in the encodings.
		/// </summary>
		public virtual void  resetCache()
		{
			// The signature is dropped as well, because any changed field invalidates it. The list
			// must be signed again before encoding.
			encodedCertificateList = null;
			signature = null;
			asn1CertificateList = null;
		}
		
		
		/// <summary>
		/// Returns a TBSCertList object corresponding to this CRL.
		/// </summary>
		/// <returns> the TBSCertList object corresponding to this CRL.
		/// </returns>
		/// <throws>  X509Exception if the CRL can not be represented in the TBSCertList object due to data format error </throws>
		public virtual TBSCertList getASN1TBSCertList()
		{
			TBSCertList result = new TBSCertList();
			// The version is written as stored, for example 1 for a v2 list.
			result.setVersion(version);
			result.setSignature(signatureAlgIdentifier);
			result.setIssuer(issuer.getX509Name());
			Time thisUpdateTime = new Time();
			// Both times are encoded as UTCTime regardless of how the list was decoded.
			thisUpdateTime.setUtcTime(new ASN1UTCTime(thisUpdate));
			result.setThisUpdate(thisUpdateTime);
			Time nextUpdateTime = new Time();
			nextUpdateTime.setUtcTime(new ASN1UTCTime(nextUpdate));
			result.setNextUpdate(nextUpdateTime);
			RevokedCertificates rc = new RevokedCertificates();
			// Entries are written in insertion order, so the encoding of the same set of entries
			// depends on the order they were added.
			X509CRLEntryImpl[] rcs = getOrderedEntries();
			cat.debug("rc.length=" + rcs.Length);
			for (int i = 0; i < rcs.Length; i++)
			{
				rc.add(rcs[i].getRevokedCertificatesElement());
			}
			result.setRevokedCertificates(rc);
            // Extensions are written only when present, and only a list whose version equals V2
            // may carry them.
            if (extensions.size()>0)
			{
                if (this.version != Version.V2.getValue().intValue())
                {
                    throw new X509Exception("Only X509 CRL v2 can have extensions");
                }
                result.setCrlExtensions(extensions.getASN1Extensions());
			}
			return result;
		}

		/// <summary>
		/// Gets the certificateList structure represented as an ASN1 object
		/// </summary>
		/// <exception cref="X509Exception">
		/// if encoding TBSCertList object
		/// </exception>
		public virtual CertificateList getCertificateList()
		{
			// The structure is built once and reused until resetCache. If it is built before sign,
			// it embeds the signature value held at that moment.
			if (asn1CertificateList == null)
			{
				CertificateList cl = new CertificateList();
				cl.setTbsCertList(getASN1TBSCertList());
				cl.setSignatureAlgorithm(signatureAlgIdentifier);
                cl.setSignature(new CommomBitString(signature));
				asn1CertificateList = cl;
			}
			return asn1CertificateList;
		}
		
		public override sbyte[] getEncoded()
		{
			// A failure here is reported as CRLException with the cause text in the message, not
			// as a nested cause.
			if (encodedCertificateList == null)
			{
				// encode the CRL
				try
				{
					sbyte[] buf = getCertificateList().getBytes();
					
					// store the CRL encoding
					encodedCertificateList = buf;
				}
				catch (X509Exception e)
				{
					throw new CRLException("Error encoding CRL: " + e);
				}
				catch (EncodingException e)
				{
					throw new CRLException("Error encoding CRL: " + e);
				}
			}
			
			return encodedCertificateList;
		}
		
		/// <summary>
		/// Verifies that the CRL was signed using the private key that
		/// corresponds to the given public key. This method uses the provider with the highest precedence.
		/// </summary>
		/// <param name="pubKey"> a public key
		/// </param>
		/// <exception cref="java.security.cert.CRLException"> on decoding errors or CRL content errors
		/// </exception>
		/// <exception cref="java.security.NoSuchAlgorithmException"> if algorithm in CRL is not supported
		/// </exception>
		/// <exception cref="java.security.InvalidKeyException"> on incorrect key
		/// </exception>
		/// <exception cref="java.security.NoSuchProviderException"> if the Algorithm is not supported
		/// </exception>
		/// <exception cref="java.security.SignatureException"> on signature errors
		/// </exception>
		
		public override void  verify(PublicKey pubKey)
		{
			try
			{
				// A null provider means the highest-precedence provider. NoSuchProviderException
				// is not expected on that path, so it is only logged.
				verify(pubKey, (global::System.String) null);
			}
			catch (NoSuchProviderException nspe)
			{
				// should not happen
				cat.error("Unexpected exception occurred", nspe);
			}
		}

        /// <summary>
		/// Verifies that the CRL was signed using the private key that
		/// corresponds to the given public key.
		/// If the provider is <code>null</code>,
		/// the provider with the highest precedence is used.
		/// </summary>
		/// <param name="pubKey"> a public key
		/// </param>
		/// <param name="provider"> the name of the provider
		/// </param>
		/// <exception cref="java.security.cert.CRLException"> on decoding errors or CRL content errors
		/// </exception>
		/// <exception cref="java.security.NoSuchAlgorithmException"> if algorithm in CRL is not supported
		/// </exception>
		/// <exception cref="java.security.InvalidKeyException"> on incorrect key
		/// </exception>
		/// <exception cref="java.security.NoSuchProviderException"> on incorrect provider
		/// </exception>
		/// <exception cref="java.security.SignatureException"> on signature errors
		/// </exception>
		public override void  verify(PublicKey pubKey, global::System.String provider)
		{
            Signature signature;
            // A null provider selects the default provider. Otherwise the named provider is used
            // and may raise NoSuchProviderException.
            if (provider == null) signature = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm);
            else signature = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm, provider);
            signature.initVerify(pubKey);
            // Parameters are applied only when a spec is known, from setSigningAlgorithm with a
            // spec or from decoding.
            if (algParams != null) {
                try {
                    signature.setParameter(algParams);
                } catch(InvalidAlgorithmParameterException iape) {
                    throw new CRLException("Algorithm parameter spec " + algParams.GetType().FullName + " not accepted by "
                                                   + "signature " + signingAlgorithm);
                }
            }
            // The signed data is a fresh encoding of the current fields, not the octets originally
            // read. Verification depends on re-encoding matching those octets.
            signature.update(getTBSCertList());
            if (!signature.verify(this.signature))
                throw new java.security.SignatureException("Wrong signature");
		}
		
		
		/// <summary> Returns the version
		/// </summary>
		public override int getVersion()
		{
			return this.version;
		}
		
		
		/// <summary> Returns the issuerDN of this certificate
		/// </summary>
		public override Principal getIssuerDN()
		{
			return issuer;
		}
		
		/// <summary>
		/// Gets the thisUpdate time from the CRL
		/// </summary>
		public override Date getThisUpdate()
		{
			return this.thisUpdate;
		}
		
		/// <summary>
		/// Gets the nextUpdate time from the CRL (optional)
		/// </summary>
		public override Date getNextUpdate()
		{
			return this.nextUpdate;
		}
		
		/// <summary>
		/// Gets the crlNumber extension from the CRL (optional)
		/// </summary>
		public virtual BigInteger getCRLNumber()
		{
			// The result is null when there are no extensions or no CRL number extension.
			BigInteger num = null;
			X509Extensions exts = getExtensions();
			if (exts != null)
			{
				// The cast assumes the extension set returns this type for this OID.
				X509CRLNumberExtension crlnum = (X509CRLNumberExtension) exts.getExtension(X509CRLNumberExtension.OID);
				if (crlnum != null)
				{
					num = crlnum.getCRLNumber();
				}
			}
			return num;
		}
		
		
		
		
		
		/// <summary>
		/// Returns the revoked certificate for the specified serial number.
		/// </summary>
		public override X509CRLEntry getRevokedCertificate(BigInteger serialNumber)
		{
			Entry ent = (Entry) entries.get(serialNumber);
			if (ent == null)
			{
				return null;
			}
			else
			{
				return ent.getCert();
			}
		}
		
		/// <summary>
		/// Gets all the revoked certificates in this CRL.
		/// </summary>
		/// <returns>
		/// A set of X509CRLEntry objects, empty if there are no revoked certificates.
		/// </returns>
		public override Set getRevokedCertificates()
		{
            // The result is a new HashSet of the entry objects, so it has no order. Changing the
            // set does not change this CRL, but the entries themselves are shared.
            Set set = new HashSet();
		    Iterator tmp;
		    tmp = entries.values().iterator();
		    while(tmp.hasNext()) {
		    	Entry e = (Entry) tmp.next();
		        set.add(e.getCert());
		    }
		    return set;
		}
	
		/// <summary>
		/// Returns the ASN.1 DER encoded form of the CRL's tbsCertList
		/// - the value which the signature in this CRL signs.
		/// </summary>
		public override sbyte[] getTBSCertList()
		{
			try
			{
				// This is re-encoded on every call, not cached.
				return getASN1TBSCertList().getBytes();
			}
			catch (EncodingException e)
			{
				throw new CRLException("Error encoding CRL: " + e);
			}
			catch (X509Exception e)
			{
				throw new CRLException("Error encoding CRL: " + e);
			}
		}
		
		/// <summary>
		/// gets the signature on this CRL
		/// </summary>
		public override sbyte[] getSignature()
		{
			return signature;
		}
		
		/// <summary>
		/// gets the signature algorithm name for the CRL signature algorithm.
		/// </summary>
		public override global::System.String getSigAlgName()
		{
			return this.signingAlgorithm;
		}
		
		/// <summary>
		/// gets the signature algorithm OID string from the CRL
		/// </summary>
		public override global::System.String getSigAlgOID()
		{
			// Get the OID value from the signature algorithm
			return this.signatureAlgIdentifier.getAlgorithm().ToString();
		}
		
		/// <summary>
		/// gets the signature algorithm parameters from the CRL
		/// </summary>
		public override sbyte[] getSigAlgParams()
		{
			return encodedAlgParams;
		}
		/// <summary>
		/// Gets the value of an specified extension
		/// </summary>
		public override sbyte[] getExtensionValue(global::System.String oid)
		{
			return extensions.getExtensionValue(oid);
		}
		
		/// <summary>
		/// Gets the set of object names, as Strings, that represent the OID values
		/// for all non critical extensions on this certificate. 
		/// </summary>
		public override Set getNonCriticalExtensionOIDs()
		{
			return extensions.getNonCriticalExtensionOIDs();
		}
		
		/// <summary>
		/// Gets the set of object names, as Strings, that represent the OID values
		/// for all critical extensions on this certificate. 
		/// </summary>
		public override Set getCriticalExtensionOIDs()
		{
			return extensions.getCriticalExtensionOIDs();
		}
		
		/// <summary>
		/// Indicates whether this CRL has unsupported critical extensions.
		/// </summary>
		public override bool hasUnsupportedCriticalExtension()
		{
			return extensions.hasUnsupportedCriticalExtension();
		}
		
		/// <summary>
		/// Prints a formated text version of the CRL, write it to a PrintWriter object.
		/// </summary>
		public virtual void  print(PrintWriter pw)
		{
			pw.print("[X509CRLImpl\n");
			pw.print("\tversion:" + (version == 0?"v1":"v2") + "\n");
			pw.print("\tissuer:" + issuer + "\n");
			pw.print("\tthisUpdate:" + thisUpdate + "\n");
			pw.print("\tnextUpdate:" + nextUpdate + "\n");
			pw.print("\tsigning algorithm:" + signingAlgorithm + "\n");
			pw.print("\tentries:");
			X509CRLEntryImpl[] entries = getOrderedEntries();
			StringBuffer sb = new StringBuffer();
			for (int i = 0; i < entries.Length; i++)
			{
				sb.setLength(0);
				entries[i].toString(sb, "\t\t");
				pw.print(sb.ToString());
			}
			pw.print("\tsignature:");
			sb = new StringBuffer();
			// Tools.toHex formats the signature bytes, which may be null before signing.
			Tools.toHex(sb, "\t\t", signature);
			pw.print(sb.ToString());
			pw.print("\n" + "]");
		}
		
		/// <summary>
		/// Prints a formated text version of the CRL to a StrirgBuffer object. 
		/// </summary>
		public virtual void  toString(StringBuffer sb, global::System.String tab)
		{
			sb.append("\n" + tab + "[X509CRLImpl\n");
			sb.append(tab + "\tversion:" + (version == 0?"v1":"v2") + "\n");
			sb.append(tab + "\tissuer:" + issuer + "\n");
			sb.append(tab + "\tthisUpdate:" + thisUpdate + "\n");
			sb.append(tab + "\tnextUpdate:" + nextUpdate + "\n");
			sb.append(tab + "\tsigning algorithm:" + signingAlgorithm + "\n");
			// Unlike print, this output includes the extensions.
			sb.append(tab + "\textensions: " + extensions + "\n");
			sb.append(tab + "\tentries:");
			X509CRLEntryImpl[] entries = getOrderedEntries();
			for (int i = 0; i < entries.Length; i++)
			{
				entries[i].toString(sb, tab + "\t\t");
			}
			sb.append(tab + "\tsignature:");
			Tools.toHex(sb, tab + "\t\t", signature);
			sb.append("\n" + tab + "]");
		}
		/// <summary>
		/// Prints a formated text version of the CRL to a String object. 
		/// </summary>
		public override global::System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary>
		/// Checks if the specified certificate is revoked by this CRL.
		/// </summary>
		/// <param name="crt">certificate to be checked
		/// </param>
		/// <returns> true if revoked
		/// </returns>
		public override bool isRevoked(Certificate crt)
		{
			// Certificates of any other type are reported as not revoked.
			if (!(crt is X509Certificate))
			{
				return false;
			}
			X509Certificate cert = (X509Certificate) crt;
			// The issuer must match before the serial is checked. Serial numbers are only unique
			// per issuer, so a serial from another issuer could collide.
			if (!(cert.getIssuerDN().Equals((global::System.Object) this.issuer)))
			{
				return false;
			}
			return isRevoked(cert.getSerialNumber());
		}
		
		/// <summary>
		/// Checks if a specified certificate serial number is revoked by this CRL.
		/// </summary>
		/// <param name="serialNumber">serial number of the certificate to be checked
		/// </param>
		/// <returns> true if revoked
		/// </returns>
		public virtual bool isRevoked(BigInteger serialNumber)
		{
			return entries.containsKey(serialNumber);
		}
		
		
		
		/// <summary>
		/// Decodes an time object USTime or UTCTime.
		/// </summary>
		/// <param name="time">the time ASN object
		/// </param>
		/// <returns> a date object corresponding to the time readed.
		/// </returns>
		private static Date decodeTime(Time time)
		{
			// The CHOICE content is cast to the common time base, so either time form decodes the
			// same way.
			ASN1Time astime = (ASN1Time) time.get_Object();
			return astime.getTime();
		}
		
		/// <summary>
		/// Decodes a certificate list encoded as ASN obect.
		/// </summary>
		/// <param name="certificateList">the certificate list encoded as ASN1 object
		/// </param>
		/// <exception cref="X509Exception">
		/// if decoding Certificate List object
		/// </exception>
		private void  decode(CertificateList certificateList)
		{
			TBSCertList tbsCertList = certificateList.getTbsCertList();
			// An absent version field leaves DEFAULT_VERSION, 1. Values other than 0 or 1 are
			// rejected.
			if (tbsCertList.hasVersion())
			{
				version = ((ASN1Integer) tbsCertList.getVersion()).getValue().intValue();
				if (version != 0 && version != 1)
					throw new X509Exception("Invalid value for CRL version ->" + version);
			}
			else
				version = DEFAULT_VERSION;
			issuer = new X509Principal(tbsCertList.getIssuer());
			this.thisUpdate = decodeTime(tbsCertList.getThisUpdate());
			this.nextUpdate = decodeTime(tbsCertList.getNextUpdate());
			// Extensions are refused on a version 0 list, in line with the check when encoding.
			if (tbsCertList.hasCrlExtensions())
			{
				if (version == 0)
					throw new X509Exception("CRL with extension must have version v1");
				extensions = new X509Extensions(tbsCertList.getCrlExtensions(), true);
			}
			else
			{
				extensions = new X509Extensions();
			}
			if (tbsCertList.hasRevokedCertificates())
			{
				// Each entry goes through addRevokedCertificate, so entries take positions from
				// the shared counter in their encoded order, and a repeated serial keeps only its
				// last entry.
				for (int i = 0; i < ((ASN1SequenceOf) tbsCertList.getRevokedCertificates()).size(); i++)
				{
					X509CRLEntryImpl crlEntry = new X509CRLEntryImpl(tbsCertList.getRevokedCertificates().get(i));
					addRevokedCertificate(crlEntry);
				}
			}
			
			// Any failure while reading the algorithm parameters is swallowed. algParams and
			// encodedAlgParams then keep whatever values they held before.
			try
			{
				AlgorithmParameters ap = AlgorithmMap.getInstance().getAlgorithmParameters(certificateList.getSignatureAlgorithm());
				if (ap != null)
				{
					cat.info("Whats on sigalg:" + certificateList.getSignatureAlgorithm());
					cat.info("Whats on ap:" + ap);
                    Class cl;
					try
					{
						cl = AlgorithmMap.getInstance().getSpecClass(ap.getAlgorithm());
					}
					catch (ClassNotFoundException e)
					{
						throw new X509Exception("Could not find class fro algorithm parameter spec of algorithm " + ap.getAlgorithm());
					}
					// The spec class is looked up by algorithm name, so verify can pass the
					// parameters back to Signature.setParameter.
					algParams = (AlgorithmParameterSpec) ap.getParameterSpec(cl);
				}
				else
				{
					algParams = null;
				}
				encodedAlgParams = certificateList.getSignatureAlgorithm().getBytes();
			}
			catch (NoSuchAlgorithmException e)
			{
				// do nothing
			}
			catch (java.io.IOException e)
			{
				// do nothing
			}
			catch (EncodingException e)
			{
				// do nothing
			}
			catch (InvalidParameterSpecException e)
			{
				// do nothing
			}
			
			// The name and identifier come from the inner signature field, while the parameters
			// above come from the outer signatureAlgorithm field.
			signingAlgorithm = AlgorithmMap.getInstance().getAlgorithm(tbsCertList.getSignature());
			signatureAlgIdentifier = tbsCertList.getSignature();
			// The raw bit string content is the signature value checked by verify.
			signature = certificateList.getSignature().getContent();
		}
		
		/// <summary>
		/// Encodes and signs the CRL with the specified private key using the current signing algorithm
		/// and the specified provider.  If the specified provider is <code>null</code>,
		/// the provider with the highest precedence is used.
		/// </summary>
		/// <param name="privateKey">the private key to use for signing
		/// </param>
		/// <param name="provider">provider to be used for encoding the certificate
		/// </param>
		/// <exception cref="java.security.NoSuchAlgorithmException"> if the current signature algorithm is unreconized
		/// </exception>
		/// <exception cref="java.security.NoSuchProviderException"> if the specified provider is not registered
		/// </exception>
		/// <exception cref="java.security.InvalidKeyException"> if the specified key cannot be used for signing.
		/// </exception>
		/// <exception cref="java.security.cert.CRLException"> on data error creating CRL 
		/// </exception>
		/// <exception cref="java.security.SignatureException"> on errors signing CRL 
		/// </exception>
		public virtual void  sign(PrivateKey privateKey, global::System.String provider)
		{
            Signature sig;
            if (provider == null)
                sig = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm);
            else
                sig = br.com.prinodor.jca.CryptoFactory.getFactory().createSignature(signingAlgorithm, provider);
            // The data is encoded before the key is initialized, so an encoding error surfaces as
            // CRLException without touching the Signature.
            sbyte[] toBeSigned = getTBSCertList();
            sig.initSign(privateKey);
            sig.update(toBeSigned);
            // Only the signature field is replaced. The encoding caches are not cleared here.
            this.signature = sig.sign();
		}
		

		/// <summary>
		/// Encodes and signs the CRL with the specified private key using the current signing algorithm
		/// and the provider with the highest precedence.
		/// </summary>
		/// <param name="privateKey">the private key to use for signing
		/// </param>
		/// <exception cref="java.security.NoSuchAlgorithmException"> if the current signature algorithm is unreconized
		/// </exception>
		/// <exception cref="java.security.cert.CRLException"> if data error creating CRL 
		/// </exception>
		/// <exception cref="java.security.SignatureException"> on error signing certifcate
		/// </exception>
		/// <exception cref="java.security.InvalidKeyException"> if the specified key is invalid for signing
		/// </exception>
		public virtual void  sign(PrivateKey privateKey)
		{
			try
			{
				// A null provider cannot name an unknown provider, so this exception is only
				// logged.
				sign(privateKey, (global::System.String) null);
			}
			catch (NoSuchProviderException e)
			{
				// should not happen
				cat.error("Unexpected exception", e);
			}
		}

        /// <summary>
        /// This wraps an entry together with its insertion position. Ordering, equality and hash
        /// all use that position alone.
        /// </summary>
        private class Entry : Comparable
		{
			public Entry(X509CRLEntryImpl cert, int order)
			{
				this.cert = cert;
				this.order = order;
			}
			
			public virtual int compareTo(global::System.Object o)
			{
				// The subtraction stays in range because positions come from a counter that starts
				// at zero and only grows.
				return this.order - ((Entry) o).order;
			}
			public  override int GetHashCode()
			{
				return order;
			}
			public  override bool Equals(global::System.Object o)
			{
				// Equality is by position only, consistent with compareTo, so two wrappers for
				// different certificates at the same position count as equal.
				return compareTo(o) == 0?true:false;
			}
			
			public virtual X509CRLEntryImpl getCert()
			{
				return cert;
			}
			
			public virtual int getOrder()
			{
				return order;
			}
			
			public virtual void  toString(StringBuffer sb, global::System.String tab)
			{
				cert.toString(sb, tab);
			}
			
			public override global::System.String ToString()
			{
				StringBuffer sb = new StringBuffer();
				toString(sb, "");
				return sb.ToString();
			}
			
			private X509CRLEntryImpl cert;
			private int order;
		}
	}
}
