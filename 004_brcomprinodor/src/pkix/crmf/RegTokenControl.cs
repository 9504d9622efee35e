using System;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.crmf
{
	/// <summary>Regtoken control
	/// 
	/// </summary>
	public class RegTokenControl : CRMFControl
	{
		/// <summary>
		/// Set in the static constructor before any instance exists, so every constructor passes
		/// the same OID to the base.
		/// </summary>
		public static readonly System.String OID;
		private System.String value;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static RegTokenControl()
		{
			OID = "1.3.6.1.5.5.7.5.1.1";
		}

		/// <summary> Empty constructor</summary>
		public RegTokenControl(): base(OID)
		{
		}
		
		/// <summary> Constructs a RegTokenControl used to encode the control
		/// 
		/// </summary>
		/// <param name= "value">the one we want to encode
		/// </param>
		public RegTokenControl(System.String value):base(OID)
		{
			this.value = value;
		}
		
		/// <summary> Gets the value</summary>
		/// <returns> value
		/// </returns>
		public virtual System.String getValue()
		{
			return value;
		}
		
		/// <summary> Sets the value</summary>
		/// <param name="value">the value
		/// </param>
		public virtual void  setValue(System.String value)
		{
			this.value = value;
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "sb")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "tab")]
		public override void toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
		}
		
		/// <summary>Decodes the control</summary>
        /// <param name="value">the control to be decoded</param>
		public override void  decodeValue(System.SByte[] value)
		{			
			// The value is read back from the ASN.1 UTF8String that encodeValue writes.
			ASN1UTF8String utf8 = new ASN1UTF8String();
			utf8.decode(value);
			this.value = utf8.getText();
		}
		
		/// <summary>Object encoding
		/// 
		/// </summary>
		/// <returns> The encoded object
		/// </returns>
		public override System.SByte[] encodeValue()
		{
            // With the parameterless constructor and no setValue call, value is still null at this
            // point.
            return (new ASN1UTF8String(value)).getBytes();
		}
	}
}
