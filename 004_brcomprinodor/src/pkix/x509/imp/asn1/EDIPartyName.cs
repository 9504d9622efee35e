/*
 * Models a sequence of an optional nameAssigner under context tag [0] and a required partyName
 * under [1]. Both are DirectoryString values, and the same flag and tag are used for size, encode
 * and decode. A new object has no partyName, so recalculateContentSize and encodeContent throw
 * until setPartyName is called or a decode fills it. Unlike the other sequences here,
 * decodeContent does not check the length or look for an end-of-content tag.
 */
using System;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.imp.asn1
{
	public partial class EDIPartyName:ASN1Sequence
	{
		/// <summary>
		/// Context-specific tags for the two fields. Both are used with the flag true in every
		/// size, encode and decode call.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag NAME_ASSIGNER_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0);
		private static readonly br.com.prinodor.asn1.Tag PARTY_NAME_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private DirectoryString nameAssigner;
		private DirectoryString partyName;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			if (nameAssigner != null)
			{
				nameAssigner.recalculateSize(encoder, true, NAME_ASSIGNER_TAG);
				contentSize += nameAssigner.get_Size();
			}
			// A missing partyName is rejected with RuntimeException here, and with
			// EncodingException in encodeContent.
			if (partyName == null)
				throw new java.lang.RuntimeException("Campo partyName nao pode ser nulo");
			partyName.recalculateSize(encoder, true, PARTY_NAME_TAG);
			contentSize += partyName.get_Size();
			set_ContentSize(contentSize);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  encodeContent(Encoder encoder)
		{
			if (nameAssigner != null)
				nameAssigner.encode(encoder, true, NAME_ASSIGNER_TAG);
			if (partyName == null)
				throw new EncodingException("Campo partyName nao pode ser nulo");
			partyName.encode(encoder, true, PARTY_NAME_TAG);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public override void  decodeContent(Decoder decoder, int length)
		{
			// The length argument is not used. If the first tag is not [0], nameAssigner becomes
			// null and that element is left for partyName.
			if (decoder.peekTag().Equals(NAME_ASSIGNER_TAG))
			{
				if (nameAssigner == null)
					nameAssigner = new DirectoryString();
				nameAssigner.decode(decoder, true, NAME_ASSIGNER_TAG);
			}
			else
				nameAssigner = null;
			
			// partyName is always decoded under tag [1], whatever tag comes next. An existing
			// object is reused.
			if (partyName == null)
				partyName = new DirectoryString();
			partyName.decode(decoder, true, PARTY_NAME_TAG);
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(new java.lang.StringBuffer().append(tab).append("[seq EDIPartyName : \n").ToString());
			if (nameAssigner != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  nameAssigner :").ToString());
				nameAssigner.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   nameAssigner : null\n").ToString());
			if (partyName != null)
			{
				sb.append(new java.lang.StringBuffer().append(tab).append("  partyName :").ToString());
				partyName.toString(new java.lang.StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else
				sb.append(new java.lang.StringBuffer().append(tab).append("   partyName : null\n").ToString());
		}
		
		/// <summary>
		/// Accepts null, which leaves nameAssigner out like removeNameAssigner.
		/// </summary>
		public virtual EDIPartyName setNameAssigner(DirectoryString nameAssigner)
		{
			this.nameAssigner = nameAssigner;
			return this;
		}
		
		public virtual DirectoryString getNameAssigner()
		{
			return nameAssigner;
		}
		
		public virtual bool hasNameAssigner()
		{
			return nameAssigner != null;
		}
		
		public virtual EDIPartyName removeNameAssigner()
		{
			nameAssigner = null;
			return this;
		}
		
		/// <summary>
		/// Rejects null, because partyName is required. There is no remove method for it.
		/// </summary>
		public virtual EDIPartyName setPartyName(DirectoryString partyName)
		{
			if (partyName == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em partyName");
			this.partyName = partyName;
			return this;
		}
		
		public virtual DirectoryString getPartyName()
		{
			return partyName;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(PKIX1Implicit88Visitor visitor)
		{
			visitor.visit(this);
		}
		
		public EDIPartyName():base()
		{
		}
	}
}
