/*
 * Builds the static tables X509Principal uses for names, and parses a textual name into its items.
 * The static constructor first reads the ASN.1 tag numbers, then fills strTypes with one string
 * object per tag number, then creates the two component maps and defines each NameComponent with
 * its code, OID and value type. parseString turns text such as "CN=x, O=y" into NameItem entries
 * appended to nameElements, and fromHex turns hex text back into bytes.
 */
using System;
namespace br.com.prinodor.pkix.x509
{
    using ASN1Constants = br.com.prinodor.asn1.ASN1Constants;
    using ASN1GenericString = br.com.prinodor.asn1.ASN1GenericString;
    using Name = br.com.prinodor.pkix.x509.exp.asn1.Name;
    using Integer = java.lang.Integer;
    using StringImpl = global::com.ms.vjsharp.lang.StringImpl;

    public partial class X509Principal
    {
        private Name cachedName;

        static X509Principal()
        {
            BMP_STRING_TYPE = ASN1Constants.BMP_STRING_TAG.getTagNumber();
            IA5STRING_TYPE = ASN1Constants.IA5STRING_TAG.getTagNumber();
            NUMERIC_STRING_TYPE = ASN1Constants.NUMERIC_STRING_TAG.getTagNumber();
            PRINTABLE_STRING_TYPE = ASN1Constants.PRINTABLE_STRING_TAG.getTagNumber();
            T61STRING_TYPE = ASN1Constants.T61STRING_TAG.getTagNumber();
            TELETEX_STRING_TYPE = ASN1Constants.TELETEX_STRING_TAG.getTagNumber();
            VISIBLE_STRING_TYPE = ASN1Constants.VISIBLE_STRING_TAG.getTagNumber();
            UTF8_STRING_TYPE = ASN1Constants.UTF8_STRING_TAG.getTagNumber();

            // Keyed by the boxed tag number; each value is a string object of that ASN.1 type.
            strTypes = new java.util.HashMap();
            strTypes.put(new Integer(BMP_STRING_TYPE), new br.com.prinodor.asn1.ASN1BMPString());
            strTypes.put(new Integer(IA5STRING_TYPE), new br.com.prinodor.asn1.ASN1IA5String());
            strTypes.put(new Integer(NUMERIC_STRING_TYPE), new br.com.prinodor.asn1.ASN1NumericString());
            strTypes.put(new Integer(PRINTABLE_STRING_TYPE), new br.com.prinodor.asn1.ASN1PrintableString());
            strTypes.put(new Integer(T61STRING_TYPE), new br.com.prinodor.asn1.ASN1T61String());
            strTypes.put(new Integer(VISIBLE_STRING_TYPE), new br.com.prinodor.asn1.ASN1VisibleString());
            strTypes.put(new Integer(UTF8_STRING_TYPE), new br.com.prinodor.asn1.ASN1UTF8String());

            oidToComponent = new java.util.HashMap();
            codeToComponent = new java.util.HashMap();
            // The directory-string components are given UTF8_STRING_TYPE. Country, DN qualifier
            // and serial number use PrintableString, and domain component and email use IA5String.
            COUNTRY_NAME = new NameComponent("C", "2.5.4.6", new PrintableStringComponentType());
            ORGANIZATION_NAME = new NameComponent("O", "2.5.4.10", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            ORGANIZATIONAL_UNIT_NAME = new NameComponent("OU", "2.5.4.11", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            DN_QUALIFIER = new NameComponent("DNQUALIFIER", "2.5.4.46", new PrintableStringComponentType());
            STATE_OR_PROVINCE_NAME = new NameComponent("ST", "2.5.4.8", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            COMMON_NAME = new NameComponent("CN", "2.5.4.3", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            SERIAL_NUMBER = new NameComponent("SERIALNUMBER", "2.5.4.5", new PrintableStringComponentType());
            LOCALITY_NAME = new NameComponent("L", "2.5.4.7", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            TITLE = new NameComponent("T", "2.5.4.12", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            SURNAME = new NameComponent("SN", "2.5.4.4", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            GIVEN_NAME = new NameComponent("GIVENNAME", "2.5.4.42", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            INITIALS = new NameComponent("INITIALS", "2.5.4.43", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            NAME = new NameComponent("NAME", "2.5.4.41", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            GENERATION_QUALIFIER = new NameComponent("GENERATION", "2.5.4.44", new DirectoryStringComponentType(UTF8_STRING_TYPE));
            DOMAIN_COMPONENT = new NameComponent("DC", "0.9.2342.19200300.100.1.25", new IA5StringComponentType());
            EMAIL_ADDRESS = new NameComponent("EMAILADDRESS", "1.2.840.113549.1.9.1", new IA5StringComponentType());
        }

        public partial class NameItem
        {
            public readonly ASN1GenericString value;
        }

        /// <summary>
        /// Reads "code=value" items separated by "," or ";", in order. A value may be quoted or
        /// use "\" to escape a separator. A code neither registered nor an OID is refused.
        /// </summary>
        private void parseString(string name)
        {
            java.lang.StringBuffer item = new java.lang.StringBuffer();
            // Toggled by each '"', which is dropped from the value; while set, ',' and ';' are
            // kept as text. Example: the text CN=a\,b, O="x;y" yields CN with "a,b" and O with
            // "x;y".
            bool quoted = false;
            // The loop runs one step past the end and reads a virtual ',' there, so the last item
            // is flushed by the same code as the others.
            for (int i = 0; i <= StringImpl.length(name); i++)
            {
                char ch = i < StringImpl.length(name) ? StringImpl.charAt(name, i) : ',';
                // An escape takes the next character literally, even a quote or a separator; a
                // backslash as the last character has nothing to escape and is kept as text.
                if (ch == '\\' && i + 1 < StringImpl.length(name))
                    item.append(StringImpl.charAt(name, ++i));
                else if (ch == '"')
                    quoted = !quoted;
                else if ((ch == ',' || ch == ';') && !quoted)
                {
                    string text = StringImpl.trim(item.ToString());
                    item.setLength(0);
                    // Empty items, as from ",," or a trailing separator, are skipped.
                    if (StringImpl.length(text) == 0)
                        continue;
                    int eq = StringImpl.indexOf(text, "=");
                    // Only the first '=' splits, so a value may itself hold '='. An item with no
                    // '=' or with an empty code (eq 0) is refused.
                    if (eq <= 0)
                        throw new java.lang.IllegalArgumentException("Invalid name item: " + text);
                    // Codes are upper-cased, so "cn" and "CN" find the same component.
                    string code = StringImpl.toUpperCase(StringImpl.trim(StringImpl.substring(text, 0, eq)));
                    string value = StringImpl.trim(StringImpl.substring(text, eq + 1));
                    X509Principal.NameComponent comp = X509Principal.NameComponent.getInstance(code);
                    if (comp == null)
                        throw new java.lang.IllegalArgumentException("Unknown name component: " + code);
                    // For a hex component a leading '#' is stripped, so "#0a" is stored as "0a".
                    if (comp.isHex() && StringImpl.startsWith(value, "#"))
                        value = StringImpl.substring(value, 1);
                    // Items keep the order in which they appear in the text.
                    this.nameElements.add(new X509Principal.NameItem(comp, value));
                }
                else
                    item.append(ch);
            }
        }

        /// <summary>
        /// Rebuilds the bytes of a hex item. An odd count of digits means the leading zero was
        /// dropped by BigInteger.toString(16), so it is put back first.
        /// </summary>
        private static sbyte[] fromHex(string hex)
        {
            // Example: "f0f" becomes "0f0f" and gives two bytes.
            if (StringImpl.length(hex) % 2 != 0)
                hex = "0" + hex;
            return br.com.prinodor.misc.BaseConvertion.fromHex(hex);
        }
    }
}
