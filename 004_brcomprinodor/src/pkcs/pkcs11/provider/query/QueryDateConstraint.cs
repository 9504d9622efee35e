/*
 * Matches an entry's date attribute against a fixed day held as an eight-character yyyyMMdd
 * string. Depending on the option, it accepts dates on or after that day, equal to it, or on or
 * before it. Subclasses supply which attribute is read, the constraint name, and how a Date
 * becomes template attributes. check formats the entry's date the same way and compares the
 * strings ordinally, which orders zero-padded fixed-width dates the same as numbers.
 * getFilledAttributes parses the stored string back into a Date for the subclass.
 */
using System;
using System.Text;
namespace br.com.prinodor.pkcs.pkcs11.provider.query{
	public abstract class QueryDateConstraint : QueryConstraint
	{
		// yyyyMMdd
		public const  int FROM = 0;
		/// <summary>
		/// FROM, IS and UNTIL are 0, 1 and 2, in the same order as optionName, which getExpression
		/// indexes with option.
		/// </summary>
		public const  int IS = (FROM + 1);
		public const  int UNTIL = (IS + 1);
		private static readonly String[] optionName = new String[]{"from", "is", "until"};
		public String strValue;
		private int  option;
		
		public abstract  java.util.Date getDateAttribute(TemplateAttributeMap attributes);

		public abstract void getFilledAttributes(java.util.Set set, java.util.Date value);
		
		public abstract  String getConstraintName();
		
		public QueryDateConstraint(/*final*/ String value, /*final*/ int  option):base()
		{
			// Only the length is checked here; the characters are first parsed as numbers in
			// getFilledAttributes.
			if (value.Length != 8)
				throw new java.lang.IllegalArgumentException("Invalid date specified: '" + value + "'");
			
			strValue = value;
			this.option = option;
		}
		
		public QueryDateConstraint(/*final*/ java.util.Date value, /*final*/ int  option):base()
		{
			strValue = format(value);
			this.option = option;
		}
		
		/// <summary>
		/// Pads num with zeros on the left to nd characters and cuts it to its first nd characters
		/// if longer; num 7 with nd 2 gives "07", and num 12345 with nd 4 gives "1234".
		/// </summary>
		private static String format(/*final*/ int num, /*final*/ int nd)
		{
			StringBuilder buff = new StringBuilder(nd);
			buff.Append("" + num);
			
			while (buff.Length < nd)
				buff.Insert(0, '0');
			
			if (buff.Length > nd)
				buff.Length = nd;
			
			return buff.ToString();
		}
		
		private static String format(/*final*/ java.util.Date date)
		{
			java.util.Calendar cal = new java.util.GregorianCalendar();
			cal.setTime(date);
			// Calendar months count from 0, so the +1 makes month index 0 come out as "01".
			return format(cal.get(java.util.Calendar.YEAR), 4) + format(cal.get(java.util.Calendar.MONTH) + 1, 2) + format(cal.get(java.util.Calendar.DAY_OF_MONTH), 2);
		}
		
		public override QueryAnswer check(/*final*/ TemplateAttributeMap attributes)
		{
			bool flag = false;
			/*final*/ java.util.Date date = getDateAttribute(attributes);
			// A missing date gives no answer rather than a denial.
			if (date == null)
				return QueryAnswer.ANSWER_NONE;
			
			/*final*/ String dateStr = format(date);
			
			// TRICK: A string compares well like a number.
			switch (option)
			{
				case FROM:  flag = checkFrom(dateStr); break;
				case IS:  flag = checkIs(dateStr); break;
				case UNTIL:  flag = checkUntil(dateStr); break;
			}
			
			// An option outside 0 to 2 matches no case and leaves flag false, so the result is a
			// denial.
			return (!flag)?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}

		private bool checkFrom(String target)
		{
			return String.CompareOrdinal(target, strValue) >= 0;
		}

		private bool checkIs(String target)
		{
			return target.Equals(strValue);
		}

		private bool checkUntil(String target)
		{
			return String.CompareOrdinal(target, strValue) <= 0;
		}
		
		public override String getExpression()
		{
			return getConstraintName() + ":" + optionName[option] + ":" + strValue;
		}

		public override void  getFilledAttributes(/*final*/ java.util.Set set)
		{
			/*final*/ java.util.Calendar cal = new java.util.GregorianCalendar();
			// cal starts at the current moment and only year, month and day are set, so the Date
			// handed on keeps the present time of day.
			cal.set(java.util.Calendar.YEAR, java.lang.Integer.parseInt(strValue.Substring(0, 4)));
			// strValue holds the month from 1, but Calendar counts from 0, so "03" becomes index
			// 2.
			cal.set(java.util.Calendar.MONTH, java.lang.Integer.parseInt(strValue.Substring(4, 2)) - 1);
			cal.set(java.util.Calendar.DAY_OF_MONTH, java.lang.Integer.parseInt(strValue.Substring(6, 2)));
			getFilledAttributes(set, cal.getTime());
		}
		

		/// <summary>
		/// Date constraints apply to keys only, not to certificates.
		/// </summary>
		public override bool isKeyConstraint()
		{
			return true;
		}
		
		public override bool isCertificateConstraint()
		{
			return false;
		}
	}
}
