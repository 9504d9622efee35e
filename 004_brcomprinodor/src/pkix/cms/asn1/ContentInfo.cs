using System;

using ASN1Any = br.com.prinodor.asn1.ASN1Any;
using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using ASN1ObjectIdentifier = br.com.prinodor.asn1.ASN1ObjectIdentifier;
using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using Decoder = br.com.prinodor.asn1.Decoder;
using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using Encoder = br.com.prinodor.asn1.Encoder;

namespace br.com.prinodor.pkix.cms.asn1
{
	/// <summary> Classe que representa o ContentInfo da definição do CMS:
	/// 
	/// <pre>
	///      ContentInfo ::= SEQUENCE {
	///                contentType CMSContentType,
	///                content [0] EXPLICIT ANY DEFINED BY contentType }
	/// </pre>
	/// 
	/// Segundo este ASN.1, a estrutura fica:
	/// 
	/// <p style="text-align:center;"><img src="doc-files/ContentInfo.gif" alt="estrutura do ContentInfo"/>
	/// </p>
	/// 
	/// </summary>
	/// <version>$Revision: 1.2 $ $Date: 2007/07/04 20:55:59 $
	/// 
	/// </version>
	/// <see> CMSContentType
	/// </see>
	/// <seealso cref="br.com.prinodor.asn1.ASN1Sequence">
	/// </seealso>
	public partial class ContentInfo:br.com.prinodor.asn1.ASN1Sequence
	{
		private ContentType contentType;
		private ASN1Any content;
		private static readonly br.com.prinodor.asn1.Tag CONTENT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		
		/// <summary>
		/// Both fields are mandatory, so sizing fails on a null instead of producing a length that
		/// encodeContent could not honour.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			
			int total = 0;
			
			if (contentType == null)
				throw new java.lang.RuntimeException("Campo contentType nao pode ser nulo");
			
			((ASN1Object) contentType)._recalculateSize(encoder);
			// Size must be read after _recalculateSize, which refreshes it from the current value.
			total += ((ASN1Object) contentType).get_Size();
			
			// content is sized with the explicit CONTENT_TAG wrapper, so its Size already includes
			// the outer tag and length bytes.
			if (content == null)
				throw new java.lang.RuntimeException("Campo content nao pode ser nulo");
			
			((ASN1Object) content).recalculateSize(encoder, true, CONTENT_TAG);
			total += ((ASN1Object) content).get_Size();
			
			// The content length is the sum of the field sizes in encoding order; it must match
			// exactly what encodeContent writes.
			set_ContentSize(total);
		}

		/// <summary>
		/// Writes fields in the ASN.1 order, contentType first and then content under the explicit
		/// tag; reordering would break decoding.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			
			if (contentType == null)
				throw new EncodingException("Campo contentType nao pode ser nulo");
			
			((ASN1Object) contentType)._encode(encoder);
			
			if (content == null)
				throw new EncodingException("Campo content nao pode ser nulo");
			
			((ASN1Object) content).encode(encoder, true, CONTENT_TAG);
		}

		/// <summary>
		/// Existing field objects are reused when present and created only when null, so a decode
		/// into an object already built overwrites its values in place.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length)
		{
			
			if (contentType == null)
				contentType = new ContentType();
			
			((ASN1Object) contentType)._decode(decoder);
			
			// content is read as ASN1Any because its type depends on contentType, which this class
			// does not interpret.
			if (content == null)
				content = new ASN1Any();
			
			((ASN1Object) content).decode(decoder, true, CONTENT_TAG);
		}


		/// <summary>
		/// Null fields are printed as "null" rather than raising, so this can be used on a partly
		/// built object.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq ContentInfo : \n");
			
			if (contentType != null)
			{
				sb.append(tab + "  contentType :");
				((ASN1ObjectIdentifier) contentType).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   contentType : null\n");
			
			if (content != null)
			{
				sb.append(tab + "  content :");
				content.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   content : null\n");
		}
		
		
		/// <summary> Atribui um valor para o campo contentType
		/// 
		/// </summary>
		/// <param name="contentType">valor do campo contentType
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada se o parâmetro
		/// passado for igual a null.
		/// 
		/// </exception>
		public virtual ContentInfo setContentType(ASN1ObjectIdentifier contentType)
		{
			if (contentType == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
            
            // Copies the identifier through its ID into a new ContentType, so later changes to the
            // caller's object do not reach this field.
            this.contentType = new ContentType(contentType.getID());

            
			return this;
		}
        

		/// <summary> Atribui um valor para o campo contentType
		/// 
		/// </summary>
		/// <param name="oid">valor do campo contentType
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual ContentInfo setContentType(System.Int32[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			contentType = new ContentType(oid);
			
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo contentType
		/// 
		/// </summary>
		/// <param name="prefix">valor do campo contentType
		/// </param>
		/// <param name="oid">valor do campo contentType
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual ContentInfo setContentType(ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			contentType = new ContentType(prefix, oid);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo contentType
		/// 
		/// </summary>
		/// <param name="oid">valor do campo contentType
		/// </param>
		/// <exception cref="NumberFormatException">Lançada quando algum token da 
		/// string passada nao for um long valido.
		/// </exception>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual ContentInfo setContentType(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			contentType = new ContentType(oid);
			
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo contentType
		/// 
		/// </summary>
		/// <param name="prefix">valor do campo contentType
		/// </param>
		/// <param name="oid">valor do campo contentType
		/// </param>
		/// <exception cref="NumberFormatException">Lançada quando algum token da 
		/// string passada nao for um long valido.
		/// </exception>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual ContentInfo setContentType(ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			contentType = new ContentType(prefix, oid);
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo contentType
		/// 
		/// </summary>
		/// <returns> valor do campo contentType
		/// </returns>
		public virtual ContentType getContentType()
		{
			return contentType;
		}
		
		
		/// <summary> Atribui um valor para o campo content
		/// </summary>
		/// <param name="content">valor para o campo content
		/// </param>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		public virtual ContentInfo setContent(ASN1Any content)
		{
			if (content == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em content");
			
			// Wraps the argument in a new ASN1Any rather than storing it, so this object holds its
			// own content instance.
			this.content = new ASN1Any(content);
			
			return this;
		}
		
		
		/// <summary> Atribui um valor para o campo content
		/// </summary>
		/// <param name="content">valor para o campo content
		/// </param>
		/// <exception cref="EncodingException">Lançada quando ocorre problema de codificação.
		/// </exception>
		/// <exception cref="IllegalArgumentException">Lançada quando o parâmetro passado for
		/// igual a null.
		/// </exception>
		/// <version>1.1 20/05/2004
		/// 
		/// </version>
		public virtual ContentInfo setContent(ASN1Object content)
		{
			if (content == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em content");
			
			// Any ASN1Object is accepted and wrapped as ASN1Any, which the explicit tag then
			// encloses when encoding.
			this.content = new ASN1Any(content);
			
			return this;
		}
		
		
		/// <summary> Pega o valor do campo content
		/// 
		/// </summary>
		/// <returns> valor do campo content
		/// </returns>
		public virtual ASN1Any getContent()
		{
			return content;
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
		/// <see> CryptographicMessageSyntaxVisitor#visit(ContentInfo)
		/// </see>
		public virtual void  accept(CryptographicMessageSyntaxVisitor visitor)
		{
			// Dispatches to the ContentInfo overload of the visitor.
			visitor.visit(this);
		}
	}
}
