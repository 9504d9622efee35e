/*
 * Restricts a string's text to printable ASCII, and setText rejects any text that fails this
 * check.
 */
namespace br.com.prinodor.asn1
{
	using java.lang;
	
	public class ASN1VisibleString:ASN1GenericString
	{
		public ASN1VisibleString():base(ASN1Constants.VISIBLE_STRING_TAG)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public ASN1VisibleString(string text):base(ASN1Constants.VISIBLE_STRING_TAG, text)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public override void  setText(string text)
		{
			if (!isValid(text))
				throw new IllegalArgumentException("Invalid VisibleString");
			base.setText(text);
		}
		
		public virtual bool isValid(string text)
		{
			bool valid = true;
			if (text != null)
			{
				int len = text.Length;
				for (int i = 0; i < len; i++)
				{
					char c = text[i];
					// Accepts only characters from space through tilde. A null text counts as
					// valid, and a single control character such as a tab fails the whole string.
					if (c < ' ' || c > '~')
					{
						valid = false;
						break;
					}
				}
			}
			return valid;
		}
	}
}
