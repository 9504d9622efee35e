using System;

using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using ASN1Object = br.com.prinodor.asn1.ASN1Object;
using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;

namespace br.com.prinodor.pkix.crmf.asn1
{
	
	/// <summary> API para manipulação do Elemento SinglePubInfo definido como : <p />
	/// 
	/// <p />
	/// 
	/// SinglePubInfo ::= SEQUENCE { 
	/// pubMethod    INTEGER {
	/// dontCare    (0),
	/// x500        (1),
	/// web         (2),
	/// ldap        (3) }, 
	/// pubLocation  GeneralName OPTIONAL } <p />
	/// 
	/// </summary>
	
	public partial class SinglePubInfo:ASN1Sequence
	{
		private br.com.prinodor.asn1.ASN1Integer pubMethod;
		private br.com.prinodor.pkix.x509.imp.asn1.GeneralName pubLocation;
		private static readonly br.com.prinodor.pkix.x509.imp.asn1.GeneralName PUB_LOCATION_PROTO = new br.com.prinodor.pkix.x509.imp.asn1.GeneralName();
		
		/// <summary>
		/// pubLocation is counted only when present, matching encodeContent, which skips it when
		/// null.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			
			if (pubMethod == null)
				throw new System.SystemException("Campo pubMethod nao pode ser nulo");
			
			pubMethod._recalculateSize(encoder);
			contentSize += pubMethod.get_Size();
			
			if (pubLocation != null)
			{
				pubLocation._recalculateSize(encoder);
				contentSize += pubLocation.get_Size();
			}
			
			set_ContentSize(contentSize);
		}
		
		public override void  encodeContent(Encoder encoder)
		{
			if (pubMethod == null)
				throw new EncodingException("Campo pubMethod nao pode ser nulo");
			
			pubMethod._encode(encoder);
			
			if (pubLocation != null)
				pubLocation._encode(encoder);
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			// currPos is the absolute offset where this sequence's content ends. It is used to
			// detect that the optional pubLocation is missing.
			int currPos = decoder.getPosition() + length;
			
			if (pubMethod == null)
				pubMethod = new br.com.prinodor.asn1.ASN1Integer();
			pubMethod._decode(decoder);
			
			
			// pubLocation is absent when the content end has been reached for a definite length
			// (length >= 0), or when an end-of-content tag follows for an indefinite length.
			if ((length >= 0 && decoder.getPosition() >= currPos) || (decoder.peekTag().Equals(br.com.prinodor.asn1.ASN1Constants.END_OF_CONTENT_TAG)))
				pubLocation = null;
			else if (PUB_LOCATION_PROTO.hasTag(decoder.peekTag()))
			{
				if (pubLocation == null)
					pubLocation = new br.com.prinodor.pkix.x509.imp.asn1.GeneralName();
				pubLocation._decode(decoder);
			}
			else
				pubLocation = null;
		}
		
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq SinglePubInfo : \n");
			if (pubMethod != null)
			{
				sb.append(tab + "  pubMethod :");
				pubMethod.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   pubMethod : null\n");
			
			if (pubLocation != null)
			{
				sb.append(tab + "  pubLocation :");
				pubLocation.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   pubLocation : null\n");
		}
		
		/// <summary> Método para atribuição do valor do campo pubMethod. <p />
		/// <p />
		/// 
		/// pubMethod    INTEGER {
		/// dontCare    (0),
		/// x500        (1),
		/// web         (2),
		/// ldap        (3) } <p />
		/// 
		/// </summary>
		/// <param name="pubMethod">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em pubMethod for null.
		/// </exception>
		
		virtual public SinglePubInfo setPubMethod(br.com.prinodor.asn1.ASN1Integer pubMethod)
		{
			if (pubMethod == null)
				throw new System.ArgumentException("Valor nulo nao aceito em pubMethod");
			// Only the value is copied into a new ASN1Integer, so the caller's object is not
			// shared.
			this.pubMethod = new br.com.prinodor.asn1.ASN1Integer(pubMethod.getValue());
			return this;
		}
		
		/// <summary> Método para atribuição do valor do campo pubMethod. <p />
		/// <p />
		/// 
		/// pubMethod    INTEGER {
		/// dontCare    (0),
		/// x500        (1),
		/// web         (2),
		/// ldap        (3) } <p />
		/// 
		/// </summary>
		/// <param name="pubMethod">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em pubMethod for null.
		/// </exception>
		
		virtual public SinglePubInfo setPubMethod(br.com.prinodor.math.BigInteger pubMethod)
		{
			if (pubMethod == null)
				throw new System.ArgumentException("Valor nulo nao aceito em pubMethod");
			this.pubMethod = new br.com.prinodor.asn1.ASN1Integer(pubMethod);
			return this;
		}
		
		/// <summary> Método para atribuição do valor do campo pubMethod. <p />
		/// <p />
		/// 
		/// pubMethod    INTEGER {
		/// dontCare    (0),
		/// x500        (1),
		/// web         (2),
		/// ldap        (3) } <p />
		/// 
		/// 
		/// </summary>
		/// <returns>
		/// </returns>
		
		virtual public SinglePubInfo setPubMethod(long pubMethod)
		{
			// Any long is accepted; values outside 0 to 3 are not rejected here.
			this.pubMethod = new br.com.prinodor.asn1.ASN1Integer(pubMethod);
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo pubMethod. Os vaores possíveis em pubMethod
		/// são:  <p />
		/// <p />
		/// 
		/// pubMethod    INTEGER {
		/// dontCare    (0),
		/// x500        (1),
		/// web         (2),
		/// ldap        (3) } <p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo br.com.prinodor.asn1.ASN1Integer com o valor de pubMethod
		/// 
		/// </returns>
		
		virtual public br.com.prinodor.asn1.ASN1Integer getPubMethod()
		{
			return pubMethod;
		}
		
		/// <summary> Método para atribuição do valor do campo pubLocation. <p />
		/// <p />
		/// 
		/// pubLocation  GeneralName OPTIONAL<p />
		/// 
		/// 
		/// </summary>
		/// <param name="pubLocation">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		
		
		virtual public SinglePubInfo setPubLocation(br.com.prinodor.pkix.x509.imp.asn1.GeneralName pubLocation)
		{
			
			// null is allowed because the field is OPTIONAL; it is the same as removePubLocation.
			this.pubLocation = pubLocation;
			return this;
		}
		
		/// <summary> Método para obtenção do valor do campo pubLocation. Os vaores possíveis em pubLocation
		/// são:  <p />
		/// <p />
		/// 
		/// pubLocation  GeneralName OPTIONAL<p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo br.com.prinodor.pkix.x509.imp.asn1.GeneralName com o valor de pubLocation
		/// 
		/// </returns>
		
		virtual public br.com.prinodor.pkix.x509.imp.asn1.GeneralName getPubLocation()
		{
			return pubLocation;
		}
		
		/// <remarks> Verifica se o campo pubLocation da sequencia foi preenchido.
		/// 
		/// </remarks>
		/// <returns> um boolean indicando se ha um valor em pubLocation
		/// 
		/// </returns>
		
		
		virtual public bool hasPubLocation()
		{
			return (pubLocation != null)?true:false;
		}
		
		
		/// <summary> Remove o valor do campo pubLocation da sequencia.
		/// 
		/// </summary>
		/// <returns> a sequencia com o campo removido.
		/// 
		/// </returns>
		
		virtual public SinglePubInfo removePubLocation()
		{
			pubLocation = null;
			return this;
		}
		/// <remarks> Visitor para SinglePubInfo
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
