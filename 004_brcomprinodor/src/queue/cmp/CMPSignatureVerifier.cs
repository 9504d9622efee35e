/*
 * Filters messages in front of another queue write end by checking each message's signature. Each
 * incoming message is cast to a CMP message, and its protection is checked against a public key
 * that an authorizer picks from the sender's name. Only messages that pass verification are
 * forwarded to the target. Messages without protection are logged and dropped. Messages with no
 * key, a failed check or a CMPException are logged and passed to the optional invalid-message
 * handler.
 */
namespace br.com.prinodor.queue.cmp;

[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/QueueWriteEnd;")]
public class CMPSignatureVerifier : br.com.prinodor.queue.QueueWriteEnd
{
	/// <summary>
	/// Replaces the handler given at construction; with null, rejected messages are only logged.
	/// </summary>
	virtual public void  setHandler(CMPInvalidMessageHandler handler)
	{
		this.handler = handler;
	}
	
	private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(CMPSignatureVerifier));
	/// <summary>
	/// Downstream write end that receives verified messages and also supplies this object's name.
	/// </summary>
	private readonly br.com.prinodor.queue.QueueWriteEnd target;
	private br.com.prinodor.queue.cmp.CMPInvalidMessageHandler handler;
	/// <summary>
	/// Maps the sender's principal to the key used for verification; a null result makes the
	/// message count as invalid.
	/// </summary>
	private br.com.prinodor.queue.cmp.CMPSignatureVerifierAuthorizer authorizer;
	
	/// <summary>
	/// Delegates with a null handler, so rejected messages are only logged until setHandler is
	/// called.
	/// </summary>
	public CMPSignatureVerifier(br.com.prinodor.queue.QueueWriteEnd target, CMPSignatureVerifierAuthorizer authorizer) : this(target, authorizer, null)
	{
		
	}
	
	/// <summary>
	/// Wraps the single key in SimpleAuthorizer, so every sender is checked against that key.
	/// </summary>
	public CMPSignatureVerifier(br.com.prinodor.queue.QueueWriteEnd target, java.security.PublicKey pubKey) : this(target, new SimpleAuthorizer(pubKey), null)
	{
		
	}
	
	public CMPSignatureVerifier(br.com.prinodor.queue.QueueWriteEnd target, java.security.PublicKey pubKey, br.com.prinodor.queue.cmp.CMPInvalidMessageHandler handler) : this(target, new SimpleAuthorizer(pubKey), handler)
	{
	}
	
	public CMPSignatureVerifier(br.com.prinodor.queue.QueueWriteEnd target, br.com.prinodor.queue.cmp.CMPSignatureVerifierAuthorizer authorizer, br.com.prinodor.queue.cmp.CMPInvalidMessageHandler handler) : base()
	{
		this.target = target;
		this.authorizer = authorizer;
		this.handler = handler;
	}
	
	virtual public void  putMessage(br.com.prinodor.queue.QueueMessage msg)
	{
		// Any message that is not a CMPQueueMessage throws InvalidCastException here rather than
		// reaching the handler.
		br.com.prinodor.queue.cmp.CMPQueueMessage cmpmsg = (br.com.prinodor.queue.cmp.CMPQueueMessage) msg;
		br.com.prinodor.pkix.cmp.CMPMessage body = cmpmsg.getDecodedMessage();
		br.com.prinodor.pkix.cmp.CMPProtection protection = body.getProtection();
		if (protection == null)
		{
			cat.error("Missing protection");
			// Returns before the handler check, so an unprotected message leaves only this log
			// entry.
			return ;
		}
		// The header's sender must be an X509DirectoryName or the cast throws; its name is what
		// the authorizer is asked about.
		java.security.Principal principal = ((br.com.prinodor.pkix.x509.imp.X509DirectoryName) body.getHeader().getSender()).getName();
		// Only logs; key lookup and verification still run whatever the type value is.
		if (protection.getProtectionType() != 0)
		{
			cat.error("Invalid protection type :" + protection);
		}
		java.security.PublicKey pubKey = authorizer.authorize(principal);
		// Logs the key's encoded bytes as hex, or the text null when the authorizer returned no
		// key.
		cat.info("checking against public key :" + (pubKey != null ? br.com.prinodor.misc.Tools.toHex(((java.security.Key) pubKey).getEncoded()) : "null"));
		if (pubKey != null)
		{
			br.com.prinodor.pkix.cmp.CMPProtectionVerificationParameters parms = new SignatureVerificationParameters(this, pubKey);
			try
			{
				// On success the message goes to the target and the method returns without calling
				// the handler; a false result or a CMPException falls through to the handler
				// check.
				if (body.verify(parms))
				{
					target.putMessage(cmpmsg);
					return ;
				}
				else
				{
					cat.error("Could not validate signature for message :" + cmpmsg);
				}
			}
			catch (br.com.prinodor.pkix.cmp.CMPException e)
			{
				cat.error("Exception ocurred while validating message:" + cmpmsg, e);
			}
		}
		// Reached for a null key, a false verification or a verification exception.
		if (handler != null)
		{
			handler.handleInvalidMessage(cmpmsg);
		}
	}
	
	virtual public System.String getName()
	{
		return target.getName();
	}
	
	[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
	virtual public System.Object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	
	[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
	public override System.String ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
	[global::com.ms.vjsharp.cor.JavaFlags(0x2A)]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/queue/cmp/CMPSignatureVerifierAuthorizer;")]
	private class SimpleAuthorizer : br.com.prinodor.queue.cmp.CMPSignatureVerifierAuthorizer
	{
		private readonly java.security.PublicKey pubKey;
		
		public SimpleAuthorizer(java.security.PublicKey pubKey) : base()
		{
			
			this.pubKey = pubKey;
		}
		
		virtual public java.security.PublicKey authorize(java.security.Principal name)
		{
			return pubKey;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
		virtual public System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
	[global::com.ms.vjsharp.cor.JavaFlags(0x20)]
	[global::com.ms.vjsharp.cor.InnerAttribute()]
	public class SignatureVerificationParameters:br.com.prinodor.pkix.cmp.CMPProtectionVerificationAdapter
	{
		private CMPSignatureVerifier owner;
		[global::com.ms.vjsharp.cor.JavaFlags(0x10)]
		public readonly java.security.PublicKey publicKey;
		
		public override java.security.PublicKey getPublicKey()
		{
			return publicKey;
		}
		
		public SignatureVerificationParameters(CMPSignatureVerifier owner, java.security.PublicKey publicKey)
		{
			this.owner = owner;
			global::com.ms.vjsharp.lang.ObjectImpl.getClass(owner);
			this.publicKey = publicKey;
		}
	}
}
