#region Using Directives
using System;
using System.IO;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.math;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509.imp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.security;
using javax.crypto;

#endregion

namespace br.com.prinodor.pkix.cmp
{
	/// <summary>
	/// A proof-of-possession challenge for one public key. The requester side sets key, sender and
	/// digest algorithm and calls getChallenge; the responder side is built from a received
	/// Challenge and calls buildResponse.
	/// </summary>
	public class CMPPopChallenge
	{
		/// Calculates the <code>witness</code>, produces the <code>challenge</code>,
		/// and encapsulates this information in a <code>Challenge</code> instance
		/// to be sent to the owner of the private key of the respective public
		/// certificate request being challenged.
		/// @param lastDigestAlgorithm the digest algorithm used in the previous POP challenge
		/// @return a constructed <code>Challenge</code> to send to the owner of the
		/// private key of the certificate being requested.
		/// @throws CMPException if any <code>Exception</code> is thrown.
		virtual public Challenge getChallenge(string lastDigestAlgorithm)
		{
			// Uses a default CMPProviderConfiguration, so the random source, cipher and digest
			// come from its factories.
			return getChallenge(lastDigestAlgorithm, new CMPProviderConfiguration());
		}
		
		/// Calculates the <code>witness</code>, produces the <code>challenge</code>,
		/// and encapsulates this information in a <code>Challenge</code> instance
		/// to be sent to the owner of the private key of the respective public
		/// certificate request being challenged.
		/// @param lastDigestAlgorithm the digest algorithm used in the previous POP challenge
		/// @param providerconf implementation specific configurations
		/// @return a constructed <code>Challenge</code> to send to the owner of the
		/// private key of the certificate being requested.
		/// @throws CMPException if any <code>Exception</code> is thrown.
		/// @since 1.0.1
		virtual public Challenge getChallenge(string lastDigestAlgorithm, CMPProviderConfiguration providerconf)
		{
			// All three must be set before calling; a missing one fails here rather than inside
			// the cipher or digest code.
			Debug.checkParam(publicKey != null, "publicKey must be specified first");
			Debug.checkParam(sender != null, "sender must be specified first");
			Debug.checkParam(digestAlgorithm != null, "digest algorithm must be specified first");
			
			SecureRandom random = null;
			Cipher cipher = null;
			try
			{
				random = providerconf.getPopChallSecureRandomFactory().createSecureRandom();
				// The random number is 64 bits from nextLong, so it may be negative; it is kept in
				// number so checkResponse can compare it with the answer later.
				number = BigInteger.valueOf(random.nextLong());
				cipher = providerconf.getPopChallAssymCipherFactory().createCipher(publicKey
						.getAlgorithm());
				// Parameters are optional; without them the cipher is initialised with the key
				// alone.
				if (parameters == null)
					cipher.init(Cipher.ENCRYPT_MODE, publicKey);
				else
					cipher.init(Cipher.ENCRYPT_MODE, publicKey, parameters);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException(ex);
			}
			catch (NoSuchPaddingException ex)
			{
				throw new CMPException(ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException(ex);
			}
			catch (InvalidKeyException ex)
			{
				throw new CMPException(ex);
			}
			catch (InvalidAlgorithmParameterException ex)
			{
				throw new CMPException(ex);
			}
			
			// The Rand encoding is cut or zero-padded to exactly one block before encryption, and
			// buildResponse rebuilds it the same way, so both sides must use ciphers with the same
			// block size.
			int blocksize = cipher.getBlockSize();
			Rand rand = new Rand();
			rand.setRandomNumber(number);
			try
			{
				rand.setSender(sender.getGeneralName());
			}
			catch (X509Exception ex)
			{
				throw new CMPException(ex);
			}
			
			sbyte[] data;
			try
			{
				data = rand.getBytes();
			}
			catch (EncodingException ex)
			{
				throw new CMPException(ex);
			}
			
			// Example: with a block size of 128 and a 40-byte encoding, 40 bytes are copied and 88
			// zero bytes follow; a 200-byte encoding would lose its last 72 bytes.
			sbyte[] trimedData = trim(data, blocksize);
			
			sbyte[] encryptedData;
			try
			{
				encryptedData = cipher.doFinal(trimedData);
			}
			catch (BadPaddingException ex)
			{
				throw new CMPException(ex);
			}
			catch (IllegalBlockSizeException ex)
			{
				throw new CMPException(ex);
			}
			
			Challenge challenge = new Challenge();
			// The owf field is only written when the algorithm differs from the previous
			// challenge; receivers then fall back to the last algorithm they saw, so challenges
			// must be read in the same order.
			if (lastDigestAlgorithm == null || !lastDigestAlgorithm.Equals(digestAlgorithm))
			{
				AlgorithmIdentifier algId = new AlgorithmIdentifier();
				try
				{
					AlgorithmMap.getInstance().getAlgorithmIdentifier(digestAlgorithm, algId);
				}
				catch (EncodingException ex)
				{
					throw new CMPException(ex);
				}
				catch (NoSuchAlgorithmException ex)
				{
					throw new CMPException(ex);
				}
				
				challenge.setOwf(algId);
			}

            MessageDigest digest;
			try
			{
				digest = providerconf.getPopChallMessageDigest().createMessageDigest(digestAlgorithm);
			}
			catch (java.security.NoSuchAlgorithmException ex)
			{
				throw new CMPException(ex);
			}
			catch (java.security.NoSuchProviderException ex)
			{
				throw new CMPException(ex);
			}
			
			try
			{
				// The witness is the digest of the encoded integer alone, not of the whole Rand
				// with the sender.
				data = ((ASN1Object) rand.getRandomNumber()).getBytes();
			}
			catch (EncodingException ex)
			{
				throw new CMPException(ex);
			}
			
			data = digest.digest(data);
			challenge.setWitness(data);
			challenge.setChallenge(encryptedData);
			
			return challenge;
		}

        /// <summary>
        /// Without owf, digestAlgorithm stays null until buildResponse is given a last algorithm.
        /// An owf whose identifier has no mapping is rejected here.
        /// </summary>
        public CMPPopChallenge(Challenge challenge)
        {
            if (challenge.hasOwf())
            {
                digestAlgorithm = AlgorithmMap.getInstance().getAlgorithm(challenge.getOwf());
                if (digestAlgorithm == null)
                    throw new CMPException("unknown message digest algorithm identifier oid:" + 
								challenge.getOwf().getAlgorithm() 
								);
            }
            witness = challenge.getWitness().getByteArray();
            this.challenge = challenge.getChallenge().getByteArray();
            
        }
		
		/// Builds an empty <code>CMPPopChallenge</code>. To create a valid POP challenge,
		/// the primary keys of the challenge must be set in order to the evaluate the
		/// challenge, encrypt it then calculate its witness to be sent to the PO. 
		public CMPPopChallenge()
		{
		}
		
		/// Gets the digest algorithm set for this challenge.
		/// @return the digest algorithm of this challenge. 
		virtual public string getDigestAlgorithm()
		{
			return digestAlgorithm;
		}
		
		/// Defines the digest algorithm for the challenge.
		/// @param algorithm the digest algorithm to be used. This parameter cannot
		/// be null.
		virtual public void  setDigestAlgorithm(string algorithm)
		{
			Debug.checkParam(algorithm != null, "algorithm cannot be null");
			digestAlgorithm = algorithm;
		}
		
		/// Sets the public key for the request evaluation.
		/// @param publicKey the public key to be used for evaluation.
		virtual public void  setPublicKey(java.security.PublicKey publicKey)
		{
			Debug.checkParam(publicKey != null, "public key cannot be null");
			this.publicKey = publicKey;
		}
		
		/// Sets the parameters of the public key to be used for challenge evaluation. 
		/// @param parameters the parameters to be set.
		virtual public void  setParameters(AlgorithmParameters parameters)
		{
			Debug.checkParam(parameters != null, "parameters cannot be null");
			this.parameters = parameters;
		}
		
		/// Sets the sender of the message being challenged. This is required to
		/// calculate the <code>witness</code> field of the challenge.
		/// @param sender a <code>X509GeneralName</code> other than null. 
		virtual public void  setSender(X509GeneralName sender)
		{
			Debug.checkParam(sender != null, "sender cannot be null");
			this.sender = sender;
		}
		
		/// Responds to a challenge by decrypting it and its underlying
		/// <code>witness</code> evaluation to ensure its integrity. 
		/// @param privateKey the private key to be used for challenge response.
		/// @param sender the sender of the challenge response.
		/// @param lastDigestAlgorithm the digest algorithm of the previous challenge (if any)
		/// @return the response to the given challenge.
		/// @throws CMPException if any <code>Exception</code> is thrown. 
		public virtual BigInteger buildResponse(java.security.PrivateKey privateKey, X509GeneralName sender, string lastDigestAlgorithm)
		{
			return buildResponse(privateKey, sender, lastDigestAlgorithm, new CMPProviderConfiguration());
		}
		
		/// Responds to a challenge by decrypting it and its underlying
		/// <code>witness</code> evaluation to ensure its integrity. 
		/// @param privateKey the private key to be used for challenge response.
		/// @param sender the sender of the challenge response.
		/// @param lastDigestAlgorithm the digest algorithm of the previous challenge (if any)
		/// @param providerconf implementation specific configurations
		/// @return the response to the given challenge.
		/// @throws CMPException if any <code>Exception</code> is thrown. 
		/// @since 1.0.1
		public virtual BigInteger buildResponse(java.security.PrivateKey privateKey, X509GeneralName sender, string lastDigestAlgorithm, CMPProviderConfiguration providerconf)
		{
			Debug.checkParam(privateKey != null, "privateKey cannot be null");
			Debug.checkParam(sender != null, "sender cannot be null");
			// An algorithm taken from lastDigestAlgorithm is stored in the object, so later calls
			// reuse it.
			if (digestAlgorithm == null)
			{
				if (lastDigestAlgorithm == null)
					throw new CMPException("no digest algorithm specified in challenge and no last algorithm specified");

                digestAlgorithm = lastDigestAlgorithm;
			}
            Cipher cipher;
			try
			{
				cipher = providerconf.getPopChallAssymDecCipherFactory().createCipher(privateKey.getAlgorithm());
				if (parameters == null)
					cipher.init(Cipher.DECRYPT_MODE, privateKey);
				else
					cipher.init(Cipher.DECRYPT_MODE, privateKey, parameters);
			}
			catch (NoSuchAlgorithmException ex)
			{
				throw new CMPException(ex);
			}
			catch (NoSuchProviderException ex)
			{
				throw new CMPException(ex);
			}
			catch (NoSuchPaddingException ex)
			{
				throw new CMPException(ex);
			}
			catch (InvalidKeyException ex)
			{
				throw new CMPException(ex);
			}
			catch (InvalidAlgorithmParameterException ex)
			{
				throw new CMPException(ex);
			}
			
			int blocksize = cipher.getBlockSize();
			sbyte[] decryptedBytes;
			try
			{
				decryptedBytes = cipher.doFinal(this.challenge);
			}
			catch (BadPaddingException ex)
			{
				throw new CMPException(ex);
			}
			catch (IllegalBlockSizeException ex)
			{
				throw new CMPException(ex);
			}
			
			ASN1Integer number = new ASN1Integer();
			try
			{
				Decoder dec = new Decoder(decryptedBytes, 0, decryptedBytes.Length);
				// Skips the outer header of the decrypted Rand so the first inner element, the
				// integer, is decoded; any zero padding after it is not read here.
				dec.decodeElementHeader();
				number._decode(dec);
			}
			catch (DecodingException ex)
			{
				throw new CMPException(ex);
			}
			
			sbyte[] theirs;
            MessageDigest digest;
			try
			{
                digest = providerconf.getPopChallRespMessageDigest().createMessageDigest(digestAlgorithm);
			}
			catch (java.security.NoSuchAlgorithmException ex)
			{
				throw new CMPException(ex);
			}
			catch (java.security.NoSuchProviderException ex)
			{
				throw new CMPException(ex);

			}
			
			try
			{
				theirs = digest.digest(number.getBytes());
			}
			catch (EncodingException ex)
			{
				throw new CMPException(ex);
			}
			
			// Checks that the decrypted number matches the witness before the number is returned.
			if (!Arrays.equals(this.witness, theirs))
				throw new CMPException("witness and calculated witness differ:" + Tools.toHex(witness) + "!=" + Tools.toHex(theirs));
			
			Rand rand = new Rand();
			rand.setRandomNumber(number);
			try
			{
				rand.setSender(sender.getGeneralName());
			}
			catch (X509Exception ex)
			{
				throw new CMPException(ex);
			}
			
			sbyte[] randBytes;
			try
			{
				randBytes = rand.getBytes();
			}
			catch (EncodingException ex)
			{
				throw new CMPException(ex);
			}
			
			// Rebuilds the block from the decoded number and this side's sender. A different
			// sender, or encodings that differ in padding or cut-off, make this comparison fail.
			sbyte[] trimmed = trim(randBytes, blocksize);
			
			if (!Arrays.equals(trimmed, decryptedBytes))
				throw new CMPException("Calculated rand elements does not match to decrypted one " + Tools.toHex(trimmed) + "!=" + Tools.toHex(decryptedBytes));
			
			return number.getValue();
		}
		
		/// <summary>
		/// Returns exactly blockSize bytes: longer input is cut off, shorter input is zero-padded
		/// at the end.
		/// </summary>
		private static sbyte[] trim(sbyte[] array, int blockSize)
		{
			Debug.checkParam(array != null, "array cannot be null");
			Debug.checkParam(blockSize > 0, "block size must be greater than zero");
			
			sbyte[] trimedArray = new sbyte[blockSize];
			if (array.Length > trimedArray.Length)
				System.Array.Copy(array, 0, trimedArray, 0, trimedArray.Length);
			else
				System.Array.Copy(array, 0, trimedArray, 0, array.Length);
			
			return trimedArray;
		}

	    /// <summary>
	    /// Only set by getChallenge; it is null for a challenge decoded from a message.
	    /// </summary>
	    virtual public BigInteger getNumber()
        {
            return number;
        }

        public override System.String ToString()
		{
			StringBuffer sb = new StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		public virtual void  toString(StringBuffer sb, string tab)
		{
			Debug.checkParam(sb != null, "sb cannot be null");
			Debug.checkParam(tab != null, "tab cannot be null");
			sb.append(tab).append("\twitness:").append(Tools.toHex(witness)).append("\n");
			sb.append(tab).append("\tchallenge:").append(Tools.toHex(challenge)).append("\n");
			if (digestAlgorithm != null)
				sb.append(tab).append("\tdigest algorithm:").append(digestAlgorithm).append("\n");
			if (publicKey != null)
				sb.append(tab).append("\tpublic key:").append(Tools.toHex(publicKey.getEncoded())).append("\n");
			if (parameters != null)
			{
				try
				{
					sb.append(tab).append("\tparameters:").append(Tools.toHex(parameters.getEncoded())).append("\n");
				}
				catch (java.io.IOException ex)
				{
					sb.append(tab).append("\tcould not encode parameters :").append(ex.getMessage()).append("\n");
				}
			}
			if (sender != null)
				sb.append(tab).append("\tsender:").append((System.Object) sender).append("\n");
			if (number != null)
				sb.append(tab).append("\tnumber:").append((System.Object) number).append("\n");
			sb.append(tab).append("}");
		}
		
		[JavaFlags(4227076)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		private sbyte[] witness;
		private sbyte[] challenge;
		private string digestAlgorithm;
		private java.security.PublicKey publicKey;
		private AlgorithmParameters parameters;
		private X509GeneralName sender;
		private BigInteger number;
	}
}
