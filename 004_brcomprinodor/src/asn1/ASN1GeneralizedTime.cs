/*
 * Represents ASN.1 GeneralizedTime as six separate numeric fields, always read and written in the
 * form YYYYMMDDHHMMSSZ. A GMT calendar converts between the fields and a Date, so setTime and
 * getTime work in UTC. Encoding builds the string from the fields and writes it as
 * printable-string content. Decoding reads the same fixed positions back into the fields. The
 * fields can also be set one at a time, and getTime reflects whatever they currently hold.
 */
using br.com.prinodor.j128;
using java.util;

namespace br.com.prinodor.asn1
{
    public partial class ASN1GeneralizedTime : ASN1Object, ASN1Time
    {
        /// <summary>
        /// Fixed to GMT, so the fields always hold UTC values.
        /// </summary>
        private Calendar calendar;
        /// <summary>
        /// month is 1-based (1 to 12), unlike Calendar.MONTH.
        /// </summary>
        private int year, month, day, hour, minute, second;
        public ASN1GeneralizedTime() : base(ASN1Constants.GENERALIZED_TIME_TAG, false)
        {
            this.calendar = new GregorianCalendar(
                        TimeZone.getTimeZone("GMT"),
                        Locale.getDefault());

            License.checkJ128ASN1License();
            this.year =
                this.month = this.day =
                this.hour =
                this.minute = this.second = 0;
        }

        public ASN1GeneralizedTime(Date date) : this()
        {
            License.checkJ128ASN1License();
            setTime(date);
        }

        /// <summary>
        /// 4 year digits + 5 two-digit fields + 'Z' = 15 characters.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            //they are all fixed sized fields (only year has size of 4)
            this.set_ContentSize(15);
        }

        /// <summary>
        /// Writes values 0 to 99 as exactly two digits, for example 7 as "07" and 12 as "12".
        /// </summary>
        private void appendFixedField2(java.lang.StringBuffer sb, int value)
        {
            if (value < 10)
            {
                sb.append(0);
                sb.append(value);
            }
            else if (value < 100)
            {
                sb.append(value);
            }
        }

        public override void encodeContent(Encoder encoder)
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer(get_ContentSize());

            // The year is appended as plain digits, so it fills four characters only for years
            // 1000 to 9999.
            sb.append(year);
            appendFixedField2(sb, month);
            appendFixedField2(sb, day);
            appendFixedField2(sb, hour);
            appendFixedField2(sb, minute);
            appendFixedField2(sb, second);

            sb.append('Z');
            encoder.encodePrintableStringContent(sb.ToString());
        }

        public override void decodeContent(Decoder decoder, int length)
        {
            string s = decoder.decodePrintableStringContent(length);

            // Parses fixed offsets; the trailing 'Z' and any characters after position 14 are not
            // read.
            year = java.lang.Integer.parseInt(s.Substring(0, 4));
            month = java.lang.Integer.parseInt(s.Substring(4, 2));
            day = java.lang.Integer.parseInt(s.Substring(6, 2));

            hour = java.lang.Integer.parseInt(s.Substring(8, 2));
            minute = java.lang.Integer.parseInt(s.Substring(10, 2));
            second = java.lang.Integer.parseInt(s.Substring(12, 2));
        }

        public virtual void setTime(Date d)
        {
            calendar.setTime(d);

            year = calendar.get(Calendar.YEAR);
            // Converts Calendar's month constants to 1 to 12; for example, January gives 0 + 1 =
            // 1.
            month = (calendar.get(Calendar.MONTH) - Calendar.JANUARY) + 1;
            day = calendar.get(Calendar.DAY_OF_MONTH);

            hour = calendar.get(Calendar.HOUR_OF_DAY);
            minute = calendar.get(Calendar.MINUTE);
            second = calendar.get(Calendar.SECOND);
        }

        public virtual Date getTime()
        {
            // Clearing first resets the fields not set below, such as milliseconds, so the
            // returned Date has zero milliseconds.
            calendar.clear();

            calendar.set(Calendar.YEAR, year);
            calendar.set(Calendar.MONTH, (month - 1) + Calendar.JANUARY);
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

        public virtual void setYear(int year)
        {
            this.year = year;
        }

        public virtual void setMonth(int month)
        {
            this.month = month;
        }

        public virtual void setDay(int day)
        {
            this.day = day;
        }

        public virtual void setHour(int hour)
        {
            this.hour = hour;
        }

        public virtual void setMinute(int minute)
        {
            this.minute = minute;
        }

        public virtual void setSecond(int second)
        {
            this.second = second;
        }

        public override void toString(string tab, java.lang.StringBuffer sb)
        {
            sb.append(year + "/" + month + "/" + day + " " + hour + ":" + minute + ":" + second);
        }
    }
}
