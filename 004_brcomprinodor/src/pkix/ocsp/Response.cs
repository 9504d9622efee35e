/*
 * Abstract base for the body of a successful OCSP response, identified by a response type string.
 * Subclasses provide the type and the encoding and decoding of their inner content.
 * getASN1Response and getEncoded wrap that content in ResponseBytes together with the type.
 * decode(ResponseBytes) checks the type before passing the inner bytes to the subclass. register
 * records an implementation's class name under a type string in a shared static map.
 */
namespace br.com.prinodor.pkix.ocsp
{
	using System;
	public abstract partial class Response
	{
		private static java.util.HashMap mapper;
		public abstract System.String getResponseType();
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract void  decode(sbyte[] encoded);
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract sbyte[] getInternalEncoded();
		public abstract void  toString(java.lang.StringBuffer sb, System.String indent, System.String tab);
		/// <summary>
		/// Stores only the class name, not the instance. A null implementation is ignored, and
		/// registering a type again replaces the earlier entry.
		/// </summary>
		public static void  register(System.String oidType, Response responseImpl)
		{
			if (responseImpl != null)
				mapper.put(oidType, global::com.ms.vjsharp.lang.ObjectImpl.getClass(responseImpl).getName());
		}
		public virtual java.util.Set getRegisteredResponseTypes()
		{
			return mapper.keySet();
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		public virtual br.com.prinodor.pkix.ocsp.asn1.ResponseBytes getASN1Response()
		{
			br.com.prinodor.pkix.ocsp.asn1.ResponseBytes respBytes = new br.com.prinodor.pkix.ocsp.asn1.ResponseBytes();
			respBytes.setResponseType(getResponseType());
			respBytes.setResponse(getInternalEncoded());
			return respBytes;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(17)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/OCSPEncodingException;br/com/prinodor/pkix/ocsp/OCSPException;")]
		public sbyte[] getEncoded()
		{
			sbyte[] encoded = null;
			br.com.prinodor.pkix.ocsp.asn1.ResponseBytes respBytes = getASN1Response();
			try
			{
				encoded = respBytes.getBytes();
			}
			catch (br.com.prinodor.asn1.EncodingException e)
			{
				throw new OCSPEncodingException("Failure on encoding OCSP Response", e);
			}
			return encoded;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("2;br/com/prinodor/pkix/ocsp/UnknownResponseTypeException;br/com/prinodor/pkix/ocsp/OCSPEncodingException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(17)]
		public  void  decode(br.com.prinodor.pkix.ocsp.asn1.ResponseBytes responseBytes)
		{
			if (responseBytes == null)
				throw new java.lang.IllegalArgumentException("responseBytes cannot be null");
			if (!global::com.ms.vjsharp.lang.StringImpl.equals(responseBytes.getResponseType().ToString(), getResponseType()))
				throw new UnknownResponseTypeException("responseBytes's type is not " + getResponseType());
			sbyte[] response = responseBytes.getResponse().getByteArray();
			decode(response);
		}
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "", "  ");
			return sb.ToString();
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
