/*
 * Wraps the ASN.1 OCSP response status code. Equality and isSuccessful compare integer values
 * rather than object references, so two instances with the same code are equal. ToString maps
 * codes 0 to 5 to their names and anything else to UNKNOWN.
 */
namespace br.com.prinodor.pkix.ocsp
{
	using System;
	public partial class ResponseStatus
	{
		private br.com.prinodor.pkix.ocsp.asn1.OCSPResponseStatus asn1Status;
		public static readonly ResponseStatus SUCCESSFUL;
		public static readonly ResponseStatus MALFORMED_REQUEST;
		public static readonly ResponseStatus INTERNAL_ERROR;
		public static readonly ResponseStatus TRY_LATER;
		public static readonly ResponseStatus SIG_REQUIRED;
		public static readonly ResponseStatus UNAUTHORIZED;
		[global::com.ms.vjsharp.cor.JavaFlags(0)]
		public ResponseStatus(br.com.prinodor.pkix.ocsp.asn1.OCSPResponseStatus asn1Status)
		{
			this.asn1Status = asn1Status;
		}
		public virtual br.com.prinodor.pkix.ocsp.asn1.OCSPResponseStatus getAsn1Status()
		{
			return asn1Status;
		}
		/// <summary>
		/// Compares this status's value with the value of OCSPResponseStatus.SUCCESSFUL.
		/// </summary>
		public virtual System.Boolean isSuccessful()
		{
			System.Boolean isSuccess = false;
			if (((br.com.prinodor.asn1.ASN1Integer) asn1Status).getValue().Equals(((br.com.prinodor.asn1.ASN1Integer) br.com.prinodor.pkix.ocsp.asn1.OCSPResponseStatus.SUCCESSFUL).getValue()))
				isSuccess = true;
			return isSuccess;
		}
		/// <summary>
		/// Any object that is not a ResponseStatus, including null, is unequal.
		/// </summary>
		public override System.Boolean Equals(System.Object obj)
		{
			System.Boolean b = false;
			if (obj is ResponseStatus)
			{
				ResponseStatus o = (ResponseStatus) obj;
				if (((br.com.prinodor.asn1.ASN1Integer) o.getAsn1Status()).getValue().Equals(((br.com.prinodor.asn1.ASN1Integer) getAsn1Status()).getValue()))
					b = true;
			}
			return b;
		}
		public override System.String ToString()
		{
			System.String str = "";
			// For example, a code of 3 yields TRY_LATER, while 7 falls to the default and yields
			// UNKNOWN.
			switch (((br.com.prinodor.asn1.ASN1Integer) asn1Status).getValue().intValue())
			{
				case 0:  {
					str = "SUCCESSFUL";
					break;
				}
				
				case 1:  {
					str = "MALFORMED_REQUEST";
					break;
				}
				
				case 2:  {
					str = "INTERNAL_ERROR";
					break;
				}
				
				case 3:  {
					str = "TRY_LATER";
					break;
				}
				
				case 4:  {
					str = "SIG_REQUIRED";
					break;
				}
				
				case 5:  {
					str = "UNAUTHORIZED";
					break;
				}
				
				default:  {
					str = "UNKNOWN";
					break;
				}
				
			}
			return str;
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
