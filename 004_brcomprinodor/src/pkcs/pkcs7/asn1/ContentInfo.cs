/*
 * Sequence of a required ContentType followed by an optional content value, carried in an ASN1Any
 * under context-specific tag 0. Sizing, encoding and decoding all walk the two fields in that
 * order. recalculateContentSize sums their sizes, encodeContent writes them, and decodeContent
 * reads the type and then uses the remaining length or the next tag to decide whether content is
 * present. Setters replace the fields with new wrapper objects and return this for chaining.
 */
using System;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkcs.pkcs7.asn1
{
	
	
	

	public partial class ContentInfo:br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Context-specific tag 0, used for content when sizing and encoding and for the presence
		/// test while decoding.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag CONTENT_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		/// <summary>
		/// Required: a null value makes both sizing and encoding throw.
		/// </summary>
		private ContentType contentType;
		/// <summary>
		/// Optional: null means absent, and sizing, encoding and printing then skip the value.
		/// </summary>
		private br.com.prinodor.asn1.ASN1Any content;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Example: a contentType that reports size 11 and a content that reports 20 give a
			// content size of 31; with no content the result is 11.
			int contentSize = 0;
			
			if (contentType == null)
				throw new java.lang.RuntimeException("Campo contentType nao pode ser nulo");
			contentType._recalculateSize(encoder);
			contentSize += contentType.get_Size();
			
			if (content != null)
			{
				// Sized with the same tag and flag that encodeContent passes, so the computed size
				// describes the same form that is written.
				content.recalculateSize(encoder, true, CONTENT_TAG);
				contentSize += content.get_Size();
			}
			
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (contentType == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo contentType nao pode ser nulo");
			contentType._encode(encoder);
			
			if (content != null)
				content.encode(encoder, true, CONTENT_TAG);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Absolute position where this sequence's content ends; for example, position 100 and
			// length 15 give 115. It is only used when length is not negative.
			int end = decoder.getPosition() + length;
			
			// An existing ContentType is reused and decoded into rather than replaced.
			if (contentType == null)
				contentType = new ContentType();
			contentType._decode(decoder);
			
			// Content counts as absent when a non-negative length has been used up or the next tag
			// is end-of-content; with a negative length, only the end-of-content tag can signal
			// this. Because of short-circuiting, peekTag is not called once the known end has been
			// reached. Any other tag also leaves content null without consuming it.
			if ((length >= 0 && decoder.getPosition() >= end) || decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG))
				content = null;
			else if (decoder.peekTag().Equals(CONTENT_TAG))
			{
				if (content == null)
					content = new br.com.prinodor.asn1.ASN1Any();
				content.decode(decoder, true, CONTENT_TAG);
			}
			else
				content = null;
		}
		
		public  override void toString(System.String tab, java.lang.StringBuffer sb)
		{
			// A present field prints its label and then its own output nested two spaces deeper; a
			// null field prints a fixed null line instead.
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq ContentInfo : \n").ToString());
			if (contentType != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  contentType :").ToString());
				contentType.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   contentType : null\n").ToString());
			if (content != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  content :").ToString());
				content.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   content : null\n").ToString());
		}
		
		public  virtual ContentInfo setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier contentType)
		{
			if (contentType == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			// Builds a new ContentType from the identifier's ID rather than keeping the object
			// that was passed in.
			this.contentType = new ContentType(contentType.getID());
			return this;
		}
		
		public  virtual ContentInfo setContentType(int[] oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			this.contentType = new ContentType(oid);
			return this;
		}
		public  virtual ContentInfo setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, int[] oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			this.contentType = new ContentType(prefix, oid);
			return this;
		}
		/// <summary>
		/// Declared to throw NumberFormatException, which can arise while a ContentType is built
		/// from the string.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public  virtual ContentInfo setContentType(System.String oid)
		{
			if (oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			this.contentType = new ContentType(oid);
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/NumberFormatException;")]
		public  virtual ContentInfo setContentType(br.com.prinodor.asn1.ASN1ObjectIdentifier prefix, System.String oid)
		{
			if (prefix == null || oid == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em contentType");
			
			this.contentType = new ContentType(prefix, oid);
			return this;
		}
		
		public  virtual ContentType getContentType()
		{
			return contentType;
		}
		
		public  virtual ContentInfo setContent(br.com.prinodor.asn1.ASN1Any content)
		{
			// Stores a new ASN1Any built from the argument, not the argument itself.
			this.content = new br.com.prinodor.asn1.ASN1Any(content);
			return this;
		}
		/// <summary>
		/// Declared to throw EncodingException, which can arise while the object is wrapped in an
		/// ASN1Any.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public  virtual ContentInfo setContent(br.com.prinodor.asn1.ASN1Object content)
		{
			this.content = new br.com.prinodor.asn1.ASN1Any(content);
			return this;
		}
		
		public  virtual br.com.prinodor.asn1.ASN1Any getContent()
		{
			return content;
		}
		
		public  virtual bool hasContent()
		{
			{
				return content != null?true:false;
			}
		}
		
		public  virtual ContentInfo removeContent()
		{
			// Makes content absent, so sizing and encoding skip it and toString prints it as null.
			content = null;
			return this;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public  virtual void accept(PKCS7Visitor visitor)
		{
			visitor.visit(this);
		}
		public ContentInfo()
		{
		}
	}
}
