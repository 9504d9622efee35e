using System;

using br.com.prinodor.math;
using br.com.prinodor.asn1;
using br.com.prinodor.pkix.crmf;
using br.com.prinodor.pkix.crmf.asn1;

namespace br.com.prinodor.pkix.crmf
{
	
	/// <summary> This class encapsulates the authenticator control and allows the
	/// marshalling and unmarshalling of it from the ASN.1 spec.
	/// 
	/// The authenticator control allows the customer to send a password when
	/// performing the authentication and POP stages, for example.
	/// 
	/// </summary>
	public class AuthenticatorControl : CRMFControl
	{
		/// <summary> OID of the control</summary>

		public static readonly System.String OID = "1.3.6.1.5.5.7.5.1.2";
		/// <summary>
		/// Held as plain text. encodeValue wraps it in an ASN.1 UTF8String and decodeValue unwraps
		/// it, so the text survives an encode and decode round trip.
		/// </summary>
		private System.String value_Renamed;
		
		public AuthenticatorControl() : base(OID)
		{
		}

		/// <summary> Creates a new instance of the type AuthenticatorControl
		/// 
		/// </summary>
		/// <param name="value">first parameter
		/// </param>
		public AuthenticatorControl(System.String value_Renamed):base(OID)
		{
			this.value_Renamed = value_Renamed;
		}
		
		/// <summary> Gets the password.
		/// 
		/// </summary>
		/// <returns> Returns the password.
		/// </returns>
		public virtual System.String getValue()
		{
			return value_Renamed;
		}
		
		/// <summary> Sets the password.
		/// 
		/// </summary>
		/// <param name="password">The password to set.
		/// </param>
		public virtual void  setValue(System.String value_Renamed)
		{
			this.value_Renamed = value_Renamed;
		}
		
		/// <summary>
		/// Appends nothing, so the password never appears in the string output of a control.
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
		}
		
		public override void  decodeValue(sbyte[] value_Renamed)
		{
			ASN1UTF8String utf8 = new ASN1UTF8String();
			utf8.decode(value_Renamed);
			// The parameter shadows the field, which is why the assignment needs an explicit this.
			this.value_Renamed = utf8.getText();
		}
		
		public override sbyte[] encodeValue()
		{
			return (sbyte[]) new ASN1UTF8String(value_Renamed).getBytes();
		}
	}
}
