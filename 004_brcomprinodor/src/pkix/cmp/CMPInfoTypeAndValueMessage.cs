using System;
using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.pkix.cmp;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.x509;


namespace br.com.prinodor.pkix.cmp
{
	
	/// <summary>class that simply implements a getBody that returns a PKIBody
	/// that contains General Info, and also parses such a body
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.InfoTypeAndValue">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.cmp.asn1.PKIBody">
	/// </seealso>
	public abstract class CMPInfoTypeAndValueMessage:CMPMessage
	{
		/// <summary>
		/// Never null: both constructors and decodeBody assign it, and the setter rejects null.
		/// </summary>
		private CMPGeneralInfo generalInfo;
		
		/// <summary> constructor
		/// </summary>
		/// <param name="type">the type of the message
		/// </param>
		/// <throws>  IllegalArgumentException if type is negative </throws>
		public CMPInfoTypeAndValueMessage(int type):base(type)
		{
			// Starts empty so callers can add infos later through getGeneralInfo.
			generalInfo = new CMPGeneralInfo();
		}
		
		/// <summary> constructor
		/// initializes the data of the message with the passed CMPInfo
		/// plus the one from CMPGeneralInfo.
		/// 
		/// Use this constructor when sending certificate request and response, since
		/// the sender has to specify the infoType that the recipient has to use to 
		/// decode the body of the message
		/// </summary>
		/// <param name="type">the type of the message
		/// </param>
		/// <param name="info">the CMPInfo used to initialize
		/// the generalInfo data in the body of the message
		/// </param>
		/// <throws>  IllegalArgumentException if type is negative </throws>
		/// <throws>  NullPointerException if the <b>info</b> parameter was null </throws>
		public CMPInfoTypeAndValueMessage(int type, CMPInfo info):base(type)
		{
			generalInfo = new CMPGeneralInfo();
			// Only the given info is added. Callers can add more through getGeneralInfo before the
			// body is built.
			generalInfo.addInfo(info);
		}
		
		/// <summary>Implementation of the abstract CMPMessage.getBody() method.</summary>
		/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage.getBody(CMPProviderConfiguration)">
		/// </seealso>
		/// <summary>Creates the empty container of the body type of the subclass.</summary>
		public abstract GeneralInfo createGeneralInfo();
		
		/// <summary>Puts the filled container into the body choice of the subclass.</summary>
		public abstract void  fillPKIBody(PKIBody body, GeneralInfo gi);
		
		public override PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			//set the generalInfo for the body
			GeneralInfo gi = createGeneralInfo();
			// The infos held now are copied into gi before fillPKIBody places it in the body.
			// Changes made after getBody returns do not reach that body.
			generalInfo.getGeneralInfo(gi);
			
			//set the body
			PKIBody body = new PKIBody();
			fillPKIBody(body, gi);
			
			return body;
		}
		
		/// <summary>Implementation of the abstract CMPMessage.decodeBody() method.</summary>
		/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage.decodeBody(PKIBody, CMPProviderConfiguration)">
		/// </seealso>
		public override void  decodeBody(PKIBody body, CMPProviderConfiguration providerConf)
		{
			Debug.checkParam(body != null, "body cannot be null");
			// The body is read as an ASN1Choice whose selected object must be a GeneralInfo. Any
			// other selection fails this cast.
			GeneralInfo gi = (GeneralInfo) ((ASN1Choice) body).get_Object();
			// Replaces the container instead of merging, so infos added before decoding are
			// dropped.
			generalInfo = new CMPGeneralInfo(gi);
		}
		/// <summary>Gets a CMPGeneralInfo object containing all the infos that will be
		/// held in the header of the message </summary>
		/// <returns> the generalInfo container
		/// </returns>
		public virtual CMPGeneralInfo getGeneralInfo()
		{
			return generalInfo;
		}
		
		/// <summary>Sets a CMPGeneralInfo object containing all the infos that will be
		/// held in the header of the message </summary>
		/// <param name="aGeneralInfo">
		/// </param>
		public virtual void  setGeneralInfo(CMPGeneralInfo aGeneralInfo)
		{
			Debug.checkParam(aGeneralInfo != null, "aGeneralInfo cannot be null");
			generalInfo = aGeneralInfo;
		}
		
		/// <summary>Implementation of the abstract CMPMessage.bodyToString() method.</summary>
		/// <seealso cref="br.com.prinodor.pkix.cmp.CMPMessage.bodyToString(java.lang.StringBuffer, String)">
		/// </seealso>
		public override void  bodyToString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("{\n");
			sb.append(tab + "\t");

            // Each info is printed one tab deeper than the braces around it.
            generalInfo.toString(sb, tab + "\t");
            sb.append('\n');
            sb.append(tab + "}");
		}
	}
}
