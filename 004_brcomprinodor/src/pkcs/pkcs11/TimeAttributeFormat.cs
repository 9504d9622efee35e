using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// Time attributes: a java.util.Date on this side, the UTC text YYYYMMDDhhmmss00 on the token.
	/// An empty value decodes to null.
	/// </summary>
	public class TimeAttributeFormat : AttributeFormat, java.io.Serializable
	{
		public static readonly TimeAttributeFormat FORMAT = new TimeAttributeFormat();

		private TimeAttributeFormat()
			: base("TIME")
		{
		}

		/// <summary>
		/// A new format on every call, because SimpleDateFormat keeps mutable parse state and must
		/// not be shared between threads.
		/// </summary>
		private static java.text.SimpleDateFormat createFormat()
		{
			java.text.SimpleDateFormat format = new java.text.SimpleDateFormat("yyyyMMddHHmmss");
			format.setTimeZone(java.util.TimeZone.getTimeZone("UTC"));
			return format;
		}

		public override sbyte[] encodeAttribute(object value, LocalEncoder encoder)
		{
			if (!(value is java.util.Date))
				return (sbyte[]) value;
			// The two trailing zeros pad the 14 characters of yyyyMMddHHmmss to the 16 the token
			// stores.
			return StringImpl.getBytes(createFormat().format((java.util.Date) value) + "00");
		}

		public override object decodeAttribute(sbyte[] value, LocalEncoder encoder)
		{
			// Only the first 14 characters are parsed, so the last two are ignored; a shorter
			// value gives null instead of throwing.
			if (value == null || value.Length < 14)
				return null;
			try
			{
				return createFormat().parse(StringImpl.createString(value, 0, 14));
			}
			catch (java.text.ParseException)
			{
				return null;
			}
		}
	} //class TimeAttributeFormat
} //namespace br.com.prinodor.pkcs.pkcs11
