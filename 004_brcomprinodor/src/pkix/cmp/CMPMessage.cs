/*
 * Wraps a CMP PKIMessage as an object model. An encoded message is decoded into a PKIMessage, the
 * body's choice index picks a registered subclass, and that subclass fills itself from the header,
 * protection, extra certificates and body. In the other direction, getPKIMessage builds a
 * PKIMessage from the header, the subclass body and any protection. The register() table must be
 * filled before getInstance can decode anything, because every lookup goes through the static
 * messageTypes map. The protected-part bytes captured during decode or encode are the shared state
 * that verify later checks the protection against.
 */
using System;
namespace br.com.prinodor.pkix.cmp
{
	using br.com.prinodor.asn1;
	using br.com.prinodor.debug;
	using br.com.prinodor.pkix.cmp.asn1;
	using br.com.prinodor.pkix.x509;
	using br.com.prinodor.pkix.x509.exp;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.pkix.x509.imp;
	
	public abstract partial class CMPMessage
	{
		/// <summary>
		/// Type codes are the keys register() stores classes under, and getInstance looks a message
		/// up by its body's which() value. Each code must therefore equal the body choice index
		/// that the decoder reports for that message kind.
		/// </summary>
		public const int INITIALIZATION_REQUEST = 0;
		public const int INITIALIZATION_RESPONSE = 1;
		public const int CERTIFICATION_REQUEST = 2;
		public const int CERTIFICATION_RESPONSE = 3;
		public const int PKCS10_CERTIFICATION_REQUEST = 4;
		public const int POP_CHALLENGE = 5;
		public const int POP_RESPONSE = 6;
		public const int KEY_UPDATE_REQUEST = 7;
		public const int KEY_UPDATE_RESPONSE = 8;
		public const int KEY_RECOVERY_REQUEST = 9;
		public const int KEY_RECOVERY_RESPONSE = 10;
		public const int REVOCATION_REQUEST = 11;
		public const int REVOCATION_RESPONSE = 12;
		public const int CROSS_CERTIFICATION_REQUEST = 13;
		public const int CROSS_CERTIFICATION_RESPONSE = 14;
		public const int KEY_UPDATE_ANNOUCEMENT = 15;
		public const int CERTIFICATE_ANNOUNCEMENT = 16;
		public const int REVOCATION_ANNOUNCEMENT = 17;
		public const int CRL_ANNOUNCEMENT = 18;
		public const int CONFIRM_MESSAGE = 19;
		public const int NESTED_MESSAGE = 20;
		public const int GENERAL_MESSAGE = 21;
		public const int GENERAL_RESPONSE = 22;
		public const int ERROR_MESSAGE = 23;
		public const int CERTIFICATE_CONFIRMATION = 24;
		/// <summary>
		/// One past the highest type code (24), which makes it the count of codes 0 through 24.
		/// </summary>
		public const int NUM_MESSAGE_TYPES = 25;
		/// <summary>
		/// Maps Integer type codes to display names for getTypeName and toString.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(28)]
		private static readonly java.util.Map typeNames;
		
		/// <summary>
		/// Values for the version field; the header adds one when writing pvno, so VERSION_2000 (1)
		/// is written as pvno 2.
		/// </summary>
		public const int VERSION_1999 = 0;
		public const int VERSION_2000 = 1;
		
		private int version = CMPMessage.VERSION_2000;
		/// <summary>
		/// Encoded header and body that the protection covers. decode sets it when the message is
		/// protected, getPKIMessage sets it again when protection is present, and verify reads it.
		/// </summary>
		private sbyte[] protectedPartBytes;
		
		/// <summary>
		/// Integer type code to subclass Class; register fills it and getInstance reads it.
		/// </summary>
		private static java.util.HashMap messageTypes;
		
		private CMPMessageHeader header;
		private CMPProtection protection;
		private CertificateSet extraCerts;
		private int type;
		
		/// <summary>
		/// Subclasses append their body's text here; toString calls it between the header and
		/// protection sections.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void  bodyToString(java.lang.StringBuffer sb, System.String newTab);
		
