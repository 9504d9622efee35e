/*
 * Holds a serial number as text and converts it to and from X520SerialNumber, which is set and
 * read through setText and getText alone, so no encoding selector is stored. The constructor
 * bounds the length by UB_SERIAL_NUMBER. getAttributeValues wraps a new X520SerialNumber as the
 * only array element, and decodeValues reads the text back from the first entry of a Values list.
 */
using System;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix.x509.exp.asn1;

namespace br.com.prinodor.pkix.x509.attrs
{
	public class X520SerialNumberAttribute : X509Attribute
	{
		private String serialNumber;

		/// <summary>
		/// Leaves serialNumber null until decodeValues fills it in.
		/// </summary>
		public X520SerialNumberAttribute() {}

		public X520SerialNumberAttribute( String serialNumber )
		{
			// Length counts UTF-16 units, so a character outside the Basic Multilingual Plane uses
			// two places.
			if ( serialNumber == null || serialNumber.Length < 1 || serialNumber.Length > PKIX1Explicit88Constants.UB_SERIAL_NUMBER.getValue().intValue() ) 
				throw new java.lang.IllegalArgumentException( "serialNumber's length must " +
					"be between " + 1 + " and " + PKIX1Explicit88Constants.UB_SERIAL_NUMBER.getValue().intValue() );
			
			this.serialNumber = serialNumber;
		}
		
		public virtual String getSerialNumber() {
			return serialNumber;
		}

		public override void decodeValues(Values values) //throws DecodingException
		{
			X520SerialNumber attrValue = new X520SerialNumber ();		
			((ASN1Any)values.get(0)).copyContent ( attrValue );

			serialNumber = attrValue.getText();
		}

		public override ASN1ObjectIdentifier getAttributeType() {
			return new ASN1ObjectIdentifier(PKIX1Explicit88Constants.ID_AT_SERIALNUMBER.getID());
		}

		public override ASN1Object[] getAttributeValues() {

			X520SerialNumber attrValue = new X520SerialNumber();
			attrValue.setText( serialNumber );
			
			ASN1Object[] result = new ASN1Object[ 1 ];
			result[ 0 ] = attrValue;
			return result;
		}

		public override void toStringValue(java.lang.StringBuffer sb, string tab) {								
			sb.append("\n" + tab + "serialNumber:"+serialNumber);
		}
	}
}
