/*
 * Models a two-field ASN.1 SEQUENCE: an AlgorithmIdentifier followed by an EncryptedData octet
 * string. recalculateContentSize sums each child's freshly recalculated size into this sequence's
 * content size. encodeContent writes the children in the same order, and decodeContent reads them
 * back in that order, decoding into existing field objects. Both fields are required, so sizing
 * and encoding throw when either is null, and every setter rejects null and returns this for
 * chaining.
 */
namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
	
	public partial class EncryptedPrivateKeyInfo:ASN1Sequence
	{
		private AlgorithmIdentifier encryptionAlgorithm;
		private EncryptedData encryptedData;
		
		public override void  recalculateContentSize(Encoder encoder)
		{
			// Example: an algorithm identifier of 15 encoded bytes and encrypted data of 130 give
			// a content size of 145. Only the children's sizes are summed, not this sequence's own
			// header.
			int size = 0;
			if (encryptionAlgorithm == null)
				throw new java.lang.RuntimeException("Campo encryptionAlgorithm nao pode ser nulo");
			encryptionAlgorithm._recalculateSize(encoder);
			size += encryptionAlgorithm.get_Size();
			if (encryptedData == null)
				throw new java.lang.RuntimeException("Campo encryptedData nao pode ser nulo");
			encryptedData._recalculateSize(encoder);
			size += encryptedData.get_Size();
			((ASN1Object) this).set_ContentSize(size);
		}
		
		/// throws EncodingException
		public override void  encodeContent(Encoder encoder)
		{
			// Fields are written in declaration order, which matches decodeContent's read order. A
			// null field stops encoding with EncodingException rather than the RuntimeException
			// used when sizing.
			if (encryptionAlgorithm == null)
				throw new EncodingException("Campo encryptionAlgorithm nao pode ser nulo");
			encryptionAlgorithm._encode(encoder);
			if (encryptedData == null)
				throw new EncodingException("Campo encryptedData nao pode ser nulo");
			encryptedData._encode(encoder);
		}
		
		/// throws DecodingException
		public override void  decodeContent(Decoder decoder, int length)
		{
			// The length argument is not consulted: both fields are mandatory, so exactly two
			// elements are read. Existing field objects are decoded into in place rather than
			// replaced.
			if (encryptionAlgorithm == null)
				encryptionAlgorithm = new AlgorithmIdentifier();
			encryptionAlgorithm._decode(decoder);
			if (encryptedData == null)
				encryptedData = new EncryptedData();
			encryptedData._decode(decoder);
		}
		
		public override void  toString(string tab, java.lang.StringBuffer sb)
		{
			// Absent fields print as null instead of throwing, so this can describe a partly built
			// object.
			sb.append(tab + "[seq EncryptedPrivateKeyInfo : \n");
			if (encryptionAlgorithm != null)
			{
				sb.append(tab + "  encryptionAlgorithm :");
				encryptionAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   encryptionAlgorithm : null\n");
			if (encryptedData != null)
			{
				sb.append(tab + "  encryptedData :");
				encryptedData.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   encryptedData : null\n");
		}
		
		///  Retorna a instanccia informada do campo encryptionAlgorithm 
		public virtual EncryptedPrivateKeyInfo setEncryptionAlgorithm(AlgorithmIdentifier encryptionAlgorithm)
		{
			if (encryptionAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptionAlgorithm");
			this.encryptionAlgorithm = encryptionAlgorithm;
			return this;
		}
		
		///  Retorna a instanccia do campo encryptionAlgorithm 
		public virtual AlgorithmIdentifier getEncryptionAlgorithm()
		{
			return encryptionAlgorithm;
		}
		
		///  Retorna a instanccia informada do campo encryptedData 
		public virtual EncryptedPrivateKeyInfo setEncryptedData(EncryptedData encryptedData)
		{
			if (encryptedData == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedData");
			this.encryptedData = encryptedData;
			return this;
		}
		
		///  Faz set do campo encryptedData 
		public virtual EncryptedPrivateKeyInfo setEncryptedData(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedData");
			// Each overload wraps its input in a new EncryptedData, replacing whatever object the
			// field held before.
			encryptedData = new EncryptedData(bytes);
			return this;
		}
		
		///  Faz set do campo encryptedData 
		/// throws EncodingException
		public virtual EncryptedPrivateKeyInfo setEncryptedData(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedData");
			encryptedData = new EncryptedData(@object);
			return this;
		}
		
		
		/// <summary>
		/// Same rule as the other overloads: a null ByteSource throws IllegalArgumentException
		/// before any wrapping.
		/// </summary>
		public virtual EncryptedPrivateKeyInfo setEncryptedData(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encryptedData");
			encryptedData = new EncryptedData(byteSource);
			return this;
		}
		
		///  Retorna a instanccia do campo encryptedData 
		public virtual EncryptedData getEncryptedData()
		{
			return encryptedData;
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS8Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
