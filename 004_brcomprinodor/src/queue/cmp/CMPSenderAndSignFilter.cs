/*
 * Stamps each passing CMP message with a configured sender identity, adds signature protection
 * using that identity's private key, re-encodes the message and forwards the result to a target
 * write end as a new queue message. The identity comes from a SenderAndSignKeyFactory, which is
 * either supplied directly or built by the first constructor from a certificate and a private key.
 * The decoded message object of the incoming queue message is changed in place before encoding.
 */
using System;

namespace br.com.prinodor.queue.cmp
{
	/// <remarks>
	/// Queue message filter that can be used to set the 
	/// sender of a CMP message that must be signed. Useful for letting 
	/// the router know where the messages are coming from so that the router 
	/// can route the responses correctly.
	/// </remarks>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
	public class CMPSenderAndSignFilter:QueueWriteEnd{
        
		private readonly QueueWriteEnd target;
		private readonly SenderAndSignKeyFactory keyFact;
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(br.com.prinodor.queue.cmp.CMPSenderAndSignFilter));
        

		/// <summary>
		/// Takes the sender name from the certificate's subject DN. It takes the key id only when
		/// the certificate has extensions and one of them is a subject key identifier. Otherwise
		/// the key id stays null, and putMessage then leaves the header's key identifier as it was.
		/// </summary>
		public CMPSenderAndSignFilter(QueueWriteEnd target, br.com.prinodor.pkix.x509.X509CertificateImpl senderCert, java.security.PrivateKey senderPrivKey, System.String signProvider)
		{
			this.target = target;
			br.com.prinodor.pkix.x509.X509Extensions extensions = senderCert.getExtensions();
			sbyte[] senderKeyID = null;
			if (extensions != null){
				cat.debug((System.Object) "Certificado possui extensão");
				br.com.prinodor.pkix.x509.extns.X509SubjectKeyIdentifierExtension keyId = (br.com.prinodor.pkix.x509.extns.X509SubjectKeyIdentifierExtension) extensions.getExtension(br.com.prinodor.pkix.x509.extns.X509SubjectKeyIdentifierExtension.OID);
				if (keyId != null)
					senderKeyID = keyId.getKeyId();
			}
			keyFact = new CMPSenderAndSignFilter.SimpleSenderAndSignKeyFactory(senderCert.getSubjectDN(), senderPrivKey, senderKeyID, signProvider);
		}
		
		public CMPSenderAndSignFilter(QueueWriteEnd target, SenderAndSignKeyFactory keyFact)
		{
			this.target = target;
			this.keyFact = keyFact;
		}
		
		public virtual void  putMessage(QueueMessage msg){
			CMPQueueMessage cmpq = (CMPQueueMessage) msg;
			br.com.prinodor.pkix.cmp.CMPMessage cmp = cmpq.getDecodedMessage();
			// The header fields are set before the protection is added and the message is encoded,
			// so the encoding produced below carries them.
			cmp.getHeader().setSender((br.com.prinodor.pkix.x509.imp.X509GeneralName) new br.com.prinodor.pkix.x509.imp.X509DirectoryName(this.keyFact.getSender()));
			if (this.keyFact.getSenderKeyIdentifier() != null)
				cmp.getHeader().setSenderKeyIdentifier(this.keyFact.getSenderKeyIdentifier());
			// The signature algorithm is fixed to SHA1withRSA whatever the key factory holds, so
			// the private key must be an RSA key.
			cmp.setProtection((br.com.prinodor.pkix.cmp.CMPProtection) new br.com.prinodor.pkix.cmp.CMPSignatureProtection(this.keyFact.getPrivateKey(), "SHA1withRSA"));
			try{
				br.com.prinodor.pkix.cmp.CMPProviderConfiguration cpc = new br.com.prinodor.pkix.cmp.CMPProviderConfiguration();
				System.String sp = this.keyFact.getSignProvider();
				// Without a provider name, the configuration keeps the signature factory it was
				// created with.
				if (sp != null)
					cpc.setSigProtSignatureFactory((br.com.prinodor.providerconf.SignatureFactory) new br.com.prinodor.providerconf.SimpleSignatureFactory(sp));
				sbyte[] enc = cmp.getEncoded(cpc);
				// A new queue message is built from the signed encoding, so its id is computed
				// again from the sender nonce. The incoming queue message's encodedMessage still
				// holds the bytes from before signing.
				this.target.putMessage((QueueMessage) new CMPQueueMessage(cmp, enc));
			}
			catch(br.com.prinodor.pkix.cmp.CMPException cmpe){
				// Encoding failures are logged together with the message and rethrown as
				// RuntimeException, so callers see an unchecked failure.
				cat.error((System.Object) (new System.Text.StringBuilder().Append("Error encoding signed message:") .Append((System.Object) cmp)).ToString(), (java.lang.Throwable) cmpe);
				throw new java.lang.RuntimeException((String) (new System.Text.StringBuilder().Append("Error encoding message :").Append((System.Object) cmpe)).ToString());
			}
		}
		
		/// <summary>
		/// Reports the target's name, so the filter goes by the name of the write end it feeds.
		/// </summary>
		public virtual System.String getName(){
			return this.target.getName();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		/// <summary>
		/// Fixed holder for the four values given to its constructor. senderKeyID may be null,
		/// which putMessage treats as absent; signProvider may also be null, in which case
		/// putMessage uses the configuration's default signature factory.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/cmp/SenderAndSignKeyFactory;"), global::com.ms.vjsharp.cor.JavaFlags(42)] 
		private class SimpleSenderAndSignKeyFactory: SenderAndSignKeyFactory{
            
			private readonly java.security.Principal sender;
			private readonly java.security.PrivateKey senderPrivKey;
			private readonly System.String signProvider;
			private readonly sbyte[] senderKeyID;
            

			public SimpleSenderAndSignKeyFactory(java.security.Principal sender, java.security.PrivateKey senderPrivKey, sbyte[] senderKeyID, System.String signProvider)
			{
				this.sender = sender;
				this.senderPrivKey = senderPrivKey;
				this.signProvider = signProvider;
				this.senderKeyID = senderKeyID;
			}
			public virtual java.security.Principal getSender(){
				return this.sender;
			}
			
			public virtual java.security.PrivateKey getPrivateKey(){
				return this.senderPrivKey;
			}
			
			public virtual System.String getSignProvider(){
				return this.signProvider;
			}
			
			public virtual sbyte[] getSenderKeyIdentifier(){
				return this.senderKeyID;
			}
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			public virtual object MemberwiseClone(){
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString(){
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
