/*
 * Builds time-stamp responses for incoming requests, signing each token with one fixed certificate
 * and private key under one policy. createResponse drives the work: it checks setup, reads the
 * time, draws a serial number, fills a token info from the request and the configured options, and
 * then signs it. At each failing step a private helper builds a ready REJECTION response and
 * throws it inside FactoryException, which createResponse catches and returns, so callers receive
 * a response rather than an exception. The serial number source is rolled back when signing fails
 * and committed once signing succeeds.
 */
namespace br.com.prinodor.pkix.tsp
{
	using System;
	using br.com.prinodor.asn1;
	using br.com.prinodor.math;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.pkix.x509;
	
	public class ResponseFactory
	{
		/// <summary>
		/// Carries a finished rejection response out of the check and obtain helpers; it is private
		/// and is caught inside createResponse, so callers only ever see the response it holds.
		/// </summary>
		private class FactoryException:TSPException
		{
			private TSPResponse response;
			public FactoryException(TSPResponse response)
			{
				this.response = response;
			}
			
			public virtual TSPResponse getResponse()
			{
				return response;
			}
		}

		/// <summary>
		/// Copied into every token info as its version, 1 unless setVersion changes it; accuracy,
		/// ordering and extensions below are copied the same way, and a null accuracy or extensions
		/// value is passed on unchanged.
		/// </summary>
		private int version = 1;
		private TSPAccuracy accuracy;
		private bool ordering;
		private bool useTsa;
		private X509Extensions extensions;
		/// <summary>
		/// Algorithm names handed to the TSPToken constructor when signing; the setters can replace
		/// them before createResponse is called.
		/// </summary>
		private System.String messageDigestAlgorithm = "SHA1";
		private System.String encryptionAlgorithm = "RSA";
		
		private TSPPolicy policy;
		private java.security.cert.X509Certificate cert;
		private java.security.PrivateKey key;
		
		/// <summary>
		/// May be null, in which case obtainDate falls back to the shared SimpleTimeSource on every
		/// call.
		/// </summary>
		private TimeSource timeSource;
		private SerialNumberSource serialNumberSource;
		
		/// <summary>
		/// Leaves the time source null, so dates come from SimpleTimeSource.
		/// </summary>
		public ResponseFactory(TSPPolicy policy, java.security.cert.X509Certificate tsaCert, java.security.PrivateKey tsaKey, SerialNumberSource serialNumberSource):this(policy, tsaCert, tsaKey, serialNumberSource, null)
		{
		}
		
		/// <summary>
		/// A null policy, certificate, key or serial number source is rejected with
		/// IllegalArgumentException; only timeSource may be null.
		/// </summary>
		public ResponseFactory(TSPPolicy policy, java.security.cert.X509Certificate tsaCert, java.security.PrivateKey tsaKey, SerialNumberSource serialNumberSource, TimeSource timeSource)
		{
			if (policy == null)
				throw new java.lang.IllegalArgumentException("policy cannot be null");
			if (tsaCert == null)
				throw new java.lang.IllegalArgumentException("tsaCert cannot be null");
			if (tsaKey == null)
				throw new java.lang.IllegalArgumentException("tsaKey cannot be null");
			if (serialNumberSource == null)
				throw new java.lang.IllegalArgumentException("serialNumberSource cannot be null");
			
			this.policy = policy;
			this.cert = tsaCert;
			this.key = tsaKey;
			this.serialNumberSource = serialNumberSource;
			this.timeSource = timeSource;
		}
		
		/// <summary>
		/// True when the policy, certificate, key and serial number source are all set;
		/// checkInitialized uses this to decide whether to reject the request.
		/// </summary>
		public virtual bool isInitialized()
		{
			bool result = false;
			if (policy != null && cert != null && key != null && serialNumberSource != null)
				result = true;
			return result;
		}
		
		public virtual TSPResponse createResponse(TSPRequest request)
		{
			java.util.Date date = null;
			BigInteger serialNumber = null;
			try
			{
				// The date is read before the serial number, so a missing time rejects the request
				// without drawing a number; a rejection from any of these three steps returns
				// before there is anything to roll back.
				checkInitialized();
				date = obtainDate();
				serialNumber = obtainSerialNumber();
			}
			catch (FactoryException factoryException)
			{
				return factoryException.getResponse();
			}
			
			// The message imprint and nonce come from the request, so the token answers that exact
			// request; every other field comes from this factory's settings.
			TSPTokenInfo info = new TSPTokenInfo(policy, request.getMessageImprint(), serialNumber, date);
			info.setNonce(request.getNonce());
			info.setVersion(version);
			info.setAccuracy(accuracy);
			info.setOrdering(ordering);
			info.setExtensions(extensions);
			TSPToken token = null;
			try
			{
				token = obtainToken(info);
			}
			catch (FactoryException factoryException)
			{
				// Signing failed after a serial number was drawn, so the number is handed back to
				// the source; an error during rollback is caught and ignored, and the rejection
				// response is still returned.
				try
				{
					serialNumberSource.rollback();
				}
				catch (SerialNumberSourceException)
				{
				}
				return factoryException.getResponse();
			}
			
			// Commit runs only once a token exists; an error here is ignored and the GRANTED
			// response is still built.
			try
			{
				serialNumberSource.commit();
			}
			catch (SerialNumberSourceException)
			{
			}
			
			// The TSA certificate is embedded in the token only when the request asks for it.
			if (request.getCertReq())
				token.addCertificate(cert);
			
			return new TSPResponse(new TSPStatusInfo(TSPStatus.GRANTED), token);
		}
		
