/*
 * Collects shared Tag values for the ASN.1 universal types, from SEQUENCE and INTEGER through the
 * string and time types to END_OF_CONTENT. Other code can then refer to one static instance per
 * type instead of building its own. The fields are readonly, so they can be assigned only during
 * this class's static initialization and cannot be replaced later.
 */
namespace br.com.prinodor.asn1 {
    public class ASN1Constants {
        public static readonly Tag SEQUENCE_TAG;
        public static readonly Tag PRINTABLE_STRING_TAG;
        public static readonly Tag UTCTIME_TAG;
        public static readonly Tag GENERALIZED_TIME_TAG;
        public static readonly Tag BIT_STRING_TAG;
        public static readonly Tag INTEGER_TAG;
        public static readonly Tag ENUMERATED_TAG;
        public static readonly Tag OCTET_STRING_TAG;
        public static readonly Tag NULL_TAG;
        public static readonly Tag SET_TAG;
        /// <summary>
        /// ASN.1 treats T61String and TeletexString as two names for the same universal type.
        /// </summary>
        public static readonly Tag T61STRING_TAG;
        public static readonly Tag TELETEX_STRING_TAG;
        public static readonly Tag IA5STRING_TAG;
        public static readonly Tag OBJECT_IDENTIFIER_TAG;
        public static readonly Tag BOOLEAN_TAG;
        public static readonly Tag NUMERIC_STRING_TAG;
        public static readonly Tag UTF8_STRING_TAG;
        public static readonly Tag VIDEOTEX_STRING_TAG;
        public static readonly Tag GRAPHIC_STRING_TAG;
        public static readonly Tag VISIBLE_STRING_TAG;
        public static readonly Tag GENERAL_STRING_TAG;
        public static readonly Tag UNIVERSAL_STRING_TAG;
        public static readonly Tag BMP_STRING_TAG;
        public static readonly Tag END_OF_CONTENT_TAG;
    }
}
