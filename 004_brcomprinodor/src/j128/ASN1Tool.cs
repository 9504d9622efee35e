/*
 * Encodes and decodes key structures that carry an algorithm identifier. Public keys become a
 * SubjectPublicKeyInfo with the key's encoding in a bit string, and private keys become a PKCS#8
 * PrivateKeyInfo. The build methods take an OID string, optional parameters and a key object, and
 * return the encoded bytes. The decode methods parse the bytes and check the OID. They then fill
 * the parameter and key objects the caller supplies.
 */
using System;
namespace br.com.prinodor.j128
{
	
	public class ASN1Tool
	{
		public static System.SByte[] buildPublicKeyInfo(System.String algOid, br.com.prinodor.asn1.ASN1Object algParams, br.com.prinodor.asn1.ASN1Object key)
		{
			// A null parameter is replaced by an ASN.1 NULL, so the encoded AlgorithmIdentifier
			// always has a parameters field.
			if (algParams == null)
				algParams = new br.com.prinodor.asn1.ASN1Null();
			br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo subjectPublicKeyInfo = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
			br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algorithmIdentifier = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
			algorithmIdentifier.setAlgorithm(algOid);
			algorithmIdentifier.setParameters(new br.com.prinodor.asn1.ASN1Any(algParams));
			subjectPublicKeyInfo.setAlgorithm(algorithmIdentifier);
			// The key object's own encoding becomes the content of the bit string that
			// decodeSubjectPublicKeyInfo later hands back to key.decode.
			br.com.prinodor.asn1.CommomBitString commomBitString = new br.com.prinodor.asn1.CommomBitString(key.getBytes());
			subjectPublicKeyInfo.setSubjectPublicKey(commomBitString);
			return subjectPublicKeyInfo.getBytes();
		}
		/// <summary>
		/// Results are written into params_Renamed and key in place, and the return value only
		/// reports whether the OID matched.
		/// </summary>
		public static bool decodeSubjectPublicKeyInfo(System.SByte[] data, System.String expOid, br.com.prinodor.asn1.ASN1Object params_Renamed, br.com.prinodor.asn1.ASN1Object key)
		{
			br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo subjectPublicKeyInfo = new br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo();
			subjectPublicKeyInfo.decode(data);
			// The OIDs are compared as strings, and a mismatch returns false before params or key
			// is changed.
			if (!subjectPublicKeyInfo.getAlgorithm().getAlgorithm().ToString().Equals(expOid))
				return false;
			// Passing null for params skips the copy, so only the key is decoded.
			if (params_Renamed != null)
				subjectPublicKeyInfo.getAlgorithm().getParameters().copyContent(params_Renamed);
			key.decode(subjectPublicKeyInfo.getSubjectPublicKey().getContent());
			return true;
		}
		
		public static System.SByte[] buildPrivateKeyInfo(System.String algorithm, br.com.prinodor.asn1.ASN1Object algParams, br.com.prinodor.asn1.ASN1Object key)
		{
			if (algParams == null)
				algParams = new br.com.prinodor.asn1.ASN1Null();
			br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo privateKeyInfo = new br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo();
			// The version is fixed at 0 and is not checked when decoding.
			privateKeyInfo.setVersion(0);
			br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algorithmIdentifier = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
			algorithmIdentifier.setAlgorithm(algorithm);
			algorithmIdentifier.setParameters(new br.com.prinodor.asn1.ASN1Any(algParams));
			privateKeyInfo.setPrivateKeyAlgorithm(algorithmIdentifier);
			privateKeyInfo.setPrivateKey(new br.com.prinodor.pkcs.pkcs8.asn1.PrivateKey(key));
			return privateKeyInfo.getBytes();
		}
		
		public static bool decodePrivateKeyInfo(System.SByte[] data, System.String expOid, br.com.prinodor.asn1.ASN1Object params_Renamed, br.com.prinodor.asn1.ASN1Object key)
		{
			br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo privateKeyInfo = new br.com.prinodor.pkcs.pkcs8.asn1.PrivateKeyInfo();
			privateKeyInfo.decode(data);
			if (!privateKeyInfo.getPrivateKeyAlgorithm().getAlgorithm().ToString().Equals(expOid))
				return false;
			if (params_Renamed != null)
				privateKeyInfo.getPrivateKeyAlgorithm().getParameters().copyContent(params_Renamed);
			// The cast requires the private key field to be an octet string, otherwise it throws
			// InvalidCastException. Its bytes are the key encoding written by buildPrivateKeyInfo.
			key.decode(((br.com.prinodor.asn1.ASN1OctetString) privateKeyInfo.getPrivateKey()).getByteArray());
			return true;
		}
	}
}
