using System;
using br.com.prinodor.asn1;
using br.com.prinodor.jca;

using br.com.prinodor.misc;
using br.com.prinodor.pkix.x509.exp.asn1;
using br.com.prinodor.pkix.x509;
namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
    /// this class stablish the format used to send paramenters to the 
    /// a certificate server certificate controller.
	/// </summary>
	/// <remarks>
    /// Attention all key methods in the class are Java based. For work the construct client 
    /// or service server application, you must use the encode/decode tha check the documentation.
	/// </remarks>
	public class ProtocolEncrKeyControl:CRMFControl
	{
		public static readonly System.String OID;
		static ProtocolEncrKeyControl()
		{
			OID = "1.3.6.1.5.5.7.5.1.6";
		}
		private java.security.PublicKey encrKey;
        
        /// <summary>
        /// default constructor.
        /// </summary>
		public ProtocolEncrKeyControl():base(OID)
		{
		}

		/// <summary>
        /// constructor for the ProtocolEncrKeyControl, the parameter needed is the
		/// public key used on the client side key generation matrix.
		/// </summary>
		/// <param name= "encrKey">
        /// is the key used in this construtor (public key).
		/// </param>
		public ProtocolEncrKeyControl(java.security.PublicKey encrKey):base(OID)
		{
			this.encrKey = encrKey;
		}
		
		/// <summary>
        /// Assign the public key to be used in the cryptografic 
		/// process.
		/// </summary>
		/// <returns>
        /// public key from the key matirc
		/// </returns>
		public virtual java.security.PublicKey getEncrKey()
		{
			return encrKey;
		}
		
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "sb")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "tab")]
		public override void toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("encrKey:");
			// Throws if no key was set, as with the parameterless constructor before decodeValue
			// has run.
			Tools.toHex(sb, tab + "\t", encrKey.getEncoded());
		}
		
		/*<summary> Returns the encoding of the contents of this CRMFObject.
		*</summary>
		* <returns>
		* the encoding of the contents of this CRMFObject
		*</returns>
		*/
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override sbyte[] encodeValue()
		{
            // The control value is the key's encoded form, which decodeValue reads back as a
            // SubjectPublicKeyInfo and as an X.509 key spec.
            return encrKey.getEncoded();
		}
		
		/*<summary>
		* Parses the contents of this CRMFObject from <code>value</code> <p>
		* The contents of the CRMFObject depends on its OID.
		* <br> This method is executed by the decode method. When a user has a byte
		* array that represents the ASN.1 encoding of the content octets
		* of an CRMFObject, she should create a new instance of an CRMFObject
		* and call this method on it.
		* </summary>
		* <param name= "value">
        *  the encoded data.
		* </param>
		*/
		public override void  decodeValue(sbyte[] value)
		{
			// create a subject public key info
			SubjectPublicKeyInfo istream = new SubjectPublicKeyInfo();
			// Decoded only to learn the key algorithm; the key itself is rebuilt from the same raw
			// bytes below.
			istream.decode(value);
			
			try
			{
				// Maps the algorithm identifier from the key info to the name the key factory
				// expects.
				String algorithm = AlgorithmMap.getInstance().getAlgorithm(istream.getAlgorithm());

                java.security.spec.X509EncodedKeySpec keySpec = new java.security.spec.X509EncodedKeySpec(value);
                java.security.KeyFactory keyFactory = CryptoFactory.getFactory().createKeyFactory(algorithm);
                encrKey = keyFactory.generatePublic(keySpec);
			}
			catch (java.security.spec.InvalidKeySpecException e)
			{
				// Both failures surface as CRMFException with the cause attached, so callers
				// handle a single exception type.
				throw new CRMFException("Invalid encryption key", e);
			}
			catch (java.security.NoSuchAlgorithmException e)
			{
				throw new CRMFException("Invalid encryption key algorithm", e);
			}
		}
	}
}
