/*
 * Holds a hash algorithm name and a digest value for a time-stamp request, and converts them to
 * the ASN.1 MessageImprint form. The values can be given directly, computed by hashing an input
 * stream, or read from an ASN.1 MessageImprint. The stream constructors get a MessageDigest
 * through a TSPProviderConfiguration, which is the shared one from getReference unless another is
 * passed, and feed the stream through a MessageDigestEncodingTarget. A name given by a caller is
 * stored upper-cased, and Equals ignores case, so a name taken from AlgorithmMap still matches
 * either way.
 */
using System;
using java.lang;
using InputStream = java.io.InputStream;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
using MessageDigestEncodingTarget = br.com.prinodor.pkcs.pkcs7.MessageDigestEncodingTarget;

namespace br.com.prinodor.pkix.tsp
{
	
	
	public partial class TSPMessageImprint
	{
		private System.String hashAlgorithm;
		
		private sbyte[] hashedMessage;
		
		/// <throws>  IllegalArgumentException  </throws>
		public TSPMessageImprint(System.String hashAlgorithm, sbyte[] hashedMessage)
		{
			
			// The name must map to an OID. A null result rejects it before any field is set.
			System.String oid = getHashAlgorithmOid(hashAlgorithm);
			if (oid == null)
				throw new IllegalArgumentException("invalid hashAlgorithm: " + "[" + hashAlgorithm + "]");
			
			this.hashAlgorithm = hashAlgorithm.ToUpper();
			// The caller's array is kept by reference, so later changes to it show through
			// getHashedMessage and the encoded imprint.
			this.hashedMessage = hashedMessage;
		}
		
		
		/// <exception cref="TSPEnvironmentException"> if there's any problem processing the algorithm</exception>
		/// <exception cref="TSPEncodingException"> if there's any problem trying to encode the given imprint
		/// 
		/// </exception>
		public TSPMessageImprint(InputStream document, System.String hashAlgorithm):this(document, hashAlgorithm, TSPProviderConfiguration.getReference())
		{
		}

        /// <exception cref="TSPEnvironmentException"> if there's any problem processing the algorithm</exception>
		/// <exception cref="TSPEncodingException"> if there's any problem trying to encode the given imprint
		/// 
		/// </exception>
		public TSPMessageImprint(InputStream document, System.String hashAlgorithm, TSPProviderConfiguration providerConf)
		{
			// Unlike the byte-array constructor, this one does not check the name with
			// getHashAlgorithmOid; a bad name fails only when the digest factory is asked for it.
			this.hashAlgorithm = hashAlgorithm.ToUpper();
			hashMessage(document, providerConf);
		}

		public TSPMessageImprint(br.com.prinodor.pkix.tsp.asn1.MessageImprint imprint)
		{
			AlgorithmIdentifier idAlg = imprint.getHashAlgorithm();
			// The name comes from AlgorithmMap as it is, without upper-casing.
			this.hashAlgorithm = br.com.prinodor.pkix.x509.AlgorithmMap.getInstance().getAlgorithm(idAlg);
			this.hashedMessage = imprint.getHashedMessage().getByteArray();
		}
		
		public virtual br.com.prinodor.pkix.tsp.asn1.MessageImprint getMessageImprint()
		{
			
			br.com.prinodor.pkix.tsp.asn1.MessageImprint msgImprint = new br.com.prinodor.pkix.tsp.asn1.MessageImprint();
			
			// Turns the stored name back into an OID for the AlgorithmIdentifier.
			System.String oid = getHashAlgorithmOid(hashAlgorithm);
			
			AlgorithmIdentifier ai = new AlgorithmIdentifier();
			ai.setAlgorithm(oid);
			
			msgImprint.setHashAlgorithm(ai);
			msgImprint.setHashedMessage(hashedMessage);
			
			return msgImprint;
		}

        /// <exception cref="TSPEnvironmentException"> if there's any problem processing the algorithm</exception>
		/// <exception cref="TSPEncodingException"> if there's any problem trying to encode the given imprint
		/// 
		/// </exception>
		private void  hashMessage(InputStream message, TSPProviderConfiguration providerConf)
		{
			java.security.MessageDigest md = null;
			
			try
			{
				// NoSuchAlgorithm and NoSuchProvider failures from the factory become
				// TSPEnvironmentException, and encoding failures while reading the stream become
				// TSPEncodingException.
				md = providerConf.getImprintMessageDigestFactory().createMessageDigest(hashAlgorithm);
			}
			catch (java.security.NoSuchAlgorithmException nsae)
			{
				throw new TSPEnvironmentException(nsae);
			}
			catch (java.security.NoSuchProviderException nspe)
			{
				throw new TSPEnvironmentException(nspe);
			}
			
			MessageDigestEncodingTarget digestTarget = new MessageDigestEncodingTarget(md);
			try
			{
				digestTarget.addInputStream(message);
				digestTarget.close();
			}
			catch (EncodingException ee)
			{
				throw new TSPEncodingException(ee);
			}
			
			
			// The digest is read only after close has run on the target.
			hashedMessage = digestTarget.getDigest();
		}
		
		
		public virtual System.String getHashAlgorithm()
		{
			return hashAlgorithm;
		}
		
		public virtual sbyte[] getHashedMessage()
		{
			return hashedMessage;
		}
		
		public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}

        public virtual void toString(StringBuffer sb, System.String tab)
        {
			sb.append("MessageImprint {\n");
			sb.append(tab + "\thashAlgorithm:" + hashAlgorithm + "\n");
			sb.append(tab + "\thashedMessage:");
			br.com.prinodor.misc.Tools.toHex(sb, tab + "\t\t", hashedMessage);
			// Only a null hashedMessage gets an explicit line break here before the closing brace.
			if (hashedMessage == null)
				sb.append("\n");
			sb.append(tab + "}");
		}
		
		public  override bool Equals(System.Object obj)
		{
			if (this == obj)
				return true;

		    if (!(obj is TSPMessageImprint))
				return false;

		    TSPMessageImprint other = (TSPMessageImprint) obj;
		    // Case is ignored, so "sha-1" and "SHA-1" count as the same algorithm; the digests
		    // must also match.
		    bool found1 = hashAlgorithm.Equals(other.hashAlgorithm, System.StringComparison.OrdinalIgnoreCase);
		    bool found2 = br.com.prinodor.misc.Arrays.equals(hashedMessage, other.hashedMessage);
		    return found1 && found2;
		}
		
		public new virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Returns the shallow copy from base.MemberwiseClone, so the clone shares the
			// hashedMessage array.
			return base.MemberwiseClone();
		}
	}
}
