/*
 * Holds a CMP message header as plain fields and converts it in both directions. The PKIHeader
 * constructor reads each present ASN.1 field into a field, and getPKIHeader writes every non-null
 * field back into a new PKIHeader. Sender and recipient are required in both directions; every
 * other field is optional and null when absent. The protection algorithm is kept as a name plus
 * AlgorithmParameters resolved through AlgorithmMap. The version is set by the owning message and
 * written as pvno.
 */
using System;
namespace br.com.prinodor.pkix.cmp
{
	using br.com.prinodor.asn1;
	using br.com.prinodor.debug;
	using br.com.prinodor.pkix.cmp.asn1;
	using br.com.prinodor.pkix.x509;
	using br.com.prinodor.pkix.x509.imp;
	using br.com.prinodor.pkix.x509.imp.asn1;
	using java.io;
	using java.security;
	using java.text;
	using java.util;
	using br.com.prinodor.pkix.x509.exp.asn1;
	
	public class CMPMessageHeader
	{
		/// <summary>
		/// Defaults to 1, the same value as CMPMessage.VERSION_2000, so a header never given
		/// setVersion writes pvno 2. The PKIHeader constructor does not read pvno, so a decoded
		/// header also keeps this value.
		/// </summary>
		private int version = 1;
		/// <summary>
		/// Raw octet contents for the key identifiers, transaction ID and nonces; null means the
		/// field is absent and getPKIHeader skips it.
		/// </summary>
		private sbyte[] senderKeyIdentifier;
		private sbyte[] recipientKeyIdentifier;
		private sbyte[] transactionIdentifier;
		private sbyte[] senderNonce;
		private sbyte[] recipientNonce;
		private X509GeneralName sender;
		private X509GeneralName recipient;
		private java.util.Date messageTime;
		/// <summary>
		/// Protection algorithm name and parameters; getPKIHeader uses the parameters when both are
		/// set.
		/// </summary>
		private System.String protectionAlgorithm;
		private AlgorithmParameters protectionAlgorithmParameters;
		private CMPGeneralInfo generalInfo;
		private CMPFreeText freeText;
		
