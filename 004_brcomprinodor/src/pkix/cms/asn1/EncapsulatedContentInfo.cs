using System;


using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
using ASN1OctetString = br.com.prinodor.asn1.ASN1OctetString;
using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using Decoder = br.com.prinodor.asn1.Decoder;
using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using Encoder = br.com.prinodor.asn1.Encoder;

namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary> Classe que representa o EncapsulatedContentInfo da definição do CMS:
	/// 
	/// <pre>
	///      EncapsulatedContentInfo ::= SEQUENCE {
	///                eContentType     ContentType,
	///                eContent     [0] EXPLICIT OCTET STRING OPTIONAL }
	/// </pre>
	/// 
	/// Segundo este ASN.1, a estrutura fica:
	/// 
	/// <p style="text-align:center;"><img src="doc-files/EncapsulatedContentInfo.gif"
	/// alt="estrutura do EncapsulatedContentInfo"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.3 $ $Date: 2007/07/04 20:55:59 $
	/// </version>
	/// <seealso cref="br.com.prinodor.asn1.ASN1Sequence">
	/// </seealso>
	public partial class EncapsulatedContentInfo:br.com.prinodor.asn1.ASN1Sequence
	{
		private ContentType eContentType;
		private br.com.prinodor.asn1.ASN1OctetString eContent;
		private static readonly br.com.prinodor.asn1.Tag ECONTENT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// eContentType is mandatory and eContent is optional, so only a missing eContentType makes
		/// sizing fail.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			
			int total = 0;
			
			if (eContentType == null)
				throw new java.lang.RuntimeException("Campo eContentType nao pode ser nulo");
			
			((ASN1Object) eContentType)._recalculateSize(encoder);
			total += ((ASN1Object) eContentType).get_Size();
			
			// An absent eContent adds nothing, not even the explicit tag, so the sequence holds
			// only eContentType.
			if (eContent != null)
			{
				((ASN1Object) eContent).recalculateSize(encoder, true, ECONTENT_TAG);
				total += ((ASN1Object) eContent).get_Size();
			}
			
			set_ContentSize(total);
		}


		/// <summary>
		/// eContent is written under the explicit ECONTENT_TAG only when present, matching the size
		/// computed above.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			
			if (eContentType == null)
				throw new EncodingException("Campo eContentType nao pode ser nulo");
			
			((ASN1Object) eContentType)._encode(encoder);
			
			if (eContent != null)
				((ASN1Object) eContent).encode(encoder, true, ECONTENT_TAG);
		}

		public override void  decodeContent(Decoder decoder, int length)
		{
			
			// Absolute end of this sequence; it is only meaningful when length is non-negative,
			// since a negative length is treated as not giving the end.
			int pos = decoder.getPosition() + length;
			
			if (eContentType == null)
				eContentType = new ContentType();
			
			((ASN1Object) eContentType)._decode(decoder);
			
			// eContent is absent when a definite length has been used up or the next tag is
			// end-of-content, which closes an indefinite-length sequence.
			if ((length >= 0 && decoder.getPosition() >= pos) || decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
				eContent = null;
			else if (decoder.peekTag().Equals(ECONTENT_TAG))
			{
				// Any other tag is left unread and eContent is cleared, so a field not belonging
				// here does not raise an error in this method.
				if (eContent == null)
					eContent = new br.com.prinodor.asn1.ASN1OctetString();
				
				((ASN1Object) eContent).decode(decoder, true, ECONTENT_TAG);
			}
			else
				eContent = null;
		}


		/// <summary>
		/// Prints eContent or "null"; a null eContent is the normal absent case, not an error.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq EncapsulatedContentInfo : \n");
			
			if (eContentType != null)
			{
				sb.append(tab + "  eContentType :");
				((ASN1ObjectIdentifier) eContentType).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   eContentType : null\n");
			
			if (eContent != null)
			{
				sb.append(tab + "  eContent :");
				eContent.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   eContent : null\n");
		}
		
		
		/// <summary> Atribui um valor para o campo eContentType
		/// 
		/// </summary>
		/// <param name="eContentType">valor para o campo eContentType
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual EncapsulatedContentInfo setEContentType(ASN1ObjectIdentifier eContentType)
		{
			if (eContentType == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em eContentType");
			
			// Copies the identifier through its ID into a new ContentType, so the caller's object
			// is not shared.
			this.eContentType = new ContentType(eContentType.getID());

            
			return this;
		}
        

		/// <summary> Atribui um valor para o campo eContentType
		/// 
		/// </summary>
		/// <param name="oid">valor para o campo eContentType
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual EncapsulatedContentInfo setEContentType(int[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em eContentType");
			
			eContentType = new ContentType(oid);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo eContentType
		/// 
		/// </summary>
		/// <param name="prefix">valor para o campo eContentType
		/// </param>
		/// <param name="oid">valor para o campo eContentType
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual EncapsulatedContentInfo setEContentType(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em eContentType");
			
			eContentType = new ContentType(prefix, oid);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo eContentType
		/// 
		/// </summary>
		/// <param name="oid">valor para o campo eContentType
		/// </param>
		/// <exception cref="NumberFormatException">Lançada quando algum token da 
		/// string passada nao for um long valido.
		/// </exception>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual EncapsulatedContentInfo setEContentType(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em eContentType");
			
			eContentType = new ContentType(oid);
			
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo eContentType
		/// 
		/// </summary>
		/// <param name="prefix">valor para o campo eContentType
		/// </param>
		/// <param name="oid">valor para o campo eContentType
		/// </param>
		/// <exception cref="NumberFormatException">Lançada quando algum token da 
		/// string passada nao for um long valido.
		/// </exception>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual EncapsulatedContentInfo setEContentType(ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em eContentType");
			
			eContentType = new ContentType(prefix, oid);
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo eContentType
		/// 
		/// </summary>
		/// <returns> valor do campo eContentType
		/// </returns>
		public virtual ContentType getEContentType()
		{
			return eContentType;
		}
		
		
		/// <summary> Atribui um valor para o campo eContent
		/// 
		/// </summary>
		/// <param name="eContent">valor para o campo eContent
		/// </param>
		public virtual EncapsulatedContentInfo setEContent(ASN1OctetString eContent)
		{
			// Null is accepted here and means eContent is left out of the encoding, the same as
			// removeEContent.
			this.eContent = eContent;
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo eContent
		/// 
		/// </summary>
		/// <param name="bytes">valor para o campo eContent
		/// </param>
		public virtual EncapsulatedContentInfo setEContent(System.SByte[] bytes)
		{
			// Always wraps the bytes in a new ASN1OctetString, even when bytes is null; no null
			// check is made here.
			eContent = new br.com.prinodor.asn1.ASN1OctetString(bytes);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo eContent
		/// 
		/// </summary>
		/// <param name="object">valor para o campo eContent
		/// </param>
		/// <exception cref="EncodingException">Lançada quando ocorre problema de codificação.
		/// </exception>
		public virtual EncapsulatedContentInfo setEContent(ASN1Object @object)
		{
			eContent = new br.com.prinodor.asn1.ASN1OctetString(@object);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo eContent
		/// 
		/// </summary>
		/// <param name="byteSource">valor para o campo eContent
		/// </param>
		public virtual EncapsulatedContentInfo setEContent(br.com.prinodor.asn1.ByteSource byteSource)
		{
			eContent = new br.com.prinodor.asn1.ASN1OctetString(byteSource);
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo eContent
		/// 
		/// </summary>
		/// <returns> valor do campo eContent
		/// </returns>
		public virtual br.com.prinodor.asn1.ASN1OctetString getEContent()
		{
			return eContent;
		}
		
		/// <summary>
		/// True only when eContent will be written; false means the sequence encodes eContentType
		/// alone.
		/// </summary>
		public virtual bool hasEContent()
		{
			return (eContent != null);
		}
		
		/// <summary>
		/// Clears the optional field so encoding omits it; returns this for chaining.
		/// </summary>
		public virtual EncapsulatedContentInfo removeEContent()
		{
			eContent = null;
			
			return this;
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
		/// <version>$Revision: 1.3 $ $Date: 2007/07/04 20:55:59 $
		/// </version>
		/// <see> CryptographicMessageSyntaxVisitor#visit(EncapsulatedContentInfo)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// Dispatches to the EncapsulatedContentInfo overload of the visitor.
			visitor.visit(this);
		}
	}
}