		public static System.String getTypeName(int typeCode)
		{
			// Returns null for a code with no name entry.
			return (System.String) CMPMessage.typeNames.get(new java.lang.Integer(typeCode));
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public static CMPMessage getInstance(sbyte[] msg)
		{
			return CMPMessage.getInstance(msg, new CMPProviderConfiguration());
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public static CMPMessage getInstance(sbyte[] bmsg, CMPProviderConfiguration providerConf)
		{
			// Preconditions are a non-null, non-empty byte array; the parsed PKIMessage then goes
			// through the registry lookup in the overload below.
			if (bmsg == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "bmsg should not be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "bmsg should not be null");
			}
			if (bmsg.Length <= 0)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "bmsg should not be an empty array");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "bmsg should not be an empty array");
			}
			PKIMessage msg = new PKIMessage();
			try
			{
				msg.decode(bmsg);
			}
			catch (DecodingException e)
			{
				// ASN.1 decoding failures reach callers only as CMPException.
				throw new CMPException(e);
			}
			return CMPMessage.getInstance(msg, providerConf);
		}
		
		/// <summary>
		/// Starts with an empty header; getInstance replaces it in decode, and a message built by
		/// hand needs sender and recipient set before encoding, since getPKIHeader checks both.
		/// </summary>
		public CMPMessage(int type)
		{
			header = new CMPMessageHeader();
			this.type = type;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(12)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public static CMPMessage getInstance(PKIMessage msg, CMPProviderConfiguration providerConf)
		{
			if (msg == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "msg should not be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "msg should not be null");
			}
			
			// The body's which() selects the subclass. For example, a body reported as choice 2
			// resolves to whatever register stored under CERTIFICATION_REQUEST, and an
			// unregistered index throws CMPException.
			java.lang.Class msgType = (java.lang.Class) CMPMessage.messageTypes.get(new java.lang.Integer(msg.getBody().which()));
			if (msgType == null)
				throw new CMPException(new System.Text.StringBuilder().Append("msg type not registered: ").Append(msg.getBody().which()).ToString());
			
			CMPMessage retMasg = null;
			try
			{
				// Class.newInstance needs an accessible no-argument constructor in the subclass;
				// instantiation or access failures are rethrown as CMPException carrying the class
				// name.
				retMasg = (CMPMessage) msgType.newInstance();
			}
			catch (java.lang.InstantiationException ie)
			{
				throw new CMPException(new System.Text.StringBuilder().Append("Nao foi possivel instanciar classe da mensagem. classe:").Append(msgType.getName()).ToString(), ie);
			}
			catch (java.lang.IllegalAccessException iae)
			{
				throw new CMPException(new System.Text.StringBuilder().Append("Nao foi possivel instanciar classe da mensagem. classe:").Append(msgType.getName()).ToString(), iae);
			}
			
			// The fresh instance is populated from the parsed message; its type field comes from
			// the subclass constructor, not from the wire.
			retMasg.decode(msg, providerConf);
			return retMasg;
		}
		
		public virtual int getMessageType()
		{
			return type;
		}
		
		/// <summary>
		/// Fills this instance from a parsed PKIMessage: the header first, then protection, extra
		/// certificates and finally the body.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		private void  decode(PKIMessage msg, CMPProviderConfiguration providerConf)
		{
			if (msg == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "msg cannot be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "msg cannot be null");
			}
			
			this.header = new CMPMessageHeader(msg.getHeader());
			
			if (msg.hasProtection())
			{
				// The received header and body are encoded into ProtectedPart bytes here, so
				// verify can later check the protection value against exactly those parts.
				ProtectedPart pp = new ProtectedPart();
				pp.setHeader(msg.getHeader());
				pp.setBody(msg.getBody());
				try
				{
					this.protectedPartBytes = pp.getBytes();
				}
				catch (EncodingException e)
				{
					throw new CMPException(e);
				}
				
				// The CMPProtection is chosen from the protection value together with the header's
				// protection algorithm identifier.
				protection = CMPProtection.getInstance(msg.getProtection(), msg.getHeader().getProtectionAlg(), providerConf);
			}
			else
				protection = null;
			
			// An absent extraCerts sequence and an empty one both leave extraCerts null, so
			// getExtraCerts returns null rather than an empty set.
			if (msg.hasExtraCerts() && msg.getExtraCerts().size() >= 1)
				decodeExtraCerts(msg.getExtraCerts());
			else
				extraCerts = null;
			
			// Body decoding is left to decodeBody, which gets the same provider configuration.
			decodeBody(msg.getBody(), providerConf);
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		private void  decodeExtraCerts(ExtraCerts extraCerts)
		{
			// Certificates are appended to any set already held; a new set is created only when
			// none exists.
			if (this.extraCerts == null)
				this.extraCerts = new CertificateSet();
			
			for (int i = 0; i < extraCerts.size(); i++)
			{
				try
				{
					// Each entry's X.509 certificate is wrapped as X509CertificateImpl. The first
					// one that fails aborts the loop with CMPException, and the certificates
					// before it stay in the set.
					X509CertificateImpl cert = new X509CertificateImpl(extraCerts.get(i).getX509v3PKCert());
				    this.extraCerts.addCertificate(cert);
				}
				catch (X509Exception e)
				{
					throw new CMPException("Error decoding certiticate", e);
				}
			}
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual sbyte[] getEncoded()
		{
			// Encodes with a default provider configuration.
			return getEncoded(new CMPProviderConfiguration());
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual sbyte[] getEncoded(CMPProviderConfiguration providerConf)
		{
			try
			{
				return getPKIMessage(providerConf).getBytes();
			}
			catch (EncodingException e)
			{
				throw new CMPException("Erro durante a codificacao da mensagem", e);
			}
		}
		
		/// <summary>
		/// Builds the ASN.1 message from this object's state. Order matters here: the protection
		/// algorithm goes into the header first, then the header and body are encoded as the
		/// protected part, and the protection value is computed over those bytes.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual PKIMessage getPKIMessage(CMPProviderConfiguration providerConf)
		{
			if (providerConf == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "bmsg should not be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "bmsg should not be null");
			}
			
			PKIMessage retMsg = new PKIMessage();
			PKIHeader retHeader = header.getPKIHeader();
			
			retMsg.setHeader(retHeader);
			retMsg.setBody(getBody(providerConf));

			if (protection != null)
			{
				// The protection object decides the algorithm identifier, replacing whatever
				// getPKIHeader wrote from the header's own protection fields.
				retHeader.setProtectionAlg(protection.getProtectionAlgorithm(providerConf));
				
				ProtectedPart pp = new ProtectedPart();
				pp.setHeader(retMsg.getHeader());
				pp.setBody(retMsg.getBody());
				
				try
				{
					// Keeping these bytes lets verify work on a message built locally, not only on
					// one that was decoded.
					this.protectedPartBytes = pp.getBytes();
				}
				catch (EncodingException e)
				{
					throw new CMPException("Error encoding protected part", e);
				}
				
				retMsg.setProtection(protection.getPKIProtection(pp, providerConf));
			}
			
			// A null or empty certificate set leaves out the extraCerts field entirely.
			if (this.extraCerts != null && this.extraCerts.size() >= 1)
				retMsg.setExtraCerts(buildExtraCerts());
			return retMsg;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		private ExtraCerts buildExtraCerts()
		{
			ExtraCerts retval = new ExtraCerts();
			// Each certificate is re-encoded with getEncoded and parsed back into the ASN.1
			// Certificate type so it can be wrapped as a CMPCertificate. Encoding and parsing
			// failures both become CMPException.
			java.security.cert.X509Certificate[] certs = this.extraCerts.getCertificates();
			for (int i = 0; i < certs.Length; i++)
			{
				try
				{
					br.com.prinodor.pkix.x509.exp.asn1.Certificate certCert = new br.com.prinodor.pkix.x509.exp.asn1.Certificate();
					certCert.decode(certs[i].getEncoded());

					CMPCertificate cmpCert = new CMPCertificate();
					retval.add(cmpCert.setX509v3PKCert(certCert));
				}
				catch (java.security.cert.CertificateEncodingException e)
				{
					throw new CMPException("Error encoding certificate", e);
				}
				catch (DecodingException e)
				{
					throw new CMPException("Error decoding certificate", e);
				}
			}

			return retval;
		}
		
		public virtual CMPMessageHeader getHeader()
		{
			return header;
		}
		
		public virtual CMPProtection getProtection()
		{
			return protection;
		}
		
		public virtual void  setHeader(CMPMessageHeader header)
		{
			if (header == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "header should not be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "header should not be null");
			}
			
			this.header = header;
			// The message's version is pushed into the header, so the pvno the header writes
			// matches this message.
			header.setVersion(version);
		}
		
		public virtual void  setProtection(CMPProtection protection)
		{
			if (protection == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "protection should not be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "protection should not be null");
			}
			
			this.protection = protection;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(12)]
		public static void  register(int which, java.lang.Class c)
		{
			bool notYet = true;
			// A code already mapped to the same class passes the check. If it is mapped to a
			// different class, checkParam receives false with the existing class name in the
			// message. Only unmapped codes are stored, so the first registration for a code wins.
			System.Object o = CMPMessage.messageTypes.get(new java.lang.Integer(which));
			if (o != null)
				global::br.com.prinodor.debug.Debug.checkParam(o.Equals(c) || !notYet, new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append(new System.Text.StringBuilder().Append("another class already registered as ").Append(which).ToString()).Append(": ").ToString()).Append(((java.lang.Class) o).getName()).ToString());
			else
				CMPMessage.messageTypes.put(new java.lang.Integer(which), c);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(12)]
		public static void  register()
		{
			// Maps each of the 25 type codes to its message class; this must run before
			// getInstance can resolve any message.
			register(CMPMessage.INITIALIZATION_REQUEST, java.lang.Class.FromType(typeof(CMPInitializationRequestMessage)));
			register(CMPMessage.INITIALIZATION_RESPONSE, java.lang.Class.FromType(typeof(CMPInitializationResponseMessage)));
			register(CMPMessage.CERTIFICATION_REQUEST, java.lang.Class.FromType(typeof(CMPCertificationRequestMessage)));
			register(CMPMessage.CERTIFICATION_RESPONSE, java.lang.Class.FromType(typeof(CMPCertificationResponseMessage)));
			register(CMPMessage.PKCS10_CERTIFICATION_REQUEST, java.lang.Class.FromType(typeof(CMPPKCS10CertificationRequestMessage)));
			register(CMPMessage.POP_CHALLENGE, java.lang.Class.FromType(typeof(CMPPopChallengeMessage)));
			register(CMPMessage.POP_RESPONSE, java.lang.Class.FromType(typeof(CMPPopResponseMessage)));
			register(CMPMessage.KEY_UPDATE_REQUEST, java.lang.Class.FromType(typeof(CMPKeyUpdateRequestMessage)));
			register(CMPMessage.KEY_UPDATE_RESPONSE, java.lang.Class.FromType(typeof(CMPKeyUpdateResponseMessage)));
			register(CMPMessage.KEY_RECOVERY_REQUEST, java.lang.Class.FromType(typeof(CMPKeyRecoveryRequestMessage)));
			register(CMPMessage.KEY_RECOVERY_RESPONSE, java.lang.Class.FromType(typeof(CMPKeyRecoveryResponseMessage)));
			register(CMPMessage.REVOCATION_REQUEST, java.lang.Class.FromType(typeof(CMPRevocationRequestMessage)));
			register(CMPMessage.REVOCATION_RESPONSE, java.lang.Class.FromType(typeof(CMPRevocationResponseMessage)));
			register(CMPMessage.CROSS_CERTIFICATION_REQUEST, java.lang.Class.FromType(typeof(CMPCrossCertificationRequestMessage)));
			register(CMPMessage.CROSS_CERTIFICATION_RESPONSE, java.lang.Class.FromType(typeof(CMPCrossCertificationResponseMessage)));
			register(CMPMessage.KEY_UPDATE_ANNOUCEMENT, java.lang.Class.FromType(typeof(CMPCAKeyUpdateAnnMessage)));
			register(CMPMessage.CERTIFICATE_ANNOUNCEMENT, java.lang.Class.FromType(typeof(CMPCertificateAnnMessage)));
			register(CMPMessage.REVOCATION_ANNOUNCEMENT, java.lang.Class.FromType(typeof(CMPRevocationAnnMessage)));
			register(CMPMessage.CRL_ANNOUNCEMENT, java.lang.Class.FromType(typeof(CMPCrlAnnMessage)));
			register(CMPMessage.CONFIRM_MESSAGE, java.lang.Class.FromType(typeof(CMPConfirmMessage)));
			register(CMPMessage.NESTED_MESSAGE, java.lang.Class.FromType(typeof(CMPNestedMessage)));
			register(CMPMessage.GENERAL_MESSAGE, java.lang.Class.FromType(typeof(CMPGeneralMessage)));
			register(CMPMessage.GENERAL_RESPONSE, java.lang.Class.FromType(typeof(CMPGeneralResponse)));
			register(CMPMessage.ERROR_MESSAGE, java.lang.Class.FromType(typeof(CMPErrorMessage)));
			register(CMPMessage.CERTIFICATE_CONFIRMATION, java.lang.Class.FromType(typeof(CMPCertificateConfirmationMessage)));
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual bool verify(CMPProtectionVerificationParameters @params)
		{
			return verify(@params, new CMPProviderConfiguration());
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;br/com/prinodor/pkix/cmp/CMPException;")]
		public virtual bool verify(CMPProtectionVerificationParameters @params, CMPProviderConfiguration providerconf)
		{
			if (@params == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "params should not be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "params should not be null");
			}
			if (providerconf == null)
			{
				global::br.com.prinodor.debug.Debug.checkParam(false, "CMPProviderConfiguration cannot be null");
			}
			else
			{
				global::br.com.prinodor.debug.Debug.checkParam(true, "CMPProviderConfiguration cannot be null");
			}
			
			// With no protection, or with no protected-part bytes yet captured by decode or
			// getPKIMessage, the result is false rather than an exception.
			if (protection == null || protectedPartBytes == null)
				return false;
			
			return protection.verify(@params, providerconf, protectedPartBytes);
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
			// Nested sections indent by two tabs beyond the caller's tab. The protection line is
			// always written, while extraCerts appears only when a set is held.
			System.String innerTab = tab + "\t\t";
			sb.append(tab + CMPMessage.getTypeName(type) + " {\n");
			sb.append(tab + "\theader: ");
			header.toString(sb, innerTab);
			sb.append('\n');
			sb.append(tab + "\tbody: ");
			bodyToString(sb, innerTab);
			sb.append('\n');
			if (protection != null)
			{
				sb.append(tab + "\tprotection: ");
				protection.toString(sb, innerTab);
				sb.append('\n');
			}
			else
				sb.append(tab + "\tprotection: no protection\n");
			if (extraCerts != null)
			{
				sb.append(tab + "\textraCerts:");
				extraCerts.toString(sb, innerTab);
				sb.append('\n');
			}
			sb.append("}");
		}
		
		public virtual void  reset()
		{
			// The reset is passed to the protection object if there is one; all other state is
			// kept.
			if (protection != null)
				protection.reset();
		}
		
		/// <summary> Obtains certificates on cert path additionaly required.</summary>
		public virtual CertificateSet getExtraCerts()
		{
			return extraCerts;
		}
		
		/// <summary> Defines certificates on cert path additionaly required.</summary>
		public virtual void  setExtraCerts(CertificateSet extraCerts)
		{
			// Null is accepted here and means no extraCerts field is written when encoding.
			this.extraCerts = extraCerts;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// base.MemberwiseClone makes a shallow copy, so the clone shares header, protection,
			// extraCerts and protectedPartBytes with this instance.
			return base.MemberwiseClone();
		}
	}
}
