using System;

using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.crmf {
	/// <summary> Default implementation for CRMFRegInfo. This is useful for implementation of
	/// self generated (and extendable) reginfo objects.
	/// 
	/// </summary>
	/// <seealso cref="br.com.prinodor.pkix.crmf.CRMFRegInfo">
	/// </seealso>
	/// <seealso cref="br.com.prinodor.pkix.crmf.asn1.RegInfo"> as it is specified in RFC 2511
	/// </seealso>
	public class DefaultRegInfo:CRMFRegInfo
	{
		/// <summary>
		/// Stored without copying; the caller's array and this object share the same bytes.
		/// </summary>
		private sbyte[] value;
		
		/// <summary>Constructs an empty DefaultRegInfo</summary>
        public DefaultRegInfo()
		{
		}
		
		/// <summary>Constructs DefaultRegInfo with an OID type and value.</summary>
		/// <param name="oid">   the OID
		/// </param>
		/// <param name="value"> the value
		/// </param>
		public DefaultRegInfo(System.String oid, sbyte[] value):base(oid)
		{
			this.value = value;
		}

		/// <summary>Returns the value</summary>
		/// <returns> sbyte-array (value as octets)
		/// </returns>
		public virtual sbyte[] getValue()
		{
			return value;
		}
		
		/// <summary>Sets the value</summary>
		/// <param name="value"> a sbyte-value
		/// </param>
		public virtual void  setValue(sbyte[] value)
		{
			this.value = value;
		}
		
		/// <summary>Appends the stored value as hex-string</summary>
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
            Tools.toHex(sb, tab, value);
		}
		
		/// <summary> Sets the value, i.e. takes the value</summary>
        /// <param name="value"></param>
		public override void  decodeValue(sbyte[] value)
		{
            // Nothing is parsed, so any bytes are accepted and decoding never fails.
            this.value = value;
		}
		
		/// <summary> Returns the value</summary>
		public override sbyte[] encodeValue()
		{
			// Hands back the same array it was given; a null value reaches the ASN1Any wrapper as
			// null.
			return value;
		}
	}
}
