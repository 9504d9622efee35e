using System;

using ASN1Sequence = br.com.prinodor.asn1.ASN1Sequence;
using ASN1Object = br.com.prinodor.asn1.ASN1Object;

using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using Encoder = br.com.prinodor.asn1.Encoder;
using Decoder = br.com.prinodor.asn1.Decoder;
using SubjectPublicKeyInfo = br.com.prinodor.pkix.x509.exp.asn1.SubjectPublicKeyInfo;

namespace br.com.prinodor.pkix.crmf.asn1
{
	
	/// <summary> API para manipulação do Elemento POPOSigningKeyInput definido como : <p />
	/// 
	/// <p />
	/// 
	/// POPOSigningKeyInput ::= SEQUENCE {
	/// authInfo            CHOICE { 
	/// sender              [0] GeneralName, 
	/// publicKeyMAC        PKMACValue },
	/// publicKey           SubjectPublicKeyInfo }   <p />
	/// 
	/// </summary>
	
	public partial class POPOSigningKeyInput:ASN1Sequence
	{
		private AuthInfo authInfo;
		private SubjectPublicKeyInfo publicKey;
		
		/// <summary>
		/// authInfo is sized before publicKey, the order encodeContent writes them; the sum is the
		/// content length.
		/// </summary>
		public override void  recalculateContentSize(Encoder encoder)
		{
			int contentSize = 0;
			
			if (authInfo == null)
				throw new System.SystemException("Campo authInfo nao pode ser nulo");
			
			authInfo._recalculateSize(encoder);
			contentSize += authInfo.get_Size();
			
			if (publicKey == null)
				throw new System.SystemException("Campo publicKey nao pode ser nulo");
			
			publicKey._recalculateSize(encoder);
			contentSize += publicKey.get_Size();
			
			set_ContentSize(contentSize);
		}
		
		/// <summary>
		/// Both fields are required, and a null field stops encoding with an EncodingException.
		/// </summary>
		public override void  encodeContent(Encoder encoder)
		{
			if (authInfo == null)
				throw new EncodingException("Campo authInfo nao pode ser nulo");
			
			authInfo._encode(encoder);
			
			if (publicKey == null)
				throw new EncodingException("Campo publicKey nao pode ser nulo");
			
			publicKey._encode(encoder);
			
		}
		
		/// <summary>
		/// Neither field is optional, so both are decoded in fixed order with no peek at the tag.
		/// </summary>
		public override void  decodeContent(Decoder decoder, int length)
		{
			// An existing instance is reused rather than replaced.
			if (authInfo == null)
				authInfo = new AuthInfo();
			authInfo._decode(decoder);
			
			
			if (publicKey == null)
				publicKey = new SubjectPublicKeyInfo();
			publicKey._decode(decoder);
			
		}
		
		/// <summary>
		/// A null field prints as null instead of throwing.
		/// </summary>
		public override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append(tab + "[seq POPOSigningKeyInput : \n");
			if (authInfo != null)
			{
				sb.append(tab + "  authInfo :");
				authInfo.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   authInfo : null\n");
			
			if (publicKey != null)
			{
				sb.append(tab + "  publicKey :");
				publicKey.toString(tab + "  ", sb);
				sb.append('\n');
			}
			else
				sb.append(tab + "   publicKey : null\n");
		}
		
		/// <summary> Método para atribuição do valor do campo authInfo. <p />
		/// <p />
		/// 
		/// authInfo            CHOICE { 
		/// sender              [0] GeneralName, 
		/// publicKeyMAC        PKMACValue } <p />
		/// 
		/// 
		/// </summary>
		/// <param name="authInfo">
		/// 
		/// </param>
		/// <returns>
		/// </returns>
		/// <exception cref="IllegalArgumentException">
		/// 	quando o valor em authInfo for null.
		/// </exception>
		
		virtual public POPOSigningKeyInput setAuthInfo(AuthInfo authInfo)
		{
			if (authInfo == null)
				throw new System.ArgumentException("Valor nulo nao aceito em authInfo");
			this.authInfo = authInfo;
			return this;
		}
		
		
		/// <summary> Método para obtenção do valor do campo authInfo. Os vaores possíveis em authInfo
		/// são:  <p />
		/// <p />
		/// 
		/// authInfo            CHOICE { 
		/// sender              [0] GeneralName, 
		/// publicKeyMAC        PKMACValue } <p />
		/// 
		/// <p />
		/// 
		/// </summary>
		/// <returns> um valor do tipo AuthInfo com o valor de authInfo
		/// 
		/// </returns>
		/// <seealso cref="AuthInfo">
		/// </seealso>
		
		virtual public AuthInfo getAuthInfo()
		{
			return authInfo;
		}

        /// <summary> Método para atribuição do valor do campo publicKey. <p />
        /// <p />
        /// 
        /// publicKey            SubjectPublicKeyInfo <p />
        /// 
        /// 
        /// </summary>
        /// <param name="publicKey">
        /// 
        /// </param>
        /// <returns>
        /// </returns>
        /// <exception cref="IllegalArgumentException">
        /// 	quando o valor em publicKey for null.
        /// </exception>

        virtual public POPOSigningKeyInput setPublicKey(SubjectPublicKeyInfo publicKey)
        {
            if (publicKey == null)
                throw new System.ArgumentException("Valor nulo nao aceito em publicKey");
            this.publicKey = publicKey;
            return this;
        }


        /// <summary> Método para obtenção do valor do campo publicKey. Os vaores possíveis em publicKey
        /// são:  <p />
        /// <p />
        /// 
        /// publicKey            SubjectPublicKeyInfo <p />
        /// 
        /// <p />
        /// 
        /// </summary>
        /// <returns> um valor do tipo SubjectPublicKeyInfo com o valor de publicKey
        /// 
        /// </returns>
        /// <seealso cref="SubjectPublicKeyInfo">
        /// </seealso>

        virtual public SubjectPublicKeyInfo getPublicKey()
        {
            return publicKey;
        }
		
		/// <remarks> Visitor para POPOSigningKeyInput
		/// </remarks>
		/// <throws>  VisitorException </throws>
		
		virtual public void  accept(PKIXCRMFVisitor visitor)
		{
			visitor.visit(this);
		}
	}
}