		public CMPMessageHeader()
		{
			
			// generalInfo starts as an empty set in both constructors, so getGeneralInfo is
			// non-null unless setGeneralInfo is given null.
			generalInfo = new CMPGeneralInfo();
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public CMPMessageHeader(PKIHeader header)
		{
			generalInfo = new CMPGeneralInfo();

			// The header argument must not be null. Sender and recipient are converted
			// unconditionally, while each other field is read only when its presence check is
			// true.
			Debug.checkParam(header != null, "header should not be null");
			
			// sender
			try
			{
				this.sender = X509GeneralName.getInstance(header.getSender());
			}
			catch (X509Exception e)
			{
				throw new CMPException("Error decoding sender", e);
			}
			
			// recipient
			try
			{
				this.recipient = X509GeneralName.getInstance(header.getRecipient());
			}
			catch (X509Exception e)
			{
				throw new CMPException("Error decoding sender", e);
			}
			
			if (header.hasMessageTime())
				this.messageTime = header.getMessageTime().getTime();
			
			if (header.hasProtectionAlg())
			{
				// The name and the parameters are both derived from one AlgorithmIdentifier;
				// lookup failures from AlgorithmMap are rethrown as CMPException.
				br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algorithmIdentifier = header.getProtectionAlg();
				AlgorithmMap algorithmMap = AlgorithmMap.getInstance();
				this.protectionAlgorithm = algorithmMap.getAlgorithm(algorithmIdentifier);
				try
				{
					this.protectionAlgorithmParameters = algorithmMap.getAlgorithmParameters(algorithmIdentifier);
				}
				catch (NoSuchAlgorithmException e)
				{
					throw new CMPException("Excecao durante a pesquisa de algoritmo", e);
				}
				catch (java.io.IOException e)
				{
					throw new CMPException("Excecao durante a pesquisa de algoritmo", e);
				}
				catch (EncodingException e)
				{
					throw new CMPException("Excecao durante a pesquisa de algoritmo", e);
				}
            }
			
			if (header.hasSenderKID())
				senderKeyIdentifier = ((ASN1OctetString) header.getSenderKID()).getByteArray();
			
			if (header.hasRecipKID())
                recipientKeyIdentifier = ((ASN1OctetString) header.getRecipKID()).getByteArray();
			
			if (header.hasTransactionID())
				transactionIdentifier = header.getTransactionID().getByteArray();
			
			if (header.hasSenderNonce())
				senderNonce = header.getSenderNonce().getByteArray();
			
			if (header.hasRecipNonce())
				recipientNonce = header.getRecipNonce().getByteArray();
			
			if (header.hasFreeText())
				freeText = new CMPFreeText(header.getFreeText());
			
			if (header.hasGeneralInfo())
				generalInfo = new CMPGeneralInfo(header.getGeneralInfo());
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual PKIHeader getPKIHeader()
		{
			// Sender and recipient must both be set before encoding.
			Debug.checkParam(sender != null, "sender must be present");
			Debug.checkParam(recipient != null, "recipient must be present");
			
			PKIHeader retHeader = new PKIHeader();
			
			// Protocol Version: pvno is cmp1999(1) or cmp2000(2), one above the VERSION_ constants
            retHeader.setPvno(version + 1);

			// sender
			try
			{
				retHeader.setSender(sender.getGeneralName());
			}
			catch (X509Exception e)
			{
				throw new CMPException("Error encoding sender", e);
			}
			
			// recipient
			try
			{
				retHeader.setRecipient(recipient.getGeneralName());
			}
			catch (X509Exception e)
			{
				throw new CMPException("Error encoding sender", e);
			}
			
			if (messageTime != null)
			{
                ASN1GeneralizedTime lGeneralizedTime = new ASN1GeneralizedTime();
                lGeneralizedTime.setTime(messageTime);

				retHeader.setMessageTime(lGeneralizedTime);
			}
			
			// protection
			if (protectionAlgorithm != null || protectionAlgorithmParameters != null)
			{
					// An identifier is written only if a name or parameters are set, and
					// parameters take precedence. For example, with both a name and parameters
					// set, only the parameters go to getAlgorithmIdentifier; the name is used only
					// when the parameters are null.
					AlgorithmMap algMap = AlgorithmMap.getInstance();

                    br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier algId = new br.com.prinodor.pkix.x509.exp.asn1.AlgorithmIdentifier();
					try
					{
						if (protectionAlgorithmParameters  != null)
						{
							try
							{
								algMap.getAlgorithmIdentifier(protectionAlgorithmParameters, algId);
							}
							catch (NoSuchAlgorithmException e)
							{
								throw new CMPException("Unsupported algorithm parameters:" + protectionAlgorithmParameters, e);
							}
						}
						else
						{
							try
							{
								algMap.getAlgorithmIdentifier(protectionAlgorithm, algId);
							}
							catch (NoSuchAlgorithmException)
							{
								// A name with no mapping raises CMPException that includes the
								// name.
								throw new CMPException("Unsupported protection algorithm:" + protectionAlgorithm);
							}
						}
					}
					catch (EncodingException e)
					{
						throw new CMPException("Excecao durante a pesquisa de algoritmo", e);
					}
					catch (java.io.IOException e)
					{
						throw new CMPException("Excecao durante a pesquisa de algoritmo", e);
					}
					retHeader.setProtectionAlg(algId);
			}
			
			// Each optional field is written only when non-null. Key identifiers become
			// KeyIdentifier values, and the transaction ID and nonces become octet strings.
			if (senderKeyIdentifier != null)
				retHeader.setSenderKID(new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(senderKeyIdentifier));
			
			if (recipientKeyIdentifier != null)
				retHeader.setRecipKID(new br.com.prinodor.pkix.x509.imp.asn1.KeyIdentifier(recipientKeyIdentifier));

			if (senderNonce != null)
				retHeader.setSenderNonce(new ASN1OctetString(senderNonce));
			
			if (transactionIdentifier != null)
				retHeader.setTransactionID(new ASN1OctetString(transactionIdentifier));
			
			if (recipientNonce != null)
				retHeader.setRecipNonce(new ASN1OctetString(recipientNonce));
			
			// An empty free-text list is left out rather than written as an empty sequence; each
			// entry is copied as a string into a new PKIFreeText.
			if (freeText != null && freeText.size() > 0)
			{
				PKIFreeText ptFreeText = new PKIFreeText();
				for (java.util.Iterator iterator = freeText.iterator(); iterator.hasNext(); )
					ptFreeText.add((System.String) iterator.next());
				retHeader.setFreeText(ptFreeText);
			}
			
			// generalInfo likewise appears only when it holds at least one entry.
			if (generalInfo != null && generalInfo.size() > 0)
				retHeader.setGeneralInfo(generalInfo.getGeneralInfo());
			
			return retHeader;
		}
		
		
		/// <summary>
		/// CMPMessage.setHeader calls this with the message's version; the value written as pvno is
		/// this plus one, so 0 gives pvno 1.
		/// </summary>
		public virtual void  setVersion(int version)
		{
			this.version = version;
		}
		
		public virtual sbyte[] getSenderKeyIdentifier()
		{
			return senderKeyIdentifier;
		}

		public virtual void  setSenderKeyIdentifier(sbyte[] aSenderKeyIdentifier)
		{
			senderKeyIdentifier = aSenderKeyIdentifier;
		}
		
		public virtual sbyte[] getRecipientKeyIdentifier()
		{
			return recipientKeyIdentifier;
		}
		
		public virtual void  setRecipientKeyIdentifier(sbyte[] aRecipientKeyIdentifier)
		{
			recipientKeyIdentifier = aRecipientKeyIdentifier;
		}
		
		public virtual sbyte[] getTransactionIdentifier()
		{
			return transactionIdentifier;
		}
		
		public virtual void  setTransactionIdentifier(sbyte[] aTransactionIdentifier)
		{
			transactionIdentifier = aTransactionIdentifier;
		}
		
		public virtual sbyte[] getSenderNonce()
		{
			return senderNonce;
		}
		
		public virtual void  setSenderNonce(sbyte[] aSenderNonce)
		{
			senderNonce = aSenderNonce;
		}
		
		public virtual sbyte[] getRecipientNonce()
		{
			return recipientNonce;
		}
		
		public virtual void  setRecipientNonce(sbyte[] aRecipientNonce)
		{
			recipientNonce = aRecipientNonce;
		}
		
		public virtual X509GeneralName getSender()
		{
			return sender;
		}
		
		public virtual void  setSender(X509GeneralName aSender)
		{
			sender = aSender;
		}
		
		public virtual X509GeneralName getRecipient()
		{
			return recipient;
		}
		
		public virtual void  setRecipient(X509GeneralName aRecipient)
		{
			recipient = aRecipient;
		}
		
		public virtual java.util.Date getMessageTime()
		{
			return messageTime;
		}
		
		public virtual void  setMessageTime(java.util.Date aMessageTime)
		{
			messageTime = aMessageTime;
		}
		
		public virtual System.String getProtectionAlgorithm()
		{
			return protectionAlgorithm;
		}
		
		public virtual void  setProtectionAlgorithm(System.String aProtectionAlgorithm)
		{
			protectionAlgorithm = aProtectionAlgorithm;
		}
		
		public virtual AlgorithmParameters getProtectionAlgorithmParameters()
		{
			return protectionAlgorithmParameters;
		}
		
		public virtual void  setProtectionAlgorithmParameters(AlgorithmParameters aProtectionAlgorithmParameters)
		{
			protectionAlgorithmParameters = aProtectionAlgorithmParameters;
		}
		
		public virtual CMPGeneralInfo getGeneralInfo()
		{
			return generalInfo;
		}
		
		public virtual void  setGeneralInfo(CMPGeneralInfo aGeneralInfo)
		{
			generalInfo = aGeneralInfo;
		}
		
		public virtual CMPFreeText getFreeText()
		{
			return freeText;
		}
		
		public virtual void  setFreeText(CMPFreeText aFreeText)
		{
			freeText = aFreeText;
		}
		
		/// <summary>  Returns a String representation of the object.</summary>
		/// <returns> String
		/// </returns>
		public override System.String ToString()
		{
			java.lang.StringBuffer text = new java.lang.StringBuffer();
			toString(text, "");
			return text.ToString();
		}
		
		/// <summary>  Appends a String representation of the object to the given buffer.</summary>
		public virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("header {\n");
			sb.append(tab + "\t version:" + version + "\n");
			
			sb.append(tab + "\t sender:");
			// Sender and recipient are printed unconditionally, so both must be set before
			// calling. Other fields appear only when non-null, and byte arrays are shown in hex.
			sender.toString(sb, tab + "\t\t");
			sb.append("\n" + tab + "\t recipient:");
			recipient.toString(sb, tab + "\t\t");
			sb.append("\n");
			
			if (messageTime != null)
			{
				sb.append(tab + "\t messageTime: " + messageTime + "\n");
			}
			
			if (protectionAlgorithm != null)
				sb.append(tab + "\t protection algorithm:" + protectionAlgorithm + "\n");
			
			if (protectionAlgorithmParameters != null)
			{
				sb.append(tab + "\t protection algorithm parameters:" + protectionAlgorithmParameters + "\n");
			}
			
			if (senderKeyIdentifier != null)
				sb.append(tab + "\t sender key identifier:" + Tools.toHex(senderKeyIdentifier) + "\n");
			
			if (recipientKeyIdentifier != null)
				sb.append(tab + "\t recipient key identifier:" + Tools.toHex(recipientKeyIdentifier) + "\n");
			
			if (transactionIdentifier != null)
				sb.append(tab + "\t transaction identifier:" + Tools.toHex(transactionIdentifier) + "\n");
			
			if (senderNonce != null)
				sb.append(tab + "\t sender nonce:" + Tools.toHex(senderNonce) + "\n");
			
			if (recipientNonce != null)
				sb.append(tab + "\t recipient nonce:" + Tools.toHex(recipientNonce) + "\n");
			
			if (freeText != null)
			{
				sb.append(tab + "\t free text:");
				freeText.toString(sb, tab + "\t");
				sb.append('\n');
			}
			
			if (generalInfo != null)
			{
				sb.append(tab + "\t general info:");
				generalInfo.toString(sb, tab + "\t");
				sb.append('\n');
			}
			
			sb.append(tab + "}");
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// base.MemberwiseClone makes a shallow copy: the clone shares the byte arrays, sender,
			// recipient, Date, parameters, freeText and generalInfo with this header. A change to
			// the contents of any of these shows in both copies.
			return base.MemberwiseClone();
		}
	}
}
