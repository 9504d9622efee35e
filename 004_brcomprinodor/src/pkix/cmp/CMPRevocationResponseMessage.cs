using br.com.prinodor.asn1;
using br.com.prinodor.debug;
using br.com.prinodor.jca;
using br.com.prinodor.math;
using br.com.prinodor.misc;
using br.com.prinodor.pkix.cmp.asn1;
using br.com.prinodor.pkix.crmf.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp;
using java.lang;
using java.security.cert;
using java.util;
using org.apache.log4j;
using com.ms.vjsharp.cor;
namespace br.com.prinodor.pkix.cmp{
	/// <remarks> 
	/// Represents a 
	/// <code>RevocationResponseMessage</code>
	/// .
	/// </remarks>
	/// <version>$Revision: 1.13 $</version>
	public class CMPRevocationResponseMessage:CMPMessage {
		private List crls;
		private BigInteger[] serialNumbers;
		private X509GeneralName issuer;
		private CMPStatusInfo[] status;
		/// <param name="providerConf"/>
		/// <exception cref="br.com.prinodor.pkix.cmp.CMPException"/>
		[JavaFlags(0x4)] 
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		public override PKIBody getBody(CMPProviderConfiguration providerConf){
			RevRepContent rp = new RevRepContent();
			Status sk = new Status();
			// The body always carries one status entry per element of status, in the same order;
			// status must be set (default constructor leaves it null, so this loop would throw).
			for(int i = 0; i < status.Length; i++)
				sk.add(status[i].getStatusInfo());
			rp.setStatus(sk);
			// Issuer and serial numbers travel together: both null omits revCerts, both set writes
			// them, one without the other is rejected below.
			if(issuer != null || serialNumbers != null){
				if(issuer != null && serialNumbers != null){
					RevCerts certs = new RevCerts();
					// Every CertId reuses the same issuer, so one reply can only name certificates
					// of a single issuer; one serial number gives one CertId.
					for(int j = 0; j < serialNumbers.Length; j++){
						CertId ci = new CertId();
						{
							try{
								ci.setIssuer(issuer.getGeneralName());
							}
							catch(X509Exception cause){
								throw new CMPException(cause);
							}
						}
						ci.setSerialNumber(serialNumbers[j]);
						certs.add(ci);
					}
					rp.setRevCerts(certs);
				}
				else throw new CMPException("either issuer and serialNumbers are presente or none are");
			}
			// An empty CRL list omits the crls field entirely rather than writing an empty
			// sequence.
			if(crls.size() > 0){
				Crls asnCrl = new Crls();
				Iterator it = crls.iterator();
				while(it.hasNext()){
					{
						try{
							// Each stored CRL is converted to the library's own form before
							// encoding; a conversion failure aborts the whole body with a
							// CMPException.
							asnCrl.add(Tools.convertCRL((X509CRL)it.next()).getCertificateList());
						}
						catch(X509Exception cause){
							throw new CMPException("Error encoding crl", cause);
						}
					}
				}
				rp.setCrls(asnCrl);
			}
			PKIBody pkiBody = new PKIBody();
			pkiBody.setRp(rp);
			return pkiBody;
		}
		/// <param name="body"/>
		/// <exception cref="br.com.prinodor.pkix.cmp.CMPException"/>
		[JavaThrownExceptions("1;br/com/prinodor/pkix/cmp/CMPException;")]
		[JavaFlags(0x4)] 
		public override void decodeBody(PKIBody body, CMPProviderConfiguration providerConf){
			Debug.checkParam(body != null, "body cannot be null");
			RevRepContent rp = body.getRp();
			// Decoding replaces the statuses wholesale, keeping the order of the encoded sequence.
			status = new CMPStatusInfo[rp.getStatus().size()];
			for(int j = 0; j < status.Length; j++)
				status[j] = new CMPStatusInfo(rp.getStatus().get(j));
			// The issuer is taken from the first CertId only; issuers of later entries are not
			// read, matching how getBody writes a single issuer for all.
			if(rp.hasRevCerts() && rp.getRevCerts().size() > 0){
				try{
					this.issuer = X509GeneralName.getInstance(rp.getRevCerts().get(0).getIssuer());
				}
				catch(X509Exception cause){
					throw new CMPException(cause);
				}
				// Serial numbers are kept in encoded order, so index i pairs with status and
				// CertId i as the peer sent them.
				this.serialNumbers = new BigInteger[rp.getRevCerts().size()];
				for(int i = 0; i < serialNumbers.Length; i++)
					serialNumbers[i] = rp.getRevCerts().get(i).getSerialNumber().getValue();
			}
			if(rp.hasCrls()){
				{
					for(int i = 0; i < rp.getCrls().size(); i++){
						{
							try{
								// Decoded CRLs are appended to any already added with addCRL, not
								// substituted for them.
								crls.add(new X509CRLImpl(rp.getCrls().get(i)));
							}
							catch(X509Exception cause){
								throw new CMPException(cause);
							}
						}
					}
				}
			}
		}
		/// <summary>Creates an empty <code>RevocationResponseMessage</code>.</summary>
		/// <remarks>Creates an empty <code>RevocationResponseMessage</code>.</remarks>
		public CMPRevocationResponseMessage() : base(CMPMessageType.TYPE_REVOCATIONRESPONSE) {
			// The list is created in every constructor so getBody, getCRLs and bodyToString can
			// call crls.size() without a null check.
			crls = new ArrayList();
		}
		/// <summary>Creates a <code>RevocationResponseMessage</code> with the given statuses.</summary>
		/// <param name="status">the Status in this message</param>
		/// <exception cref="NullPointerException">If status equals null</exception>
		/// <remarks>Creates a <code>RevocationResponseMessage</code> with the given statuses.</remarks>
		public CMPRevocationResponseMessage(CMPStatusInfo[] status) : base(CMPMessageType.TYPE_REVOCATIONRESPONSE) {
			crls = new ArrayList();
			Debug.checkParam(status != null, "status cannot be null");
			this.status = status;
		}
		/// <summary>
		/// Creates a <code>RevocationResponseMessage</code> with the given statuses
		/// issuer and serial numbers.
		/// </summary>
		/// <remarks>
		/// Creates a <code>RevocationResponseMessage</code> with the given statuses
		/// issuer and serial numbers.
		/// </remarks>
		/// <param name="status">the Status in this message</param>
		/// <param name="issuer">Issuer of the revoked certificate</param>
		/// <param name="serialNumbers">the serial number of the revoked certificates</param>
		/// <exception cref="NullPointerException">If status,issuer or serial numbers equals null</exception>
		public CMPRevocationResponseMessage(CMPStatusInfo[] status, X509GeneralName issuer, BigInteger[] serialNumbers) : base(CMPMessageType.TYPE_REVOCATIONRESPONSE) {
			crls = new ArrayList();
			Debug.checkParam(status != null, "status cannot be null");
			Debug.checkParam(issuer != null, "issuer cannot be null");
			Debug.checkParam(serialNumbers != null, "serialNumbers cannot be null");
			this.status = status;
			this.issuer = issuer;
			this.serialNumbers = serialNumbers;
		}
		/// <summary>
		/// Permite adicionar uma nova CRL a sequencia de CRLs que podem ser enviadas
		/// na mensagem RevocationResponse
		/// </summary>
		/// <param name="crl">Nova CRL a ser acrescentada</param>
		public virtual void addCRL(X509CRL crl){
			Debug.checkParam(crl != null, "crl cannot be null");
			// Duplicates are not filtered; the same CRL added twice is encoded twice.
			crls.add((object)crl);
		}
		/// <summary>Retrieves the crls in this message</summary>
		/// <returns>crls which is an array of CRLs</returns>
		/// <remarks>Retrieves the crls in this message</remarks>
		public virtual X509CRL[] getCRLs(){
			{
				// Returns a fresh array, so changing it does not alter the message's CRL list.
				X509CRL[] crlArray = new X509CRL[crls.size()];
				for(int i = 0; i < crlArray.Length; i++)
					crlArray[i] = (X509CRL)crls.get(i);
				return crlArray;
			}
		}
		/// <summary>Retrieves the status in this message</summary>
		/// <returns>status of the message</returns>
		/// <remarks>Retrieves the status in this message</remarks>
		public virtual CMPStatusInfo[] getStatusInfo(){
			// The stored array itself is returned; changes to its elements affect the next
			// encoding.
			return status;
		}
		/// <summary>Retrieves the issuer name in this message</summary>
		/// <returns>issuer of the message</returns>
		/// <remarks>Retrieves the issuer name in this message</remarks>
		public virtual X509GeneralName getIssuer(){
			return issuer;
		}
		/// <summary>Retrieves the serial numbers in this message</summary>
		/// <returns>Retrieves the serial numbers in this message</returns>
		/// <remarks>Retrieves the serial numbers in this message</remarks>
		public virtual BigInteger[] getSerialNumbers(){
			return serialNumbers;
		}
		/// <exception cref="NullPointerException"/>
		[JavaFlags(0x4)] 
		public override void bodyToString(StringBuffer sb, string tab){
			Debug.checkParam(sb != null, "sb cannot be null");
			Debug.checkParam(tab != null, "tab cannot be null");
			sb.append("{\n");
			if(issuer != null)
				sb.append(tab + "\tissuer:" + issuer + "\n");
			for(int i = 0; i < status.Length; i++){
				sb.append(tab + "\t\tstatus :");
				status[i].toString(sb, tab + "\t\t");
				sb.append(('\n'));
			}
			if(serialNumbers != null){
				for(int i = 0; i < serialNumbers.Length; i++)
					sb.append(tab + "\tserial number:" + serialNumbers[i] + "\n");
			}
			if(crls != null && crls.size() > 0){
				sb.append(tab + "\tcrls {\n");
				// Each CRL is printed as a braced block: the body writes the opening brace, the
				// update clause prints the CRL and the closing brace.
				for(Iterator it = crls.iterator(); it.hasNext(); Tools.printIndented(it.next(), sb, tab + "\t\t"), sb.append(tab + "\t\t}\n"))
					sb.append(tab + "\t\t{\n");
				sb.append(tab + "\t}\n");
			}
			sb.append(tab + "}");
		}
	}
}
