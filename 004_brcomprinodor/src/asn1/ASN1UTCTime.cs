/*
 * Represents a UTCTime value as separate year, month, day, hour, minute and second fields. It
 * converts them to and from the 13-character text form, and to and from java.util Date through a
 * calendar fixed to GMT. The year field holds two digits after setTime but a full four-digit year
 * after decodeContent. encodeContent reduces the year modulo 100 and getTime expands values below
 * 100, so both forms encode and convert alike.
 */
using System;

namespace br.com.prinodor.asn1
{
	
	using java.lang;
	using java.util;
	using java.io;
	
	/// <summary> Representa um valor de data/hora segundo a RFC 2459,
	/// que naum soh eh UTC, mas numerico. Eh responsabilidade da
	/// aplicacao garantir que o tempo esta em UTC.
	/// </summary>
	
	public partial class ASN1UTCTime:ASN1Object, ASN1Time
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(ASN1UTCTime));
		/// <summary>
		/// Scratch calendar in GMT; setTime and getTime both overwrite its state, so it carries
		/// nothing from one call to the next.
		/// </summary>
		private Calendar calendar;
		private int year, month, day, hour, minute, second;
		public ASN1UTCTime():base(ASN1Constants.UTCTIME_TAG, false)
		{
			calendar = new GregorianCalendar(TimeZone.getTimeZone("GMT"), Locale.getDefault());
			br.com.prinodor.j128.License.checkJ128ASN1License();
			year = month = day = hour = minute = second = 0;
		}
		
		public ASN1UTCTime(Date date):base(ASN1Constants.UTCTIME_TAG, false)
		{
			calendar = new GregorianCalendar(TimeZone.getTimeZone("GMT"), Locale.getDefault());
			br.com.prinodor.j128.License.checkJ128ASN1License();
			setTime(date);
		}
		
		public override void  recalculateContentSize(Encoder encoder)
		{
			set_ContentSize(13); // Formato 'yyMMddHHmmssZ'
		}
		
		/// <summary>
		/// Writes a value as exactly two digits, zero-padded below 10, so 7 becomes 07. A value of
		/// 100 or more appends nothing, so each field must stay under 100 for the content to be 13
		/// characters.
		/// </summary>
		private void  appendFixedField2(StringBuffer sb, int value)
		{
			if (value < 10)
			{
				sb.append('0');
				sb.append(value);
			}
			else if (value < 100)
			{
				sb.append(value);
			}
		}
		
		public override void  encodeContent(Encoder encoder)
		{
			StringBuffer sb = new StringBuffer((get_ContentSize()));
			appendFixedField2(sb, (year % 100));
			appendFixedField2(sb, month);
			appendFixedField2(sb, day);
			appendFixedField2(sb, hour);
			appendFixedField2(sb, minute);
			appendFixedField2(sb, second);
			// Indica GMT
			sb.append('Z');
			encoder.encodePrintableStringContent(sb.ToString());
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			string text = decoder.decodePrintableStringContent(length);
			// The two-digit year pivots at 50: 49 decodes as 2049 and 50 as 1950.
			year = Integer.parseInt(text.Substring(0, (2) - (0)));
			// Sucks, but according to RFC 2459, this is the way we deal with it
			if (year < 50)
				year += 2000;
			else
				year += 1900;
			month = Integer.parseInt(text.Substring(2, (4) - (2)));
			day = Integer.parseInt(text.Substring(4, (6) - (4)));
			hour = Integer.parseInt(text.Substring(6, (8) - (6)));
			minute = Integer.parseInt(text.Substring(8, (10) - (8)));
			// Seconds are optional in the text: 9912312359Z has length 11, so second becomes 0,
			// while 991231235959Z yields 59.
			if (text.Length > 12)
				second = Integer.parseInt(text.Substring(10, (12) - (10)));
			else
				second = 0;
			if (cat.isDebugEnabled())
				cat.debug("decoded \"" + text + "\"" + " into year=" + year + ", month=" + month + ", day=" + day + ", hour=" + hour + ", minute=" + minute + " and second=" + second + " time:" + getTime());
		}
		
		public virtual void  setTime(Date d)
		{
			calendar.setTime(d);
			year = calendar.get(Calendar.YEAR);
			year %= 100;
			// Calendar months count from JANUARY, so this shifts them to 1 through 12; getTime
			// applies the reverse shift.
			month = calendar.get(Calendar.MONTH) - Calendar.JANUARY + 1;
			day = calendar.get(Calendar.DAY_OF_MONTH);
			hour = calendar.get(Calendar.HOUR_OF_DAY);
			minute = calendar.get(Calendar.MINUTE);
			second = calendar.get(Calendar.SECOND);
		}
		
		public virtual Date getTime()
		{
			calendar.clear();
			// A two-digit year is expanded with the same pivot at 50 as decoding, while a year of
			// 100 or more, as set by decodeContent, is used as is.
			calendar.set(Calendar.YEAR, year < 100 ? (year < 50 ? year + 2000 : year + 1900) : year);
			calendar.set(Calendar.MONTH, month - 1 + Calendar.JANUARY);
			calendar.set(Calendar.DAY_OF_MONTH, day);
			calendar.set(Calendar.HOUR_OF_DAY, hour);
			calendar.set(Calendar.MINUTE, minute);
			calendar.set(Calendar.SECOND, second);
			return calendar.getTime();
		}
		
		public virtual int getYear()
		{
			return year;
		}
		
		public virtual int getMonth()
		{
			return month;
		}
		
		public virtual int getDay()
		{
			return day;
		}
		
		public virtual int getHour()
		{
			return hour;
		}
		
		public virtual int getMinute()
		{
			return minute;
		}
		
		public virtual int getSecond()
		{
			return second;
		}
		
		public virtual void  setYear(int year)
		{
			this.year = year;
		}
		
		public virtual void  setMonth(int month)
		{
			this.month = month;
		}
		
		public virtual void  setDay(int day)
		{
			this.day = day;
		}
		
		public virtual void  setHour(int hour)
		{
			this.hour = hour;
		}
		
		public virtual void  setMinute(int minute)
		{
			this.minute = minute;
		}
		
		public virtual void  setSecond(int second)
		{
			this.second = second;
		}
		
		public override void  toString(string tab, StringBuffer sb)
		{
			sb.append((year >= 50?1900 + year:2000 + year) + "/" + month + "/" + day + " " + hour + ":" + minute + ":" + second);
		}
	}
}
