/*
 * Matches certificates by serial number, held as a BigInteger. check decodes the entry's
 * SERIAL_NUMBER bytes as an ASN.1 INTEGER and compares the numeric values. getFilledAttributes
 * encodes the number back into the same ASN.1 form. getExpression writes it in hex as
 * "serial:0x…", with 255 appearing as "serial:0xff".
 */
using System;
using System.Collections.Generic;
using System.Text;
using br.com.prinodor.asn1;
using br.com.prinodor.misc;
using br.com.prinodor.math;
using org.apache.log4j;
using Category = org.apache.log4j.Category;
namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
	public class QuerySerialConstraint : QueryConstraint
	{
		private static readonly Category cat =
			Category.getInstance("br.com.prinodor.pkcs.pkcs11.provider.query.QuerySerialConstraint");
		private BigInteger numberValue;
		
		/// <summary>
		/// The Number and long overloads both end in the BigInteger constructor, which stores the
		/// value and logs it in hex when debug is on.
		/// </summary>
		public QuerySerialConstraint(/*final*/ java.lang.Number number1):this(BigInteger.valueOf(number1.longValue())) { }
		public QuerySerialConstraint(/*final*/ long number1):this(BigInteger.valueOf(number1)) { }
		public QuerySerialConstraint(/*final*/ BigInteger number)
		{
			numberValue = number;
			if(cat.isDebugEnabled())cat.debug("QuerySerialConstraint(0x" + number.toString(16) + ")");
		}
		
		public override QueryAnswer check(TemplateAttributeMap attributes)
		{
			TemplateAttribute attr = attributes.getAttribute(AttributeType.SERIAL_NUMBER);
			if (attr == null)
				return QueryAnswer.ANSWER_NONE;
			
			sbyte[] val = (sbyte[]) attr.getValue();
			ASN1Integer content = new ASN1Integer();
			
			try
			{
				((ASN1Object) content).decode(val);
			}
			catch (DecodingException)
			{
				// Bytes that do not decode as an ASN.1 integer count as a mismatch rather than no
				// answer.
				return QueryAnswer.ANSWER_DENY;
			}
			
			BigInteger decValue = content.getValue();
			// Decoded numbers are compared, not the raw attribute bytes.
			return (!decValue.Equals(numberValue))?QueryAnswer.ANSWER_DENY:QueryAnswer.ANSWER_ACCEPT;
		}
		
		public override String getExpression()
		{
			StringBuilder buff = new StringBuilder();
			buff.Append("serial:0x");
			buff.Append(numberValue.toString(16));
			return buff.ToString();
		}

		public override java.util.Set getRequiredAttributeTypes()
		{
			java.util.Set s = new java.util.HashSet();
			s.add(AttributeType.SERIAL_NUMBER);
			return s;
		}

		public override void getFilledAttributes(java.util.Set set)
		{
			try
			{
				set.add(new TemplateAttribute(AttributeType.SERIAL_NUMBER, ((ASN1Object) new ASN1Integer(numberValue)).getBytes()));
			}
			catch (EncodingException e)
			{
				// An encoding failure here becomes an unchecked exception, whereas the issuer and
				// subject constraints silently leave their attribute out.
				throw new java.lang.RuntimeException("Unexpected encoding error:" + e);
			}
		}
		
		public override bool isCertificateConstraint()
		{
			return true;
		}

		/// <summary>
		/// Serial constraints apply to certificates only.
		/// </summary>
		public override bool isKeyConstraint()
		{
			return false;
		}
	}
}
