/*
 * Converts ULONG attribute values to and from bytes through the one shared FORMAT instance; the
 * byte layout itself comes from the given LocalEncoder.
 */
using System;
using java.io;

namespace br.com.prinodor.pkcs.pkcs11
{
	public class ULongAttributeFormat
		: AttributeFormat, java.io.Serializable
	{
		private ULongAttributeFormat()
			: base("ULONG")
		{
		}

		public static readonly br.com.prinodor.pkcs.pkcs11.ULongAttributeFormat FORMAT = new br.com.prinodor.pkcs.pkcs11.ULongAttributeFormat
                                                                                         ();

		public override sbyte[] encodeAttribute(object value, br.com.prinodor.pkcs.pkcs11.LocalEncoder encoder)
		{
			// Any java.lang.Number is narrowed to long and encoded. Any other value is cast to
			// sbyte[], so it must already be encoded.
			if ((value is java.lang.Number))
			{
				return encoder.encodeULong(((java.lang.Number)value).longValue());
			}
			else
			{
				return (sbyte[])value;
			}
		}

		public override object decodeAttribute(sbyte[] value, br.com.prinodor.pkcs.pkcs11.LocalEncoder encoder)
		{
			java.lang.Long val;
			val = new java.lang.Long(encoder.decodeULong(value));
			return val;
		}
	}
}
