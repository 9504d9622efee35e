/*
 * Models an RFC 3161 time-stamp request, which can be built from a message imprint, from a decoded
 * ASN.1 TimeStampReq or from its encoded bytes. It can be turned back into a TimeStampReq or into
 * bytes. Decoding and encoding mirror each other: version, imprint and certReq are always carried,
 * while policy, nonce and extensions are handled only when present. ASN.1 and X.509 errors are
 * wrapped in TSPDecodingException or TSPEncodingException. A random nonce can be added with
 * generateNonce before encoding.
 */
using java.lang;
using DecodingException = br.com.prinodor.asn1.DecodingException;
using EncodingException = br.com.prinodor.asn1.EncodingException;
using X509Exception = br.com.prinodor.pkix.x509.X509Exception;
using X509Extensions = br.com.prinodor.pkix.x509.X509Extensions;
using X509UnsupportedExtensionException = br.com.prinodor.pkix.x509.X509UnsupportedExtensionException;
using Integer = br.com.prinodor.math.BigInteger;
using SecureRandom = java.security.SecureRandom;

namespace br.com.prinodor.pkix.tsp
{
	
	
	public class TSPRequest:RequestMessage
	{
		/// <summary>
		/// Source of the nonces made by generateNonce; created on first use.
		/// </summary>
		private static SecureRandom random;
		
		private int version;
		
		private TSPMessageImprint messageImprint;
		
		private TSPPolicy reqPolicy;
		
		private Integer nonce;
		
		private bool certReq;
		
		private X509Extensions extensions;
		
		
		public TSPRequest(TSPMessageImprint imprint)
		{
			// Version starts at 1. reqPolicy, nonce and extensions stay null and certReq stays
			// false until set.
			version = 1;
			messageImprint = imprint;
		}
		
		/// <exception cref="TSPDecodingException"> if there's any problem processing the asn1 block
		/// 
		/// </exception>
		public TSPRequest(br.com.prinodor.pkix.tsp.asn1.TimeStampReq request)
		{
			// decode overwrites this default with the version read from the request.
			version = 1;
			decode(request);
		}

		/// <exception cref="TSPDecodingException"> if there's any problem processing the asn1 block
		/// </exception>
		public TSPRequest(System.SByte[] encoded)
		{
			version = 1;
			br.com.prinodor.pkix.tsp.asn1.TimeStampReq timestamp_req = new br.com.prinodor.pkix.tsp.asn1.TimeStampReq();
			try
			{
				// Errors in the bytes are wrapped here, and errors in the field contents come from
				// decode.
				timestamp_req.decode(encoded);
			}
			catch (DecodingException de)
			{
				throw new TSPDecodingException(de);
			}
			
			decode(timestamp_req);
		}
		
		/// <exception cref="TSPDecodingException"> if there's any problem processing the asn1 block
		/// 
		/// </exception>
		private void  decode(br.com.prinodor.pkix.tsp.asn1.TimeStampReq request)
		{
			version = request.getVersion().getValue().intValue();
			messageImprint = new TSPMessageImprint(request.getMessageImprint());
			// Optional fields are read only when present, so absent ones stay null and later make
			// hasReqPolicy, hasNonce or hasExtensions report false.
			if (request.hasReqPolicy())
			{
				reqPolicy = new TSPPolicy(request.getReqPolicy());
			}
			if (request.hasNonce())
			{
				nonce = request.getNonce().getValue();
			}
			
			// certReq is read unconditionally, unlike the optional fields around it.
			certReq = request.getCertReq().getValue();
			
			if (request.hasExtensions())
			{
				try
				{
					extensions = new X509Extensions(request.getExtensions(), true);
				}
				catch (X509UnsupportedExtensionException uee)
				{
					throw new TSPDecodingException(uee);
				}
				catch (X509Exception x509e)
				{
					throw new TSPDecodingException(x509e);
				}
			}
		}
		
