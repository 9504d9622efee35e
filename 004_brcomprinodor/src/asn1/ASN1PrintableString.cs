/*
 * Restricts an ASN.1 generic string to the PrintableString character set, checking the text in
 * setText before the base class stores it.
 */
namespace br.com.prinodor.asn1;

using br.com.prinodor.j128;

/// <summary> To handle PrintableString
/// 
/// </summary>
public class ASN1PrintableString : ASN1GenericString
{
	public ASN1PrintableString():base(ASN1Constants.PRINTABLE_STRING_TAG)
	{
		License.checkJ128ASN1License();
	}
	
	public ASN1PrintableString(System.String text):base(ASN1Constants.PRINTABLE_STRING_TAG, text)
	{
		License.checkJ128ASN1License();
	}
	
	public override void  setText(System.String text)
	{
		if (!isValid(text))
			throw new java.lang.IllegalArgumentException("Invalid PrintableString");
		base.setText(text);
	}
	
	public virtual bool isValid(System.String text)
	{
		bool b;
		if (text == null)
			b = true;
		else
		{
			int len = text.Length;
			var valid = true;
			for (int i = 0; i < len; i++)
			{
				var ch = text[i];
				// Accepts space, the range ' through : except *, the range = through Z except >
				// and @, and a through z. Null text counts as valid.
				if (!(ch == ' ' || ch != '*' && ch >= '\'' && ch <= ':' || ch != '>' && ch != '@' &&
					  ch >= '=' && ch <= 'Z' || ch >= 'a' && ch <= 'z'))
					valid = false;
			}
			b = valid;
		}
		return b;
	}
}
