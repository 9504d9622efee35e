/*
 * Turns an existing key or certificate object into a chain of constraints that would match it.
 * build picks the set of attributes to read from the object's class, fetches those attributes and
 * hands each one to buildConstraint. buildConstraint dispatches on the attribute's type code to a
 * small builder that wraps the value in the matching constraint. Builders return null when a value
 * cannot be decoded, and build drops those nulls. The chain therefore holds one constraint for
 * each requested attribute that was present and usable.
 */
using br.com.prinodor.pkcs.pkcs11.jcryptoki;
using br.com.prinodor.pkix.x509;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11.provider.query
{
    /// <summary>Builds constraint chains from the attributes of token objects.</summary>
    public partial class QueryChainBuilder
    {
        private static readonly Set keyAttributeTypes;
        private static readonly Set certAttributeTypes;

        /// <summary>
        /// The attributes build() reads from a key or from a certificate: those buildConstraint
        /// turns into constraints.
        /// </summary>
        static QueryChainBuilder()
        {
            keyAttributeTypes = new HashSet(Arrays.asList(new object[] { AttributeType.CLASS, AttributeType.KEY_TYPE, AttributeType.ID, AttributeType.LABEL, AttributeType.START_DATE, AttributeType.END_DATE, AttributeType.SENSITIVE, AttributeType.ENCRYPT, AttributeType.DECRYPT, AttributeType.WRAP, AttributeType.UNWRAP, AttributeType.SIGN, AttributeType.SIGN_RECOVER, AttributeType.VERIFY, AttributeType.VERIFY_RECOVER, AttributeType.DERIVE, AttributeType.EXTRACTABLE }));
            certAttributeTypes = new HashSet(Arrays.asList(new object[] { AttributeType.CLASS, AttributeType.ID, AttributeType.LABEL, AttributeType.SUBJECT, AttributeType.ISSUER, AttributeType.SERIAL_NUMBER, AttributeType.TRUSTED }));
        }

        /// <returns>constraint from an entry type value</returns>
        private static QueryConstraint buildEntryTypeConstraint(long value)
        {
            QueryConstraint constraint = new QueryEntryTypeConstraint(
                    new ObjectClass(value));
            return constraint;
        }

        /// <returns>constraint from an algorithm value</returns>
        private static QueryConstraint buildAlgorithmConstraint(long value)
        {
            KeyAlgType algType = new KeyAlgType(value);
            return new QueryAlgorithmConstraint(algType);
        }

        /// <returns>constraint from an ID</returns>
        private static QueryConstraint buildIdConstraint(sbyte[] value)
        {
            return new QueryIdConstraint(value);
        }

        /// <returns>constraint from a label</returns>
        private static QueryConstraint buildLabelConstraint(string value)
        {
            return new QueryLabelConstraint((string)value);
        }

        /// <returns>constraint from a start time date</returns>
        private static QueryConstraint buildStartConstraint(Date value)
        {
            return new QueryStartConstraint(value, 1);
        }

        /// <returns>constraint from a end time date</returns>
        private static QueryConstraint buildEndConstraint(Date value)
        {
            return new QueryEndConstraint(value, 1);
        }

        /// <returns>constraint from a subject</returns>
        private static QueryConstraint buildSubjectConstraint(sbyte[] value)
        {
            // The subject arrives as encoded bytes. If X509Principal cannot parse them, the method
            // returns null, and build leaves the subject out of the chain instead of failing the
            // whole build.
            try
            {
                X509Principal principal = new X509Principal(value);
                return new QuerySubjectConstraint(principal);
            }
            catch (X509Exception)
            {
                return null;
            }
        }

        /// <returns>constraint from an issuer</returns>
        private static QueryConstraint buildIssuerConstraint(sbyte[] value)
        {
            // Works like the subject builder: an issuer that cannot be decoded is dropped from the
            // chain rather than raising an error.
            try
            {
                X509Principal principal = new X509Principal(value);
                return new QueryIssuerConstraint(principal);
            }
            catch (X509Exception)
            {
                return null;
            }
        }

        /// <returns>constraint from a DER-encoded serial number; null when it does not decode</returns>
        private static QueryConstraint buildSerialConstraint(sbyte[] value)
        {
            // The serial number is decoded as an ASN.1 integer, so the constraint receives the
            // decoded integer value rather than the raw encoding. A decoding failure returns null,
            // and the serial is skipped.
            br.com.prinodor.asn1.ASN1Integer serial = new br.com.prinodor.asn1.ASN1Integer();
            try
            {
                ((br.com.prinodor.asn1.ASN1Object)serial).decode(value);
            }
            catch (br.com.prinodor.asn1.DecodingException)
            {
                return null;
            }
            return new QuerySerialConstraint(serial.getValue());
        }

        /// <returns>constraint from an attribute</returns>
        private static QueryConstraint buildConstraint(TemplateAttribute attr)
        {
            // An attribute the object holds without a value produces no constraint.
            if (attr.getValue() == null)
                return null;

            QueryConstraint constraint = null;
            object value = attr.getValue();
            // Each case code is matched against the numeric code of the attribute type. Each case
            // casts the value to the type its builder expects, so the value must have that runtime
            // type. Codes absent from the switch leave constraint null, and build skips them.
            switch ((int)attr.getType().getCode())
            {
                case 0:
                    constraint = buildEntryTypeConstraint(((Long)value).longValue());
                    break;
                case 256:
                    constraint = buildAlgorithmConstraint(((Long)value).longValue());
                    break;
                case 258:
                    constraint = buildIdConstraint((sbyte[])value);
                    break;
                case 3:
                    constraint = buildLabelConstraint((string)value);
                    break;
                case 272:
                    constraint = buildStartConstraint((Date)value);
                    break;
                case 273:
                    constraint = buildEndConstraint((Date)value);
                    break;
                case 257:
                    constraint = buildSubjectConstraint((sbyte[])value);
                    break;
                case 129:
                    constraint = buildIssuerConstraint((sbyte[])value);
                    break;
                case 130:
                    constraint = buildSerialConstraint((sbyte[])value);
                    break;
                // All of these codes share one constructor. It looks the type up in the table of
                // QueryBooleanOptionConstraint and throws IllegalArgumentException for a type that
                // table does not list.
                case 134:
                case 268:
                case 260:
                case 261:
                case 266:
                case 267:
                case 262:
                case 259:
                case 264:
                case 265:
                case 263:
                case 354:
                    constraint = new QueryBooleanOptionConstraint(attr.getType(), ((Boolean)attr.getValue()).booleanValue());
                    break;
            }

            return constraint;
        }

        /// <summary>
        /// Builds a constraint chain for a specific key or certificate object.
        /// The constraint chain will only contain attributes of that kind of object.
        /// </summary>
        /// <param name="obj">Key or certificate object</param>
        public virtual QueryConstraintChain build(CryptokiObject obj)
        {
            Set attrTypes;
            // Class code 1 reads the certificate attribute set, and codes 2 to 4 read the key set.
            // Any other class is rejected with CryptokiException before any attribute is read.
            switch ((int)obj.getObjectClass().getClassCode())
            {
                case 1:
                    attrTypes = certAttributeTypes;
                    break;
                case 2:
                case 3:
                case 4:
                    attrTypes = keyAttributeTypes;
                    break;
                default:
                    throw new CryptokiException("Error! object is not a key or certificate");
            }

            // Only the attribute types in the chosen set are requested, so the chain can only
            // contain constraints for attributes listed in the static sets. For example, a
            // certificate never yields an algorithm constraint, because KEY_TYPE is not in
            // certAttributeTypes.
            TemplateAttributeMap map = obj.getAttributes(attrTypes);

            QueryConstraintChain chain = new QueryConstraintChain();

            Iterator it = map.iterator();
            while (it.hasNext())
            {
                TemplateAttribute attr = (TemplateAttribute)it.next();
                QueryConstraint constraint = buildConstraint(attr);
                // A null from buildConstraint means the attribute had no value, had a type the
                // switch does not handle, or could not be decoded. It is skipped so that the rest
                // of the chain is still built.
                if (constraint == null)
                    continue;
                chain.addConstraint(constraint);
            }

            return chain;
        }
    }
}
