/*
 * Carries an extension that has no dedicated class and keeps its value as opaque bytes. Decoding
 * stores the given array, encoding returns that same array reference, and printing shows the bytes
 * as hex.
 */
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.x509.extns
{
	public  class X509UnsupportedExtension:X509ExtensionObject
	{
		private sbyte[] value;

		protected internal X509UnsupportedExtension():base()
		{
		}

		/// <summary>
		/// Creates a new X509UnsupportedExtension wit
		/// the specified fields 
		/// </summary>
		public X509UnsupportedExtension(System.String oid, sbyte[] value, bool critical):base(oid, critical)
		{
			this.value = value;
		}

		public override sbyte[] getEncodedValue()
		{
			return value;
		}

		public override void  decodeValue(sbyte[] value)
		{
			this.value = value;
		}

		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			Tools.toHex(sb, tab, value);
		}
	}
}
