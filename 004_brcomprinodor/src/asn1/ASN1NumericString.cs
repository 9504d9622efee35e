/*
 * Represents ASN.1 NumericString, and setText accepts only the digits 0 to 9 and spaces. The
 * numeric constructors turn the number into its decimal text, so a negative number such as -5
 * becomes "-5". That text fails validation and makes the constructor throw, because the base
 * constructor calls the overridden setText.
 */
using br.com.prinodor.j128;
using br.com.prinodor.math;

namespace br.com.prinodor.asn1
{
    public class ASN1NumericString : ASN1GenericString
    {
        public ASN1NumericString() : base(ASN1Constants.NUMERIC_STRING_TAG)
        {
            License.checkJ128ASN1License();
        }

        public ASN1NumericString(long num) : base(ASN1Constants.NUMERIC_STRING_TAG, "" + num)
        {
            License.checkJ128ASN1License();
        }

        public ASN1NumericString(BigInteger num) : base(ASN1Constants.NUMERIC_STRING_TAG, num.ToString())
        {
            License.checkJ128ASN1License();
        }

        public ASN1NumericString(string text) : base(ASN1Constants.NUMERIC_STRING_TAG, text)
        {
            License.checkJ128ASN1License();
        }

        public override void setText(string text)
        {
            if (!isValid(text))
                throw new java.lang.IllegalArgumentException("Invalid NumericString");
            else
                base.setText(text);
        }

        /// <summary>
        /// Null counts as valid. For example, "12 34" passes, while "12-34" stops at '-'.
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

                    if (c != ' '/*32*/)
                        if (c < '0'/*48*/ || '9'/*57*/ < c)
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
