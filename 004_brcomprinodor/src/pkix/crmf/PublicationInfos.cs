using System;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	/// <summary>
	/// Where and whether the certificate is to be published:
	/// <PRE>
	/// PKIPublicationInfo ::= SEQUENCE {
	///     action     INTEGER { dontPublish (0), pleasePublish (1) },
	///     pubInfos   SEQUENCE SIZE (1..MAX) OF SinglePubInfo OPTIONAL }
	/// SinglePubInfo ::= SEQUENCE {
	///     pubMethod  INTEGER { dontCare (0), x500 (1), web (2), ldap (3) },
	///     pubLocation GeneralName OPTIONAL }
	/// </PRE>
	/// </summary>
	public class PublicationInfos
	{
		public const int DONT_PUBLISH = 0;
		public const int PLEASE_PUBLISH = 1;
		
		private int action;
		private java.util.List pubInfos;
		
		public PublicationInfos(int action)
		{
			this.action = action;
			this.pubInfos = new java.util.ArrayList();
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/crmf/CRMFException;")]
		public PublicationInfos(PKIPublicationInfo info) : this(0)
		{
			if (info == null)
				throw new CRMFException("info cannot be null");
			this.action = info.getAction().getValue().intValue();
			if (info.hasPubInfos())
			{
				PubInfos infos = info.getPubInfos();
				for (int i = 0; i < infos.size(); i++)
					pubInfos.add(infos.get(i));
			}
		}
		
		public virtual int getAction()
		{
			return action;
		}
		
		/// <summary>Adds a publication method, with its location when given (may be null).</summary>
		public virtual void  addPubInfo(int pubMethod, br.com.prinodor.pkix.x509.imp.asn1.GeneralName pubLocation)
		{
			SinglePubInfo info = new SinglePubInfo();
			info.setPubMethod(pubMethod);
			if (pubLocation != null)
				info.setPubLocation(pubLocation);
			pubInfos.add(info);
		}
		
		public virtual SinglePubInfo[] getPubInfos()
		{
			SinglePubInfo[] rval = new SinglePubInfo[pubInfos.size()];
			for (int i = 0; i < rval.Length; i++)
				rval[i] = (SinglePubInfo) pubInfos.get(i);
			return rval;
		}
		
		/// <summary>The ASN.1 form; pubInfos is left out when no method was added.</summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/crmf/CRMFException;br/com/prinodor/asn1/EncodingException;")]
		public virtual PKIPublicationInfo getPKIPublicationInfo()
		{
			PKIPublicationInfo info = new PKIPublicationInfo();
			info.setAction(action);
			if (pubInfos.size() > 0)
			{
				PubInfos infos = new PubInfos();
				for (int i = 0; i < pubInfos.size(); i++)
					infos.add((SinglePubInfo) pubInfos.get(i));
				info.setPubInfos(infos);
			}
			return info;
		}
		
		public override String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			sb.append("[PublicationInfos action:").append(action == PLEASE_PUBLISH ? "pleasePublish" : "dontPublish");
			for (int i = 0; i < pubInfos.size(); i++)
				sb.append("\n\t").append(pubInfos.get(i));
			sb.append("]");
			return sb.ToString();
		}
	}
}
