/*
 * Builds a PKCS#1 v1.5 signature block of type 01: the input digest is wrapped in a DigestInfo
 * naming hashOid with NULL parameters, encoded, and placed after 0xFF padding and a zero
 * separator. The block array is allocated once and overwritten by each transform, which returns
 * the same ByteBufferRef every time.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11.provider.buffer
{
	public class PKCS1SigEncDataTransformStrategy : DataTransformStrategy
	{
		private readonly sbyte[] block;

		private readonly ByteBufferRef bufRef;

		private readonly System.String hashOid;

		public PKCS1SigEncDataTransformStrategy(int blockSize, System.String hashOid)
		{
			block = new sbyte[blockSize];
			bufRef = new ByteBufferRef(block);
			this.hashOid = hashOid;
		}

		/// <summary>
		/// 
		/// @see DataTransformStrategy#transform(byte[])
		/// 
		/// </summary>
		public virtual ByteBufferRef transform(ByteBufferRef buf)
		{
			block[0] = 0;
			block[1] = (sbyte) PKCS1EncDataTransformStrategy.BLOCK_TYPE_01;
			
			br.com.prinodor.pkcs.pkcs7.asn1.DigestInfo digestInfo = new br.com.prinodor.pkcs.pkcs7.asn1.DigestInfo();
			br.com.prinodor.pkcs.pkcs7.asn1.DigestAlgorithmIdentifier id = new br.com.prinodor.pkcs.pkcs7.asn1.DigestAlgorithmIdentifier();
			id.setAlgorithm(hashOid);
			try
			{
				id.setParameters(new br.com.prinodor.asn1.ASN1Any(new br.com.prinodor.asn1.ASN1Null()));
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new TransformException("Error encoding ASN1Null", e);
			}
			digestInfo.setDigestAlgorithm(id);
			digestInfo.setDigest(buf.extractContents());
			
			sbyte[] diBuf;
			try
			{
				diBuf = digestInfo.getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new TransformException("Error encoding digest info", e);
			}
			
			int bufLen = diBuf.Length;
			// Same eleven-byte reserve as the encryption format; the check applies to the encoded
			// DigestInfo, not the raw digest.
			if (bufLen > block.Length - 11)
				throw new TransformException("Message to long, should at most (" + block.Length + "-11=" + (block.Length - 11));
			
			// Example: a 35-byte DigestInfo in a 128-byte block gives 90 padding bytes at indexes
			// 2 to 91, the zero at 92 and the DigestInfo from 93.
			int padLen = block.Length - bufLen - 3;

            //padding
            for (int i = 0; i < padLen; i++)
			{
				block[2 + i] = unchecked((sbyte) (~ ((sbyte) (0))));
			}
			
			block[2 + padLen] = 0;
			int remLen = 3 + padLen;
			System.Array.Copy(diBuf, 0, block, remLen, diBuf.Length);
			
			
			return bufRef;
		}
	}
}