		/// <summary>
		/// Throws FactoryException holding a REJECTION status, the systemFailure flag and the text
		/// "server not started yet" when the factory is not fully set up.
		/// </summary>
		private void  /*throws ResponseFactory.FactoryException */checkInitialized()
		{
			if (isInitialized())
				return ;
			
			TSPFailureInfo failureInfo = new TSPFailureInfo();
			failureInfo.setSystemFailure(true);
			TSPStatusInfo statusInfo;
			statusInfo = new TSPStatusInfo(TSPStatus.REJECTION);
			statusInfo.addStatusString("server not started yet");
			statusInfo.setFailureInfo(failureInfo);
			
			throw new FactoryException(new TSPResponse(statusInfo));
		}

		/// <summary>
		/// Returns the date from the configured time source or the default one; a
		/// TimeNotAvailableException becomes a REJECTION response flagged timeNotAvailable, with
		/// the exception message appended to the status text.
		/// </summary>
		private java.util.Date /*throws ResponseFactory.FactoryException */obtainDate()
		{
			try
			{
				return ((timeSource == null)?SimpleTimeSource.getInstance():timeSource).getDate();
			}
			catch (TimeNotAvailableException ex)
			{
				TSPFailureInfo failureInfo = new TSPFailureInfo();
				failureInfo.setTimeNotAvailable(true);
				TSPStatusInfo statusInfo;
				statusInfo = new TSPStatusInfo(TSPStatus.REJECTION);
				statusInfo.addStatusString("time source not available" + ((java.lang.Throwable)ex).getMessage());
				statusInfo.setFailureInfo(failureInfo);
				throw new FactoryException(new TSPResponse(statusInfo));
			}
		}
		
		/// <summary>
		/// Draws the next serial number; a SerialNumberSourceException becomes a REJECTION response
		/// flagged systemFailure.
		/// </summary>
		private BigInteger /*throws ResponseFactory.FactoryException */obtainSerialNumber()
		{
			try
			{
				return serialNumberSource.nextSerialNumber();
			}
			catch (SerialNumberSourceException ex)
			{
				TSPFailureInfo failureInfo = new TSPFailureInfo();
				failureInfo.setSystemFailure(true);
				TSPStatusInfo statusInfo;
				statusInfo = new TSPStatusInfo(TSPStatus.REJECTION);
				statusInfo.setStatusString("serial number source error" + ((java.lang.Throwable)ex).getMessage());
				statusInfo.setFailureInfo(failureInfo);
				throw new FactoryException(new TSPResponse(statusInfo));
			}
		}
		
		/// <summary>
		/// Signs the token info with the TSA certificate, the key and the configured digest and
		/// encryption algorithm names; any TSPException raised while signing becomes a REJECTION
		/// response flagged systemFailure.
		/// </summary>
		private TSPToken /*throws ResponseFactory.FactoryException */obtainToken(TSPTokenInfo info)
		{
			try
			{
				return new TSPToken(info, cert, key, messageDigestAlgorithm, encryptionAlgorithm);
			}
			catch (TSPException ex)
			{
				TSPFailureInfo failureInfo = new TSPFailureInfo();
				failureInfo.setSystemFailure(true);
				TSPStatusInfo statusInfo;
				statusInfo = new TSPStatusInfo(TSPStatus.REJECTION);
				statusInfo.addStatusString("could not sign the token" + ((java.lang.Throwable)ex).getMessage());
				statusInfo.setFailureInfo(failureInfo);
				throw new FactoryException(new TSPResponse(statusInfo));
			}
		}
		
		public virtual void  setVersion(int i)
		{
			version = i;
		}
		public virtual int getVersion()
		{
			return version;
		}
		public virtual void  setAccuracy(TSPAccuracy accuracy)
		{
			this.accuracy = accuracy;
		}
		public virtual TSPAccuracy getAccuracy()
		{
			return accuracy;
		}
		public virtual void  setOrdering(bool b)
		{
			ordering = b;
		}
		public virtual bool isOrdering()
		{
			return ordering;
		}
		public virtual void  setUseTsa(bool b)
		{
			useTsa = b;
		}
		public virtual bool isUseTsa()
		{
			return useTsa;
		}
		public virtual void  setExtensions(X509Extensions extensions)
		{
			this.extensions = extensions;
		}
		public virtual X509Extensions getExtensions()
		{
			return extensions;
		}

		public virtual void  setEncryptionAlgorithm(System.String @string)
		{
			this.encryptionAlgorithm = @string;
		}
		
		public virtual System.String getEncryptionAlgorithm()
		{
			return encryptionAlgorithm;
		}
		
		public virtual void  setMessageDigestAlgorithm(System.String @string)
		{
			this.messageDigestAlgorithm = @string;
		}
		
		public virtual System.String getMessageDigestAlgorithm()
		{
			return messageDigestAlgorithm;
		}
		
		public virtual TSPPolicy getPolicy()
		{
			return policy;
		}
		public virtual java.security.cert.X509Certificate getCert()
		{
			return cert;
		}

		public virtual java.security.PrivateKey getKey()
		{
			return key;
		}
		
		public virtual SerialNumberSource getSerialNumberSource()
		{
			return serialNumberSource;
		}
		
		public virtual TimeSource getTimeSource()
		{
			return timeSource;
		}
		
		new public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		override public System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
