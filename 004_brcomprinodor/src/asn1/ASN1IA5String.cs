/*
 * Represents ASN.1 IA5String, and setText rejects any character outside the range 0 to 127.
 * Because the base constructor calls setText, giving invalid text to the constructor throws as
 * well.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
    public class ASN1IA5String : ASN1GenericString
    {
        public ASN1IA5String() : base(ASN1Constants.IA5STRING_TAG)
        {
            License.checkJ128ASN1License();
        }

        public ASN1IA5String(string text) : base(ASN1Constants.IA5STRING_TAG, text)
        {
            License.checkJ128ASN1License();
        }

        public override void setText(string text)
        {
            if (!isValid(text))
                throw new java.lang.IllegalArgumentException("Invalid IA5String");
            else
                base.setText(text);
        }

        /// <summary>
        /// Null counts as valid; otherwise it stops at the first character above 127, for example
        /// 'é' (233).
        /// </summary>
        public virtual bool isValid(string text)
        {
            bool valid = true;
            if (text != null)
            {
                int length = text.Length;
                for (int i = 0; i < length; i++)
                {
                    char c = text[i];

                    if (c < 0 || 127 < c)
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
