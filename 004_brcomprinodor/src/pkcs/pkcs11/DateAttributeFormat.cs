using System;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// CK_DATE attributes: a java.util.Date on this side, eight characters YYYYMMDD on the token.
	/// An empty value decodes to null.
	/// </summary>
	public class DateAttributeFormat : AttributeFormat, java.io.Serializable
	{
		public static readonly DateAttributeFormat FORMAT = new DateAttributeFormat();

		private DateAttributeFormat()
			: base("DATE")
		{
		}

		public override sbyte[] encodeAttribute(object value, LocalEncoder encoder)
		{
			// A value that is not a Date is passed through as raw bytes. Anything other than an
			// sbyte[] or null throws on the cast.
			if (!(value is java.util.Date))
				return (sbyte[]) value;
			System.String text = new java.text.SimpleDateFormat("yyyyMMdd").format((java.util.Date) value);
			// The slices are day, month and year, in the order encodeDate takes them.
			return encoder.encodeDate(text.Substring(6, 2), text.Substring(4, 2), text.Substring(0, 4));
		}

		public override object decodeAttribute(sbyte[] value, LocalEncoder encoder)
		{
			// Fewer than eight bytes, or text that does not parse, gives null.
			if (value == null || value.Length < 8)
				return null;
			try
			{
				return new java.text.SimpleDateFormat("yyyyMMdd").parse(StringImpl.createString(value, 0, 8));
			}
			catch (java.text.ParseException)
			{
				return null;
			}
		}
	} //class DateAttributeFormat
} //namespace br.com.prinodor.pkcs.pkcs11
