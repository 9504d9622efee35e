/*
 * Wraps an OCSP response message that is either built from a status, plus a Response body for a
 * successful one, or decoded from DER bytes. Decoding turns the status into a ResponseStatus. For
 * a successful status, it creates the body through Response.createReponseByType from the response
 * type string and lets the body decode its bytes. Encoding goes the other way through
 * encodeOCSPResponse. Both the ASN.1 structure and its DER bytes are cached, so the body must be
 * set before the first getEncoded.
 */
namespace br.com.prinodor.pkix.ocsp
{
	public partial class OCSPResponse
	{
		private br.com.prinodor.pkix.ocsp.asn1.OCSPResponse ocspResponse;
		private  sbyte[] encodedResponse;
		private  ResponseStatus status;
		private  Response response;
		/// <summary>
		/// Starts a message to be encoded; a successful status also needs setResponse before
		/// encoding.
		/// </summary>
		public OCSPResponse(ResponseStatus status)
		{
			if (status == null)
				throw new java.lang.IllegalArgumentException("status cannot be null");
			this.status = status;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPEncodingException;br/com/prinodor/pkix/ocsp/UnknownResponseTypeException;")]
		public OCSPResponse(sbyte[] encoded)
		{
			OCSPResponse _this = this;
			if (encoded == null)
				throw new java.lang.IllegalArgumentException("encoded cannot be null");
			br.com.prinodor.pkix.ocsp.asn1.OCSPResponse asnResponse = new br.com.prinodor.pkix.ocsp.asn1.OCSPResponse();
			try
			{
				asnResponse.decode(encoded);
			}
			catch (br.com.prinodor.asn1.DecodingException e)
			{
				throw new OCSPEncodingException("Failure on decoding OCSP Response message", e);
			}
			encodedResponse = encoded;
			_this.decodeOCSPResponse(asnResponse);
		}
		/// <summary>
		/// Encodes once and caches the result; an EncodingException is rethrown as
		/// OCSPEncodingException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPEncodingException;br/com/prinodor/pkix/ocsp/OCSPException;")]
		public virtual sbyte[] getEncoded()
		{
			OCSPResponse _this = this;
			if (encodedResponse == null)
			{
				try
				{
					encodedResponse = _this.encodeOCSPResponse().getBytes();
				}
				catch (br.com.prinodor.asn1.EncodingException e)
				{
					throw new OCSPEncodingException("Failure on encoding OCSP Response message", e);
				}
			}
			return encodedResponse;
		}
		/// <summary>
		/// The status is always written. Response bytes are added only for a successful status, and
		/// a successful message with no body fails with OCSPEncodingException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPEncodingException;br/com/prinodor/pkix/ocsp/OCSPException;")]
		private br.com.prinodor.pkix.ocsp.asn1.OCSPResponse encodeOCSPResponse()
		{
			if (ocspResponse == null)
			{
				br.com.prinodor.pkix.ocsp.asn1.OCSPResponse asnResponse = new br.com.prinodor.pkix.ocsp.asn1.OCSPResponse();
				asnResponse.setResponseStatus((br.com.prinodor.asn1.ASN1Enumerated) status.getAsn1Status());
				if (status.isSuccessful())
				{
					if (response == null)
						throw new OCSPEncodingException("Succesfull message hasn't had its response set");
					asnResponse.setResponseBytes(response.getASN1Response());
				}
				this.ocspResponse = asnResponse;
			}
			return ocspResponse;
		}
		public virtual ResponseStatus getResponseStatus()
		{
			return status;
		}
		/// <summary>
		/// Reads the type from the cached ASN.1 structure, which exists after decoding or after
		/// encodeOCSPResponse has run. Returns null for a non-successful status.
		/// </summary>
		public virtual System.String getResponseType()
		{
			System.String respType = null;
			if (status.isSuccessful())
				respType = ocspResponse.getResponseBytes().getResponseType().ToString();
			return respType;
		}
		public virtual Response getResponse()
		{
			return response;
		}
		/// <summary>
		/// Rejects null, and throws IllegalStateException for any status other than successful.
		/// </summary>
		public virtual void setResponse(Response response)
		{
			if (response == null)
				throw new java.lang.IllegalArgumentException("response cannot be null");
			if (!status.isSuccessful())
				throw new java.lang.IllegalStateException("Failure message cannot have response");
			this.response = response;
		}
		/// <summary>
		/// An unsupported type string raises UnknownResponseTypeException before any field is
		/// changed. The status and the cached structure are stored only after the body has decoded.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/UnknownResponseTypeException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		private void  decodeOCSPResponse(br.com.prinodor.pkix.ocsp.asn1.OCSPResponse response)
		{
			ResponseStatus status = new ResponseStatus(response.getResponseStatus());
			if (status.isSuccessful())
			{
				System.String responseType = response.getResponseBytes().getResponseType().ToString();
				Response resp = Response.createReponseByType(responseType);
				if (resp == null)
					throw new UnknownResponseTypeException("Response type (" + responseType + ") not supported");
				resp.decode(response.getResponseBytes());
				this.response = resp;
			}
			ocspResponse = response;
			this.status = status;
		}
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "", "  ");
			return sb.ToString();
		}
		/// <summary>
		/// For a successful status, the dump also includes the body's type and the body's own dump.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, System.String indent, System.String tab)
		{
			sb.append("\n");
			sb.append(indent).append("[OCSP Response: \n");
			sb.append(indent).append(tab).append("Status: ").append(status).append("\n");
			if (status.Equals(ResponseStatus.SUCCESSFUL))
			{
				sb.append(indent).append(tab).append("Type: ").append(response.getResponseType()).append("\n");
				response.toString(sb, indent + tab, tab);
			}
			sb.append(indent).append("]\n");
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