		/// <exception cref="TSPEncodingException"> if there's any problem processing the asn1 block
		/// 
		/// </exception>
		public virtual br.com.prinodor.pkix.tsp.asn1.TimeStampReq getTimeStampReq()
		{
			
			// Each call builds a fresh TimeStampReq from the current fields, so earlier setter
			// calls show up in it.
			br.com.prinodor.pkix.tsp.asn1.TimeStampReq timestamp_req = new br.com.prinodor.pkix.tsp.asn1.TimeStampReq();
			
			timestamp_req.setVersion(version);
			timestamp_req.setMessageImprint(messageImprint.getMessageImprint());
			
			if (hasReqPolicy())
			{
				timestamp_req.setReqPolicy(reqPolicy.getTSAPolicyId());
			}
			
			if (hasNonce())
			{
				timestamp_req.setNonce(nonce);
			}
			
			timestamp_req.setCertReq(certReq);
			
			// An extensions object with no entries is left out, the same as a null one.
			if (hasExtensions())
			{
				try
				{
					timestamp_req.setExtensions(extensions.getASN1Extensions());
				}
				catch (X509Exception x509e)
				{
					throw new TSPEncodingException(x509e);
				}
			}
			
			
			return timestamp_req;
		}
		
		/// <exception cref="TSPEncodingException"> if there's any problem processing the asn1 block
		/// 
		/// </exception>
		public virtual System.SByte[] getEncoded()
		{
			try
			{
				// Errors from building the request and from getBytes both leave as
				// TSPEncodingException.
				return getTimeStampReq().getBytes();
			}
			catch (EncodingException ee)
			{
				throw new TSPEncodingException(ee);
			}
		}

        /// <summary> Sets a new random 64-bit positive nonce.</summary>
        public virtual void generateNonce()
        {
            // One SecureRandom serves all requests and is created on the first call.
            if (random == null)
                random = new SecureRandom();
            sbyte[] bytes = new sbyte[8];
            random.nextBytes(bytes);
            // Eight random bytes give a value of at most 64 bits. Each call replaces any nonce
            // already set.
            nonce = new Integer(1, bytes);
        }

        public virtual bool hasReqPolicy()
        {
			return (reqPolicy != null); 
		}
		
		public virtual bool hasNonce()
		{
			// The cast to object makes this a reference null check, which bypasses any == operator
			// the Integer type may define.
			return (object)nonce != null;
		}
		
		public virtual bool hasExtensions()
		{
            return ((extensions != null) && (extensions.size() > 0));
		}
		
        public virtual int getVersion()
        {
            return (version);
        }

        public virtual void setVersion(int aVersion)
        {
            version = aVersion;
        }

        public virtual TSPMessageImprint getMessageImprint()
        {
            return (messageImprint);
        }

        public virtual TSPPolicy getReqPolicy()
        {
            return (reqPolicy);
        }

        public virtual void setReqPolicy(TSPPolicy aReqPolicy)
        {
            reqPolicy = aReqPolicy;
        }

        public virtual Integer getNonce()
        {
            return (nonce);
        }

        public virtual void setNonce(Integer aNonce)
        {
            nonce = aNonce;
        }

        public virtual bool getCertReq()
        {
            return (certReq);
        }

        public virtual void setCertReq(bool aCertReq)
        {
            certReq = aCertReq;
        }

        public virtual X509Extensions getExtensions()
        {
            return (extensions);
        }

        public virtual void setExtensions(X509Extensions aExtensions)
        {
            extensions = aExtensions;
        }

        public override string ToString()
        {
            StringBuffer sb = new StringBuffer();
            toString(sb, "");
            return sb.ToString();
        }
		
		public virtual void  toString(StringBuffer sb, System.String tab)
		{
			sb.append("RequestMessage {\n");
			sb.append(tab + "\tversion:" + version + "\n");
			sb.append(tab + "\tmessageImprint:");
			messageImprint.toString(sb, tab + "\t");
			sb.append("\n");
			if (hasReqPolicy())
			{
				sb.append(tab + "\treqPolicy:");
				reqPolicy.toString(sb, tab + "\t");
				sb.append("\n");
			}
			if (hasNonce())
				sb.append(tab + "\tnonce:" + nonce + "\n");
			sb.append(tab + "\tcertReq:" + (certReq ? "true" : "false") + "\n");
			if (hasExtensions())
			{
				sb.append(tab + "\textensions:");
				extensions.toString(sb, tab + "\t");
				sb.append("\n");
			}
			sb.append(tab + "}");
		}
		
		public new virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
