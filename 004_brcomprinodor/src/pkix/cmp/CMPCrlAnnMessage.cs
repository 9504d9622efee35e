/*
 * CRL announcement message. It keeps X509CRL objects in a HashSet. getBody converts each one with
 * Tools.convertCRL into a CertificateList of a CRLAnnContent, and decodeBody parses each received
 * CertificateList into an X509CRLImpl added to the same set. Because it is a set, CRLs that
 * compare equal are kept once, and iteration follows the set's order, not the order the CRLs were
 * added.
 */
namespace br.com.prinodor.pkix.cmp
{
	
	public class CMPCrlAnnMessage : CMPMessage
	{
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public override br.com.prinodor.pkix.cmp.asn1.PKIBody getBody(CMPProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.cmp.asn1.PKIBody body = new br.com.prinodor.pkix.cmp.asn1.PKIBody();
			br.com.prinodor.pkix.cmp.asn1.CRLAnnContent content = new br.com.prinodor.pkix.cmp.asn1.CRLAnnContent();
			// The first CRL that cannot be converted aborts with CMPException, so no partial body
			// is returned.
			for (global::java.util.Iterator it = iterator(); it.hasNext(); )
			{
				try
				{
					content.add(br.com.prinodor.pkix.cmp.Tools.convertCRL((global::java.security.cert.X509CRL) it.next()).getCertificateList());
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new CMPException("Error encoding certificate list", e);
				}
			}
			body.setCrlann(content);
			return body;
		}
		
		/// <summary>
		/// Reads every CertificateList of the announcement; the first one that cannot be read
		/// aborts the decoding with CMPException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(new System.String[]{"1;br/com/prinodor/pkix/cmp/CMPException;"})]
		public override void  decodeBody(br.com.prinodor.pkix.cmp.asn1.PKIBody body, CMPProviderConfiguration providerConf)
		{
			global::br.com.prinodor.debug.Debug.checkParam(body != null, "body cannot be null");
			br.com.prinodor.pkix.cmp.asn1.CRLAnnContent content = body.getCrlann();
			for (int i = 0; i < content.size(); i++)
			{
				try
				{
					// Decoded CRLs are added to the existing set, so decoding merges with any CRLs
					// already added through addCRL.
					crls.add(new br.com.prinodor.pkix.x509.X509CRLImpl(content.get(i)));
				}
				catch (br.com.prinodor.pkix.x509.X509Exception e)
				{
					throw new CMPException("Error decoding certificate list", e);
				}
			}
		}
		
		/// <summary>
		/// Shared by addCRL, decodeBody, getBody, getCRLs and bodyToString.
		/// </summary>
		private global::java.util.Set crls;
		
		public CMPCrlAnnMessage() : base( CRL_ANNOUNCEMENT)
		{
			crls = new global::java.util.HashSet();
		}
		
		public virtual void  addCRL(global::java.security.cert.X509CRL crl)
		{
			if (global::br.com.prinodor.debug.Debug.ENABLE_CHECK_PARAM)
			{
				global::br.com.prinodor.debug.Debug.checkParam(crl != null, "crl cannot be null");
			}
			
			crls.add(crl);
		}
		
		public virtual global::java.security.cert.X509CRL[] getCRLs()
		{
			int size = this.size();
			global::java.security.cert.X509CRL[] crls;
			if (size >= 0)
			{
				crls = new global::java.security.cert.X509CRL[size];
			}
			else
			{
				throw new global::java.lang.NegativeArraySizeException();
			}
			global::java.util.Iterator it = this.iterator();
			for (int i = 0; i < crls.Length; i++)
			{
				crls[i] = (global::java.security.cert.X509CRL) it.next();
			}
			return crls;
		}
		
		public virtual int size()
		{
			return crls.size();
		}
		
		public virtual global::java.util.Iterator iterator()
		{
			return crls.iterator();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x4)]
		public override void  bodyToString(global::java.lang.StringBuffer sb, global::System.String tab)
		{
			// Each CRL is printed as its own crl block, one tab deeper than the message.
			sb.append("{\n");
			for (global::java.util.Iterator it = iterator(); it.hasNext(); )
			{
				sb.append(tab + "\tcrl {\n");
				br.com.prinodor.pkix.cmp.Tools.printIndented(it.next(), sb, tab + "\t");
				sb.append(tab + "\t}\n");
			}
			sb.append(tab + "}");
		}
	}
}
