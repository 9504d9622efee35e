/*
 * Holds a time-stamp protocol response made of a status and an optional token, and converts it
 * between object, ASN.1 TimeStampResp and encoded byte forms. It can be built from its parts,
 * which are checked by the default response validator, or decoded from a TimeStampResp or raw
 * bytes, which fills the same two fields through decode without that check. The encoding methods
 * rebuild a TimeStampResp from the fields on each call, so these two fields are the only state,
 * and the token is written only when present.
 */
using System;
namespace br.com.prinodor.pkix.tsp
{
	
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/pkix/tsp/ResponseMessage;")]
	public class TSPResponse : ResponseMessage
	{
		/// <summary>
		/// Set by every constructor; token stays null when the response carries none, which is what
		/// hasToken reports.
		/// </summary>
		private TSPStatusInfo statusInfo;
		private TSPToken token;
		
		/// <throws>  IllegalArgumentException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public TSPResponse(TSPStatusInfo statusInfo):this(statusInfo, null)
		{
		}
		
		/// <throws>  IllegalArgumentException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public TSPResponse(TSPStatusInfo statusInfo, TSPToken token)
		{
			// Assign values
			this.statusInfo = statusInfo;
			// Both fields must be assigned before validation, since the validator receives this
			// instance and can only see what is already set.
			this.token = token;
			
			// Check if there is a consistent response otherwise throw exception
			try
			{
				(new br.com.prinodor.pkix.tsp.validator.ResponseTokenPresenceValidator()).validateResponse(this);
			}
			catch (br.com.prinodor.pkix.tsp.validator.ValidatorException ex)
			{
				// Validator failures surface as IllegalArgumentException carrying only the
				// message, so callers of this constructor never see a ValidatorException.
				throw new java.lang.IllegalArgumentException(ex.getMessage());
			}
		}
		
		/// <throws>  TSPDecodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPDecodingException;")]
		public TSPResponse(br.com.prinodor.pkix.tsp.asn1.TimeStampResp response)
		{
			// Unlike the parts constructor, no presence validation runs here; call validate()
			// afterwards if that check is needed.
			decode(response);
		}
		
		/// <throws>  IllegalArgumentException  </throws>
		/// <throws>  TSPDecodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;br/com/prinodor/pkix/tsp/TSPDecodingException;")]
		public TSPResponse(sbyte[] encoded)
		{
			if (encoded == null)
				throw new java.lang.IllegalArgumentException("encoded cannot be null");
			
			// Decoding goes through TimeStampResp first; an ASN.1 DecodingException is wrapped as
			// TSPDecodingException, and decode may then raise its own TSPDecodingException while
			// building status and token.
			br.com.prinodor.pkix.tsp.asn1.TimeStampResp response = new br.com.prinodor.pkix.tsp.asn1.TimeStampResp();
			try
			{
				response.decode(encoded);
			}
			catch (br.com.prinodor.asn1.DecodingException ex)
			{
				throw new TSPDecodingException(ex);
			}
			
			decode(response);
		}
		
		
		/// <throws>  TSPDecodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPDecodingException;")]
		private void  decode(br.com.prinodor.pkix.tsp.asn1.TimeStampResp response)
		{
			// Status always is present
			statusInfo = new TSPStatusInfo(response.getStatus());
			
			// Check if a token is present
			if (response.hasTimeStampToken())
				token = new TSPToken(response.getTimeStampToken());
		}
		
		/// <throws>  TSPEncodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPEncodingException;")]
		public virtual sbyte[] getEncoded()
		{
			return getEncoded(new br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration());
		}
		
		/// <throws>  TSPEncodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPEncodingException;")]
		public virtual sbyte[] getEncoded(br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration providerConf)
		{
			try
			{
				// Builds a fresh TimeStampResp from the current fields and serialises it; an ASN.1
				// EncodingException is wrapped as TSPEncodingException.
				return getTimeStampResp(providerConf).getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException ex)
			{
				throw new TSPEncodingException(ex);
			}
		}
		
		/// <throws>  TSPEncodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPEncodingException;")]
		public virtual br.com.prinodor.pkix.tsp.asn1.TimeStampResp getTimeStampResp()
		{
			return getTimeStampResp(new br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration());
		}
		
		
		/// <throws>  TSPEncodingException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/TSPEncodingException;")]
		public virtual br.com.prinodor.pkix.tsp.asn1.TimeStampResp getTimeStampResp(br.com.prinodor.pkcs.pkcs7.PKCS7ProviderConfiguration providerConf)
		{
			br.com.prinodor.pkix.tsp.asn1.TimeStampResp response = new br.com.prinodor.pkix.tsp.asn1.TimeStampResp();
			// The provider configuration is used only for the token, so a response without a token
			// ignores it.
			response.setStatus(statusInfo.getPKIStatusInfo());
			if (hasToken())
				response.setTimeStampToken(token.getTimeStampToken(providerConf));
			
			return response;
		}
		
		/// <throws>  ValidatorException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		public virtual void  validate()
		{
			// Runs the same check as the parts constructor, but here a failure stays a
			// ValidatorException instead of becoming IllegalArgumentException.
			validate(new br.com.prinodor.pkix.tsp.validator.ResponseTokenPresenceValidator());
		}
		
		/// <throws>  ValidatorException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/tsp/validator/ValidatorException;")]
		public virtual void  validate(br.com.prinodor.pkix.tsp.validator.ResponseValidator validator)
		{
			validator.validateResponse(this);
		}
		
		public virtual TSPStatusInfo getStatusInfo()
		{
			return statusInfo;
		}
		
		public virtual TSPToken getToken()
		{
			return token;
		}
		
		public virtual bool hasToken()
		{
			return (token != null);
		}
		
		public virtual TSPTokenInfo getTokenInfo()
		{
			// Requires a token: check hasToken first, because token is null when the response has
			// none.
			return token.getTokenInfo();
		}
		
		public  override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			// Starts at an empty indent; each nested part is printed with one extra tab.
			toString(sb, "");
			return sb.ToString();
		}
		
		public  virtual void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			// The header gets no indent because the caller has already written its prefix. For tab
			// "" the output is "ResponseMessage {", newline, tab, "status: " and the status text,
			// an optional token line built the same way, then "}" at the caller's indent.
			sb.append("ResponseMessage {\n");
			sb.append(tab + "\tstatus: ");
			statusInfo.toString(sb, tab + "\t");
			sb.append("\n");
			if (hasToken())
			{
				sb.append(tab + "\ttoken: ");
				token.toString(sb, tab + "\t");
				sb.append("\n");
			}
			sb.append(tab + "}");
		}
		
		/// <throws>  java.lang.CloneNotSupportedException  </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408004)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Returns a shallow copy, so the clone shares the same status and token objects with
			// this instance.
			return base.MemberwiseClone();
		}
	}
}
