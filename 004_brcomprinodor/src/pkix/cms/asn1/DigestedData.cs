using System;


using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using Decoder = br.com.prinodor.asn1.Decoder;
using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using Encoder = br.com.prinodor.asn1.Encoder;

namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary> Classe que representa o DigestedData da definição do CMS:
	/// 
	/// <pre>
	///      DigestedData ::= SEQUENCE {
	///               version CMSVersion,
	///               digestAlgorithm DigestAlgorithmIdentifier,
	///               encapContentInfo EncapsulatedContentInfo,
	///               digest Digest }
	/// </pre>
	/// 
	/// Segundo este ASN.1, a estrutura fica:
	/// 
	/// <p style="text-align:center;"><img src="doc-files/DigestedData.gif" alt="estrutura do DigestedData"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.2 $ $Date: 2007/07/04 20:55:59 $
	/// </version>
	/// <seealso cref="br.com.prinodor.asn1.ASN1Sequence">
	/// </seealso>
	public partial class DigestedData:br.com.prinodor.asn1.ASN1Sequence
	{
		private CMSVersion version;
		private DigestAlgorithmIdentifier digestAlgorithm;
		private EncapsulatedContentInfo encapContentInfo;
		private Digest digest;
		
		/// <summary>
		/// All four fields are mandatory; sizing stops at the first null one so that no partial
		/// length is stored.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			
			int total = 0;
			
			if (version == null)
				throw new java.lang.RuntimeException("Campo version nao pode ser nulo");
			
			((ASN1Object) version)._recalculateSize(encoder);
			// Size is read only after _recalculateSize has refreshed it for the current value.
			total += ((ASN1Object) version).get_Size();
			
			if (digestAlgorithm == null)
				throw new java.lang.RuntimeException("Campo digestAlgorithm nao pode ser nulo");
			
			((ASN1Object) digestAlgorithm)._recalculateSize(encoder);
			total += ((ASN1Object) digestAlgorithm).get_Size();
			
			if (encapContentInfo == null)
				throw new java.lang.RuntimeException("Campo encapContentInfo nao pode ser nulo");
			
			((ASN1Object) encapContentInfo)._recalculateSize(encoder);
			total += ((ASN1Object) encapContentInfo).get_Size();
			
			if (digest == null)
				throw new java.lang.RuntimeException("Campo digest nao pode ser nulo");
			
			((ASN1Object) digest)._recalculateSize(encoder);
			total += ((ASN1Object) digest).get_Size();
			
			// The sum covers version, digestAlgorithm, encapContentInfo and digest in that order
			// and must equal the bytes encodeContent writes.
			set_ContentSize(total);
		}
		
		/// <summary>
		/// Writes the fields strictly in the ASN.1 order; changing the order would produce data
		/// decodeContent cannot read back.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			
			if (version == null)
				throw new EncodingException("Campo version nao pode ser nulo");
			
			((ASN1Object) version)._encode(encoder);
			
			if (digestAlgorithm == null)
				throw new EncodingException("Campo digestAlgorithm nao pode ser nulo");
			
			((ASN1Object) digestAlgorithm)._encode(encoder);
			
			if (encapContentInfo == null)
				throw new EncodingException("Campo encapContentInfo nao pode ser nulo");
			
			((ASN1Object) encapContentInfo)._encode(encoder);
			
			if (digest == null)
				throw new EncodingException("Campo digest nao pode ser nulo");
			
			((ASN1Object) digest)._encode(encoder);
		}
		
		/// <summary>
		/// Reads the four fields in the same fixed order with no optional ones, so length is not
		/// needed to find where the sequence ends.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length)
		{
			
			if (version == null)
				version = new CMSVersion();
			
			((ASN1Object) version)._decode(decoder);
			
			if (digestAlgorithm == null)
				digestAlgorithm = new DigestAlgorithmIdentifier();
			
			((ASN1Object) digestAlgorithm)._decode(decoder);
			
			if (encapContentInfo == null)
				encapContentInfo = new EncapsulatedContentInfo();
			
			((ASN1Object) encapContentInfo)._decode(decoder);
			
			if (digest == null)
				digest = new Digest();
			
			((ASN1Object) digest)._decode(decoder);
		}


		/// <summary>
		/// Prints each field or "null", so a partly filled object can still be dumped.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq DigestedData : \n");
			
			if (version != null)
			{
				sb.append(tab + "  version :");
				((br.com.prinodor.asn1.ASN1Integer) version).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   version : null\n");
			
			if (digestAlgorithm != null)
			{
				sb.append(tab + "  digestAlgorithm :");
				((br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier) digestAlgorithm).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   digestAlgorithm : null\n");
			
			if (encapContentInfo != null)
			{
				sb.append(tab + "  encapContentInfo :");
				encapContentInfo.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   encapContentInfo : null\n");
			
			if (digest != null)
			{
				sb.append(tab + "  digest :");
				((br.com.prinodor.asn1.ASN1OctetString) digest).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   digest : null\n");
		}
		
		
		/// <summary> Atribui um valor para o campo version
		/// 
		/// </summary>
		/// <param name="version">valor para o campo version
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada se o parâmetro for
		/// igual a null.
		/// 
		/// </exception>
		public virtual DigestedData setVersion(br.com.prinodor.asn1.ASN1Integer version)
		{
			if (version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			
			// Builds a new CMSVersion from the value instead of keeping the caller's integer
			// object.
			this.version = new CMSVersion(version.getValue());
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo version
		/// 
		/// </summary>
		/// <param name="version">valor para o campo version
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual DigestedData setVersion(br.com.prinodor.math.BigInteger version)
		{
			// The cast to object makes this a reference null check, unaffected by any equality
			// operator BigInteger may define.
			if ((object) version == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em version");
			
			this.version = new CMSVersion(version);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo version
		/// 
		/// </summary>
		/// <param name="version">valor para o campo version
		/// </param>
		public virtual DigestedData setVersion(long version)
		{
			// No null check is needed because a long always has a value.
			this.version = new CMSVersion(version);
			
			return this;
		}
		
		
		
		/// <summary> Pega o valor do campo version
		/// 
		/// </summary>
		/// <returns> valor do campo version
		/// </returns>
		public virtual CMSVersion getVersion()
		{
			return version;
		}
		
		
		/// <summary> Atribui um valor para o campo digestAlgorithm
		/// 
		/// </summary>
		/// <param name="digestAlgorithm">valor para o campo digestAlgorithm
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada se o parâmetro for
		/// igual a null.
		/// 
		/// </exception>
		public virtual DigestedData setDigestAlgorithm(DigestAlgorithmIdentifier digestAlgorithm)
		{
			if (digestAlgorithm == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digestAlgorithm");
			
			// Stores the reference itself, so later changes to the caller's object show up here.
			this.digestAlgorithm = digestAlgorithm;
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo digestAlgorithm
		/// 
		/// </summary>
		/// <returns> valor do campo digestAlgorithm
		/// </returns>
		public virtual DigestAlgorithmIdentifier getDigestAlgorithm()
		{
			return digestAlgorithm;
		}
		
		
		/// <summary> Atribui um valor para o campo encapContentInfo
		/// 
		/// </summary>
		/// <param name="encapContentInfo">valor para o campo encapContentInfo
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual DigestedData setEncapContentInfo(EncapsulatedContentInfo encapContentInfo)
		{
			if (encapContentInfo == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em encapContentInfo");
			
			// Stores the reference itself rather than a copy.
			this.encapContentInfo = encapContentInfo;
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo encapContentInfo
		/// 
		/// </summary>
		/// <returns> valor do campo encapContentInfo
		/// </returns>
		public virtual EncapsulatedContentInfo getEncapContentInfo()
		{
			return encapContentInfo;
		}
		
		
		/// <summary> Atribui um valor para o campo digest
		/// 
		/// </summary>
		/// <param name="digest">valor para o campo digest
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada se o parâmetro for
		/// igual a null.
		/// 
		/// </exception>
		public virtual DigestedData setDigest(Digest digest)
		{
			if (digest == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			
			this.digest = digest;
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo digest
		/// 
		/// </summary>
		/// <param name="bytes">valor para o campo digest
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual DigestedData setDigest(System.SByte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			
			// Wraps the bytes in a new Digest; whether the array is copied is decided by the base
			// octet string.
			digest = new Digest(bytes);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo digest
		/// 
		/// </summary>
		/// <param name="object">valor para o campo digest
		/// </param>
		/// <exception cref="EncodingException">Lançada quando ocorre problema de codificação.
		/// </exception>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual DigestedData setDigest(ASN1Object @object)
		{
			if (@object == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			
			digest = new Digest(@object);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo digest
		/// 
		/// </summary>
		/// <param name="byteSource">valor para o campo digest
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual DigestedData setDigest(br.com.prinodor.asn1.ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em digest");
			
			digest = new Digest(byteSource);
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo digest
		/// 
		/// </summary>
		/// <returns> valor do campo digest
		/// </returns>
		public virtual Digest getDigest()
		{
			return digest;
		}
		
		
		/// <summary> Invoca o método visit no visitor informado, passando como
		/// parâmetro o objeto em questão.
		/// 
		/// </summary>
		/// <param name="visitor">Visitor para tratar o ASN.1 CryptographicMessageSyntax.
		/// </param>
		/// <exception cref="VisitorException">Exceção retornada pelo visitor informado durante seu processamento.
		/// 
		/// </exception>
		/// <version>$Revision: 1.2 $ $Date: 2007/07/04 20:55:59 $
		/// </version>
		/// <see> CryptographicMessageSyntaxVisitor#visit(DigestedData)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
