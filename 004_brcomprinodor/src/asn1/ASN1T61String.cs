using System;

namespace br.com.prinodor.asn1
{
	/// <summary>
	/// Holds a T61String. The text is never checked for allowed characters, because isValid always
	/// returns true.
	/// </summary>
	public class ASN1T61String:ASN1GenericString
	{
		public ASN1T61String():base(ASN1Constants.T61STRING_TAG)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public ASN1T61String(System.String text):base(ASN1Constants.T61STRING_TAG, text)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		// T61String aceita qualquer coisa na hora de decodificar, portanto validacao eh desnecessaria
		public virtual bool isValid(System.String text)
		{
			return true;
		}
	}
}
