using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Text attributes (labels): a String on this side, its bytes in the default charset on the
	/// token.
	/// </summary>
	public class StringAttributeFormat : AttributeFormat, java.io.Serializable
	{
		public static readonly StringAttributeFormat FORMAT = new StringAttributeFormat();

		private StringAttributeFormat()
			: base("STRING")
		{
		}

		public override sbyte[] encodeAttribute(object value, LocalEncoder encoder)
		{
			if (value is System.String)
				return StringImpl.getBytes((System.String) value);
			return (sbyte[]) value;
		}

		public override object decodeAttribute(sbyte[] value, LocalEncoder encoder)
		{
			return value == null ? null : StringImpl.createString(value);
		}
	} //class StringAttributeFormat
} //namespace br.com.prinodor.pkcs.pkcs11
