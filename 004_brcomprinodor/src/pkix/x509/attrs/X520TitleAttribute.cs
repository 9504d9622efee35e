namespace br.com.prinodor.pkix.x509.attrs
{
	using System;
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.exp.asn1;
	using br.com.prinodor.pkix.x509;
	
	/// <summary>
	/// Wraps the X.520 title attribute. The string kind used on encode is chosen by
	/// stringEncodeType, one of the constants below.
	/// </summary>
	public class X520TitleAttribute:X509Attribute
	{
		public const int TELETEX_STRING = 0;
		public const int PRINTABLE_STRING = 1;
		public const int UNIVERSAL_STRING = 2;
		public const int UTF8_STRING = 3;
		public const int BMP_STRING = 4;
		
		
		/*
		* Variables:
		*/
		private System.String title;
		/// <summary>
		/// Holds one of the TELETEX_STRING..BMP_STRING constants. Any other value leaves the title
		/// unset when encoding.
		/// </summary>
		private int stringEncodeType;
		
		public X520TitleAttribute()
		{
		}
		
		/// <summary> Create a new X520TitleAttribute.
		/// 
		/// </summary>
		/// <param name="title">The X520Title.
		/// </param>
		/// <param name="stringEncodeType">Set the
		/// internal format. See:
		/// <ul>
		/// <li> X520TitleAttribute.TELETEX_STRING
		/// <li> X520TitleAttribute.PRINTABLE_STRING
		/// <li> X520TitleAttribute.UNIVERSAL_STRING
		/// <li> X520TitleAttribute.UTF8_STRING
		/// <li> X520TitleAttribute.BMP_STRING
		/// </ul>
		/// 
		/// </param>
		public X520TitleAttribute(System.String title, int stringEncodeType)
		{
			// Rejects null, empty, or titles longer than UB_TITLE before anything is stored, so an
			// encoded value never exceeds the upper bound.
			if (title == null || title.Length < 1 || title.Length > PKIX1Explicit88Constants.UB_TITLE.getValue().intValue())
				throw new java.lang.IllegalArgumentException("Title's length must be between 1 and " + PKIX1Explicit88Constants.UB_TITLE.getValue().intValue());
			
			this.title = title;
			this.stringEncodeType = stringEncodeType;
		}
		
		/// <returns> The title of the attribute.
		/// </returns>
		public virtual System.String getTitle()
		{
			return title;
		}
		
		/// <exception cref="DecodingException">Thrown if a problem occurs while decoding the values wrapped by the attribute.
		/// 
		/// </exception>
		public override void  decodeValues(Values values)
		{
			X520Title x520Title = new X520Title();
			
			// Only the first value is read. Any further values in the set are ignored.
			values.get(0).copyContent(x520Title);
			
			// The choice index follows the same order as the TELETEX_STRING..BMP_STRING constants.
			// An index outside 0..4 leaves the title unchanged.
			switch (x520Title.which())
			{
				
				case 0:  title = x520Title.getTeletexString().getText();
					break;
				
				case 1:  title = x520Title.getPrintableString().getText();
					break;
				
				// UniversalString bytes are turned into text as four-byte big-endian characters,
				// the same encoding used when encoding in getAttributeValues.
				case 2:  title = new System.Text.UTF32Encoding(true, false).GetString((byte[]) (System.Array) x520Title.getUniversalString().getByteArray());
					break;
				
				case 3:  title = x520Title.getUtf8String().getText();
					break;
				
				case 4:  title = x520Title.getBmpString().getText();
					break;
				}
		}
		
		/// <summary> Returns the oid of this type of attribute.
		/// 
		/// </summary>
		public override ASN1ObjectIdentifier getAttributeType()
		{
			return new ASN1ObjectIdentifier(((ASN1ObjectIdentifier) PKIX1Explicit88Constants.ID_AT_TITLE).getID());
		}
		
		public override ASN1Object[] getAttributeValues()
		{
			X520Title x520Title = new X520Title();
			switch (stringEncodeType)
			{
				
				case TELETEX_STRING: 
					x520Title.setTeletexString(title);
					break;
				
				case PRINTABLE_STRING: 
					x520Title.setPrintableString(title);
					break;
				
				case UNIVERSAL_STRING: 
					// Uses four-byte big-endian characters, matching decodeValues.
					x520Title.setUniversalString((sbyte[]) (System.Array) new System.Text.UTF32Encoding(true, false).GetBytes(title));
					break;
				
				case UTF8_STRING: 
					x520Title.setUtf8String(title);
					break;
				
				case BMP_STRING: 
					x520Title.setBmpString(title);
					break;
				}
			
			// The attribute always carries exactly one value.
			ASN1Object[] values = new ASN1Object[1];
			
			values[0] = x520Title;
			return values;
		}
		
		/// <param name="sb">StringBuffer
		/// </param>
		/// <param name="tab">String
		/// </param>
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("\n" + tab + "title:" + title);
			sb.append("\n" + tab + "stringEncodeType:" + stringEncodeType);
		}
	}
}
