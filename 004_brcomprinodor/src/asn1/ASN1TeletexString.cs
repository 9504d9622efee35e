using System;

namespace br.com.prinodor.asn1
{
	/// <summary>
	/// Holds a TeletexString. The text is never checked for allowed characters, because isValid
	/// always returns true.
	/// </summary>
	public class ASN1TeletexString:ASN1GenericString
	{
		public ASN1TeletexString():base(ASN1Constants.TELETEX_STRING_TAG)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public ASN1TeletexString(System.String text):base(ASN1Constants.TELETEX_STRING_TAG, text)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		// Teletex string aceita qualquer coisa na hora de decodificar, portanto validacao eh desnecessaria
		public virtual bool isValid(System.String text)
		{
			return true;
		}
	}
}
