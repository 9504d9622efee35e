/*
 * Models a SEQUENCE of version, algorithm identifier and private-key octet string, followed by an
 * optional set of attributes under context-specific tag 0. Sizing, encoding and decoding walk the
 * fields in that fixed order. The first three fields are required, so sizing and encoding throw
 * when any is null, while attributes is included only when non-null. On decode the three required
 * fields are read unconditionally. Attributes is read only when content remains and the next tag
 * matches ATTRIBUTES_TAG. Setters return this for chaining, and only setAttributes accepts null.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs8.asn1
{
	
	using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	using Decoder = br.com.prinodor.asn1.Decoder;
	using DecodingException = br.com.prinodor.asn1.DecodingException;
	using Encoder = br.com.prinodor.asn1.Encoder;
	using EncodingException = br.com.prinodor.asn1.EncodingException;
	using VisitorException = br.com.prinodor.asn1.VisitorException;
	
	using AlgorithmIdentifier = br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier;
	
	using BigInteger = br.com.prinodor.math.BigInteger;
	
	public partial class PrivateKeyInfo:br.com.prinodor.asn1.ASN1Sequence
	{
		internal Version version;
		internal AlgorithmIdentifier privateKeyAlgorithm;
		internal PrivateKey privateKey;
		/// <summary>[0] IMPLICIT Attributes OPTIONAL; null when absent.</summary>
		internal Attributes attributes;
		/// <summary>
		/// Shared by recalculateContentSize, encodeContent and decodeContent with the same false
		/// flag, so the size computed, the bytes written and the tag expected on reading all agree.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag ATTRIBUTES_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		
		public override void  recalculateContentSize(Encoder encoder)
		{
			// Example: version 3 bytes, algorithm 13 and key 34 with no attributes give a content
			// size of 50. A present attributes set adds its size computed under ATTRIBUTES_TAG.
			int size = 0;
			if (version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			version._recalculateSize(encoder);
			size += version.get_Size();
			if (privateKeyAlgorithm == null)
				throw new java.lang.RuntimeException("Campo privateKeyAlgorithm nao pode ser nulo");
			privateKeyAlgorithm._recalculateSize(encoder);
			size += privateKeyAlgorithm.get_Size();
			if (privateKey == null)
				throw new java.lang.RuntimeException("Campo privateKey nao pode ser nulo");
			privateKey._recalculateSize(encoder);
			size += privateKey.get_Size();
			if (attributes != null)
			{
				attributes.recalculateSize(encoder, false, ATTRIBUTES_TAG);
				size += attributes.get_Size();
			}
			((ASN1Object) this).set_ContentSize(size);
		}
		
		/// throws EncodingException
		public override void  encodeContent(Encoder encoder)
		{
			if (version == null)
				throw new EncodingException("Campo version nao pode ser nulo");
			version._encode(encoder);
			if (privateKeyAlgorithm == null)
				throw new EncodingException("Campo privateKeyAlgorithm nao pode ser nulo");
			privateKeyAlgorithm._encode(encoder);
			if (privateKey == null)
				throw new EncodingException("Campo privateKey nao pode ser nulo");
			privateKey._encode(encoder);
			// Skipping a null attributes set here matches its omission from the size sum, keeping
			// encoding consistent with recalculateContentSize.
			if (attributes != null)
				attributes.encode(encoder, false, ATTRIBUTES_TAG);
		}
		
		/// throws DecodingException
		public override void  decodeContent(Decoder decoder, int length)
		{
			
			// For a non-negative length, end marks where this sequence's content stops. With a
			// negative length the position test below is skipped, and only the end-of-contents tag
			// signals that nothing follows.
			int end = decoder.getPosition() + length;
			
			if (version == null)
				version = new Version();
			version._decode(decoder);
			if (privateKeyAlgorithm == null)
				privateKeyAlgorithm = new AlgorithmIdentifier();
			privateKeyAlgorithm._decode(decoder);
			if (privateKey == null)
				privateKey = new PrivateKey();
			privateKey._decode(decoder);
			// Example: content of length 50 starting at position 10 gives end 60. If the three
			// required fields finish at 60, attributes is cleared without peeking; otherwise a
			// peeked END_OF_CONTENT_TAG also means it is absent.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG))
			{
				// Clearing here drops attributes left from an earlier decode or setter, so a
				// reused object mirrors only the input just read.
				attributes = null;
			}
			else if (decoder.peekTag().Equals(ATTRIBUTES_TAG))
			{
				// An existing Attributes object is decoded into in place. Any other peeked tag
				// falls to the else branch, which sets attributes to null and reads nothing.
				if (attributes == null)
					attributes = new Attributes();
				attributes.decode(decoder, false, ATTRIBUTES_TAG);
			}
			else
				attributes = null;
		}
		
		public override void  toString(string tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq PrivateKeyInfo : \n");
			if (version != null)
			{
				sb.append(tab + "  version :");
				version.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   version : null\n");
			if (privateKeyAlgorithm != null)
			{
				sb.append(tab + "  privateKeyAlgorithm :");
				privateKeyAlgorithm.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   privateKeyAlgorithm : null\n");
			if (privateKey != null)
			{
				sb.append(tab + "  privateKey :");
				privateKey.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   privateKey : null\n");
			if (attributes != null)
			{
				sb.append(tab + "  attributes :");
				attributes.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   attributes : null\n");
		}
		
		///  Faz set do campo version, utilizando um objeto Integer
		public virtual PrivateKeyInfo setVersion(br.com.prinodor.asn1.ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			// Copies the integer value into a new Version rather than keeping the given object, so
			// the field holds a Version instance.
			this.version = new Version(version.getValue());
			return this;
		}
		
		///  Faz set do campo version, utilizando um objeto BigInteger 
		public virtual PrivateKeyInfo setVersion(BigInteger version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			this.version = new Version(version);
			return this;
		}
		
		///  Faz set do campo version, utilizando um objeto long 
		public virtual PrivateKeyInfo setVersion(long version)
		{
			// A long cannot be null, so this overload needs no check.
			this.version = new Version(version);
			return this;
		}
		
		///  Retorna a instanccia do campo version 
		public virtual Version getVersion()
		{
			return version;
		}
		
		///  Retorna a instanccia informada do campo privateKeyAlgorithm 
		public virtual PrivateKeyInfo setPrivateKeyAlgorithm(AlgorithmIdentifier privateKeyAlgorithm)
		{
			if (privateKeyAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateKeyAlgorithm");
			this.privateKeyAlgorithm = privateKeyAlgorithm;
			return this;
		}
		
		///  Retorna a instanccia do campo privateKeyAlgorithm 
		public virtual AlgorithmIdentifier getPrivateKeyAlgorithm()
		{
			return privateKeyAlgorithm;
		}
		
		///  Retorna a instanccia informada do campo privateKey 
		public virtual PrivateKeyInfo setPrivateKey(PrivateKey privateKey)
		{
			if (privateKey == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateKey");
			this.privateKey = privateKey;
			return this;
		}
		
		///  Faz set do campo privateKey 
		public virtual PrivateKeyInfo setPrivateKey(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateKey");
			// Each privateKey overload below wraps its input in a fresh PrivateKey, replacing the
			// previous field object.
			privateKey = new PrivateKey(bytes);
			return this;
		}
		
		///  Faz set do campo privateKey 
		/// throws EncodingException
		public virtual PrivateKeyInfo setPrivateKey(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateKey");
			privateKey = new PrivateKey(@object);
			return this;
		}
		
		
		public virtual PrivateKeyInfo setPrivateKey(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em privateKey");
			privateKey = new PrivateKey(byteSource);
			return this;
		}
		
		///  Retorna a instanccia do campo privateKey 
		public virtual PrivateKey getPrivateKey()
		{
			return privateKey;
		}
		
		///  Retorna a instanccia informada do campo attributes 
		public virtual PrivateKeyInfo setAttributes(Attributes attributes)
		{
			// Unlike the required fields, null is accepted here and has the same effect as
			// removeAttributes, leaving attributes out of sizing and encoding.
			this.attributes = attributes;
			return this;
		}
		
		///  Retorna a instanccia do campo attributes 
		public virtual Attributes getAttributes()
		{
			return this.attributes;
		}
		
		///  Indica se o campo attributes esta presente 
		public virtual bool hasAttributes()
		{
			// True exactly when the optional field will be sized and encoded.
			bool result;
			if (attributes == null)
				result = false;
			else
				result = true;
			return result;
		}
		
		///  Faz reset do campo attributes 
		public virtual PrivateKeyInfo removeAttributes()
		{
			attributes = null;
			return this;
		}
		
		/// throws VisitorException
		public virtual void  accept(PKCS8Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
