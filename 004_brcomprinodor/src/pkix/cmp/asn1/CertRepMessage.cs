/*
 * Models a response message as an ASN.1 SEQUENCE of an optional caPubs field carried under
 * context-specific tag [1], followed by a required response. recalculateContentSize, encodeContent
 * and decodeContent walk the two fields in that same order, so sizes, bytes and parsing line up. A
 * missing response is refused by sizing, by encoding and by setResponse. Decoding reuses existing
 * field objects and clears caPubs when its tag is absent.
 */
using System;
namespace br.com.prinodor.pkix.cmp.asn1{
	public partial class CertRepMessage : br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Context-specific tag [1] marks caPubs on the wire, and decoding recognises that optional
		/// field by comparing the next tag with it.
		/// </summary>
		private static readonly br.com.prinodor.asn1.Tag CA_PUBS_TAG = new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1);
		private CaPubs caPubs;
		private Response response;
		
		#region Atributos
		
		
		#endregion Atributos
		
		#region Construtores
		
		public CertRepMessage()
		{
		}
		
		#endregion Construtores
		
		#region Metodos
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// The content size is the sum of the full sizes of the fields that are present. caPubs
			// is sized with the same tag arguments used when encoding, so the two agree.
			int sz = 0;
			if (caPubs != null)
			{
				caPubs.recalculateSize(encoder, true, CA_PUBS_TAG);
				sz += caPubs.get_Size();
			}
			if (response == null)
				throw new java.lang.RuntimeException("Campo response nao pode ser nulo");
			response._recalculateSize(encoder);
			sz += response.get_Size();
			set_ContentSize(sz);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			if (caPubs != null)
				caPubs.encode(encoder, true, CA_PUBS_TAG);
			if (response == null)
				throw new br.com.prinodor.asn1.EncodingException("Campo response nao pode ser nulo");
			response._encode(encoder);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override  void  decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Peeks without consuming. If the next tag is not [1], caPubs is set to null so a
			// reused instance keeps no stale value, and parsing goes on to response.
			if (decoder.peekTag().Equals(CA_PUBS_TAG))
			{
				if (caPubs == null)
					caPubs = new CaPubs();
				caPubs.decode(decoder, true, CA_PUBS_TAG);
			}
			else
				caPubs = null;
			if (response == null)
				response = new Response();
			response._decode(decoder);
		}
		
		public override  void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq CertRepMessage : \n");
			if (caPubs != null)
			{
				sb.append(tab + "  caPubs :");
				(caPubs).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   caPubs : null\n");
			if (response != null)
			{
				sb.append(tab + "  response :");
				(response).toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   response : null\n");
		}
		
		public virtual CertRepMessage setCaPubs(CaPubs caPubs)
		{
			this.caPubs = caPubs;
			return this;
		}
		
		public virtual CaPubs getCaPubs()
		{
			return this.caPubs;
		}
		
		public virtual bool hasCaPubs()
		{
			return (caPubs != null) ? true : false;
		}
		
		public virtual CertRepMessage removeCaPubs()
		{
			caPubs = null;
			return this;
		}
		
		public virtual CertRepMessage setResponse(Response response)
		{
			if (response == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em response");
			this.response = response;
			return this;
		}
		
		public virtual Response getResponse()
		{
			return this.response;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual  void  accept(PKIXCMPVisitor visitor)
		{
			visitor.visit(this);
		}
		#endregion Metodos
	}
}
