/*
 * Maps numeric attribute codes to the format that encodes their values and to a readable name. The
 * static constructor creates one shared instance per named code through define, which puts the
 * name into one class-wide map while the two-argument constructor puts the format into another.
 * The one-argument constructor reads the format map, so an instance built later from just a code
 * gets the same format as the named instance and compares equal to it. Equality and hashing depend
 * on the code alone.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11
{
[JavaInterfaces("1;java/io/Serializable;")]
public class AttributeType : java.io.Serializable
{
    /// <summary>
    /// Numeric codes of the attributes; each named code also needs a define call in the static
    /// constructor, or it gets neither a shared instance nor a description.
    /// </summary>
    public const long CODE_CLASS = 0L;
    public const long CODE_TOKEN = 1L;
    public const long CODE_PRIVATE = 2L;
    public const long CODE_LABEL = 3L;
    public const long CODE_APPLICATION = 16L;
    public const long CODE_VALUE = 17L;
    public const long CODE_OBJECT_ID = 18L;
    public const long CODE_CERTIFICATE_TYPE = 128L;
    public const long CODE_ISSUER = 129L;
    public const long CODE_SERIAL_NUMBER = 130L;
    public const long CODE_AC_ISSUER = 131L;
    public const long CODE_OWNER = 132L;
    public const long CODE_ATTR_TYPES = 133L;
    public const long CODE_TRUSTED = 134L;
    public const long CODE_KEY_TYPE = 256L;
    public const long CODE_SUBJECT = 257L;
    public const long CODE_ID = 258L;
    public const long CODE_SENSITIVE = 259L;
    public const long CODE_ENCRYPT = 260L;
    public const long CODE_DECRYPT = 261L;
    public const long CODE_WRAP = 262L;
    public const long CODE_UNWRAP = 263L;
    public const long CODE_SIGN = 264L;
    public const long CODE_SIGN_RECOVER = 265L;
    public const long CODE_VERIFY = 266L;
    public const long CODE_VERIFY_RECOVER = 267L;
    public const long CODE_DERIVE = 268L;
    public const long CODE_START_DATE = 272L;
    public const long CODE_END_DATE = 273L;
    public const long CODE_MODULUS = 288L;
    public const long CODE_MODULUS_BITS = 289L;
    public const long CODE_PUBLIC_EXPONENT = 290L;
    public const long CODE_PRIVATE_EXPONENT = 291L;
    public const long CODE_PRIME_1 = 292L;
    public const long CODE_PRIME_2 = 293L;
    public const long CODE_EXPONENT_1 = 294L;
    public const long CODE_EXPONENT_2 = 295L;
    public const long CODE_COEFFICIENT = 296L;
    public const long CODE_PRIME = 304L;
    public const long CODE_SUBPRIME = 305L;
    public const long CODE_BASE = 306L;
    public const long CODE_PRIME_BITS = 307L;
    public const long CODE_SUB_PRIME_BITS = 308L;
    public const long CODE_VALUE_BITS = 352L;
    public const long CODE_VALUE_LEN = 353L;
    public const long CODE_EXTRACTABLE = 354L;
    public const long CODE_LOCAL = 355L;
    public const long CODE_NEVER_EXTRACTABLE = 356L;
    public const long CODE_ALWAYS_SENSITIVE = 357L;
    public const long CODE_KEY_GEN_MECHANISM = 358L;
    public const long CODE_MODIFIABLE = 368L;
    /// <summary>
    /// Same value as CODE_ECDSA_PARAMS, so the two shared instances compare Equal and hash alike.
    /// </summary>
    public const long CODE_ECDSA_PARAMS = 384L;
    public const long CODE_EC_PARAMS = 384L;
    public const long CODE_EC_POINT = 385L;
    public const long CODE_SECONDARY_AUTH = 512L;
    public const long CODE_AUTH_PIN_FLAGS = 513L;
    public const long CODE_HW_FEATURE_TYPE = 768L;
    public const long CODE_RESET_ON_INIT = 769L;
    public const long CODE_HAS_RESET = 770L;
    /// <summary>
    /// This value equals int.MinValue, so the (int) cast in GetHashCode leaves it unchanged.
    /// </summary>
    public const long CODE_VENDOR_DEFINED = -2147483648L;
    /// <summary>
    /// Class-wide code-to-format registry keyed by boxed Long; the two-argument constructor writes
    /// it and the one-argument constructor reads it. HashMap compares Long keys by value, so any
    /// new Long with the same code finds the entry.
    /// </summary>
    private static Map formats;
    /// <summary>
    /// Code-to-name map, written only by define and read only by ToString; a code built with the
    /// public two-argument constructor gets a format entry but no description.
    /// </summary>
    private static Map descriptions;

    /// <summary>
    /// Assigned once by the static constructor; they hold only a code and a format and compare by
    /// code, so any instance can be tested against them with Equals.
    /// </summary>
    public static AttributeType CLASS;
    public static AttributeType TOKEN;
    public static AttributeType PRIVATE;
    public static AttributeType LABEL;
    public static AttributeType APPLICATION;
    public static AttributeType VALUE;
    public static AttributeType OBJECT_ID;
    public static AttributeType CERTIFICATE_TYPE;
    public static AttributeType ISSUER;
    public static AttributeType SERIAL_NUMBER;
    public static AttributeType AC_ISSUER;
    public static AttributeType OWNER;
    public static AttributeType ATTR_TYPES;
    public static AttributeType TRUSTED;
    public static AttributeType KEY_TYPE;
    public static AttributeType SUBJECT;
    public static AttributeType ID;
    public static AttributeType SENSITIVE;
    public static AttributeType ENCRYPT;
    public static AttributeType DECRYPT;
    public static AttributeType WRAP;
    public static AttributeType UNWRAP;
    public static AttributeType SIGN;
    public static AttributeType SIGN_RECOVER;
    public static AttributeType VERIFY;
    public static AttributeType VERIFY_RECOVER;
    public static AttributeType DERIVE;
    public static AttributeType START_DATE;
    public static AttributeType END_DATE;
    public static AttributeType MODULUS;
    public static AttributeType MODULUS_BITS;
    public static AttributeType PUBLIC_EXPONENT;
    public static AttributeType PRIVATE_EXPONENT;
    public static AttributeType PRIME_1;
    public static AttributeType PRIME_2;
    public static AttributeType EXPONENT_1;
    public static AttributeType EXPONENT_2;
    public static AttributeType COEFFICIENT;
    public static AttributeType PRIME;
    public static AttributeType SUBPRIME;
    public static AttributeType BASE;
    public static AttributeType PRIME_BITS;
    public static AttributeType SUB_PRIME_BITS;
    public static AttributeType VALUE_BITS;
    public static AttributeType VALUE_LEN;
    public static AttributeType EXTRACTABLE;
    public static AttributeType LOCAL;
    public static AttributeType NEVER_EXTRACTABLE;
    public static AttributeType ALWAYS_SENSITIVE;
    public static AttributeType KEY_GEN_MECHANISM;
    public static AttributeType MODIFIABLE;
    public static AttributeType ECDSA_PARAMS;
    public static AttributeType EC_PARAMS;
    public static AttributeType EC_POINT;
    public static AttributeType SECONDARY_AUTH;
    public static AttributeType AUTH_PIN_FLAGS;
    public static AttributeType HW_FEATURE_TYPE;
    public static AttributeType RESET_ON_INIT;
    public static AttributeType HAS_RESET;
    public static AttributeType VENDOR_DEFINED;
    /// <summary>
    /// The only field that Equals and GetHashCode use.
    /// </summary>
    private long code;
    /// <summary>
    /// After the one-argument constructor this is never null, because a missing registry entry
    /// falls back to BYTE_ARRAY.
    /// </summary>
    private AttributeFormat format;

    /// <summary>
    /// Registers the format and the description of every CKA_* code this class names; codes
    /// outside the list decode as BYTE_ARRAY.
    /// </summary>
    static AttributeType()
    {
        // Both maps must exist before the first define, since define and the two-argument
        // constructor write into them; a define placed above these lines would throw
        // NullReferenceException.
        formats = new HashMap();
        descriptions = new HashMap();
        // Each define records the description, then the constructor records the format, so after
        // this block every named code resolves through both maps.
        CLASS = define(CODE_CLASS, AttributeFormat.ULONG, "CLASS");
        TOKEN = define(CODE_TOKEN, AttributeFormat.BBOOL, "TOKEN");
        PRIVATE = define(CODE_PRIVATE, AttributeFormat.BBOOL, "PRIVATE");
        LABEL = define(CODE_LABEL, AttributeFormat.STRING, "LABEL");
        APPLICATION = define(CODE_APPLICATION, AttributeFormat.STRING, "APPLICATION");
        VALUE = define(CODE_VALUE, AttributeFormat.BYTE_ARRAY, "VALUE");
        OBJECT_ID = define(CODE_OBJECT_ID, AttributeFormat.BYTE_ARRAY, "OBJECT_ID");
        CERTIFICATE_TYPE = define(CODE_CERTIFICATE_TYPE, AttributeFormat.ULONG, "CERTIFICATE_TYPE");
        ISSUER = define(CODE_ISSUER, AttributeFormat.BYTE_ARRAY, "ISSUER");
        SERIAL_NUMBER = define(CODE_SERIAL_NUMBER, AttributeFormat.BYTE_ARRAY, "SERIAL_NUMBER");
        AC_ISSUER = define(CODE_AC_ISSUER, AttributeFormat.BYTE_ARRAY, "AC_ISSUER");
        OWNER = define(CODE_OWNER, AttributeFormat.BYTE_ARRAY, "OWNER");
        ATTR_TYPES = define(CODE_ATTR_TYPES, AttributeFormat.BYTE_ARRAY, "ATTR_TYPES");
        TRUSTED = define(CODE_TRUSTED, AttributeFormat.BBOOL, "TRUSTED");
        KEY_TYPE = define(CODE_KEY_TYPE, AttributeFormat.ULONG, "KEY_TYPE");
        SUBJECT = define(CODE_SUBJECT, AttributeFormat.BYTE_ARRAY, "SUBJECT");
        ID = define(CODE_ID, AttributeFormat.BYTE_ARRAY, "ID");
        SENSITIVE = define(CODE_SENSITIVE, AttributeFormat.BBOOL, "SENSITIVE");
        ENCRYPT = define(CODE_ENCRYPT, AttributeFormat.BBOOL, "ENCRYPT");
        DECRYPT = define(CODE_DECRYPT, AttributeFormat.BBOOL, "DECRYPT");
        WRAP = define(CODE_WRAP, AttributeFormat.BBOOL, "WRAP");
        UNWRAP = define(CODE_UNWRAP, AttributeFormat.BBOOL, "UNWRAP");
        SIGN = define(CODE_SIGN, AttributeFormat.BBOOL, "SIGN");
        SIGN_RECOVER = define(CODE_SIGN_RECOVER, AttributeFormat.BBOOL, "SIGN_RECOVER");
        VERIFY = define(CODE_VERIFY, AttributeFormat.BBOOL, "VERIFY");
        VERIFY_RECOVER = define(CODE_VERIFY_RECOVER, AttributeFormat.BBOOL, "VERIFY_RECOVER");
        DERIVE = define(CODE_DERIVE, AttributeFormat.BBOOL, "DERIVE");
        START_DATE = define(CODE_START_DATE, AttributeFormat.DATE, "START_DATE");
        END_DATE = define(CODE_END_DATE, AttributeFormat.DATE, "END_DATE");
        MODULUS = define(CODE_MODULUS, AttributeFormat.BIG_INTEGER, "MODULUS");
        MODULUS_BITS = define(CODE_MODULUS_BITS, AttributeFormat.ULONG, "MODULUS_BITS");
        PUBLIC_EXPONENT = define(CODE_PUBLIC_EXPONENT, AttributeFormat.BIG_INTEGER, "PUBLIC_EXPONENT");
        PRIVATE_EXPONENT = define(CODE_PRIVATE_EXPONENT, AttributeFormat.BIG_INTEGER, "PRIVATE_EXPONENT");
        PRIME_1 = define(CODE_PRIME_1, AttributeFormat.BIG_INTEGER, "PRIME_1");
        PRIME_2 = define(CODE_PRIME_2, AttributeFormat.BIG_INTEGER, "PRIME_2");
        EXPONENT_1 = define(CODE_EXPONENT_1, AttributeFormat.BIG_INTEGER, "EXPONENT_1");
        EXPONENT_2 = define(CODE_EXPONENT_2, AttributeFormat.BIG_INTEGER, "EXPONENT_2");
        COEFFICIENT = define(CODE_COEFFICIENT, AttributeFormat.BIG_INTEGER, "COEFFICIENT");
        PRIME = define(CODE_PRIME, AttributeFormat.BIG_INTEGER, "PRIME");
        SUBPRIME = define(CODE_SUBPRIME, AttributeFormat.BIG_INTEGER, "SUBPRIME");
        BASE = define(CODE_BASE, AttributeFormat.BIG_INTEGER, "BASE");
        PRIME_BITS = define(CODE_PRIME_BITS, AttributeFormat.ULONG, "PRIME_BITS");
        SUB_PRIME_BITS = define(CODE_SUB_PRIME_BITS, AttributeFormat.ULONG, "SUB_PRIME_BITS");
        VALUE_BITS = define(CODE_VALUE_BITS, AttributeFormat.ULONG, "VALUE_BITS");
        VALUE_LEN = define(CODE_VALUE_LEN, AttributeFormat.ULONG, "VALUE_LEN");
        EXTRACTABLE = define(CODE_EXTRACTABLE, AttributeFormat.BBOOL, "EXTRACTABLE");
        LOCAL = define(CODE_LOCAL, AttributeFormat.BBOOL, "LOCAL");
        NEVER_EXTRACTABLE = define(CODE_NEVER_EXTRACTABLE, AttributeFormat.BBOOL, "NEVER_EXTRACTABLE");
        ALWAYS_SENSITIVE = define(CODE_ALWAYS_SENSITIVE, AttributeFormat.BBOOL, "ALWAYS_SENSITIVE");
        KEY_GEN_MECHANISM = define(CODE_KEY_GEN_MECHANISM, AttributeFormat.ULONG, "KEY_GEN_MECHANISM");
        MODIFIABLE = define(CODE_MODIFIABLE, AttributeFormat.BBOOL, "MODIFIABLE");
        ECDSA_PARAMS = define(CODE_ECDSA_PARAMS, AttributeFormat.BYTE_ARRAY, "ECDSA_PARAMS");
        // Runs after the ECDSA_PARAMS define with the same code, so it replaces that description;
        // ToString on either instance shows EC_PARAMS.
        EC_PARAMS = define(CODE_EC_PARAMS, AttributeFormat.BYTE_ARRAY, "EC_PARAMS");
        EC_POINT = define(CODE_EC_POINT, AttributeFormat.BYTE_ARRAY, "EC_POINT");
        SECONDARY_AUTH = define(CODE_SECONDARY_AUTH, AttributeFormat.BBOOL, "SECONDARY_AUTH");
        AUTH_PIN_FLAGS = define(CODE_AUTH_PIN_FLAGS, AttributeFormat.ULONG, "AUTH_PIN_FLAGS");
        HW_FEATURE_TYPE = define(CODE_HW_FEATURE_TYPE, AttributeFormat.ULONG, "HW_FEATURE_TYPE");
        RESET_ON_INIT = define(CODE_RESET_ON_INIT, AttributeFormat.BBOOL, "RESET_ON_INIT");
        HAS_RESET = define(CODE_HAS_RESET, AttributeFormat.BBOOL, "HAS_RESET");
        VENDOR_DEFINED = define(CODE_VENDOR_DEFINED, AttributeFormat.BYTE_ARRAY, "VENDOR_DEFINED");
    }

    /// <summary>
    /// Records the description and builds the instance through the two-argument constructor, which
    /// records the format; both writes are needed for ToString and for the one-argument constructor
    /// to know the code.
    /// </summary>
    private static AttributeType define(long code, AttributeFormat format, String description)
    {
        descriptions.put(new Long(code), description);
        return new AttributeType(code, format);
    }

    /// <summary>
    /// Builds an instance from a bare code by consulting the registry. Example: new
    /// AttributeType(1) finds BBOOL under key 1 and equals TOKEN.
    /// </summary>
    public AttributeType(long code) : base()
    {
        this.code = code;
        // By the time this runs the static constructor has completed, since C# runs it before the
        // first instance is made, so all named codes are registered.
        format = (AttributeFormat)formats.get(new Long(code));
        if (format == null)
            format = AttributeFormat.BYTE_ARRAY; //default format
    }

    /// <summary>
    /// Also writes the format into the class-wide registry, replacing any earlier entry for the
    /// code; later one-argument constructions of that code get this format, while instances already
    /// built keep their own.
    /// </summary>
    public AttributeType(long code, AttributeFormat format) : base()
    {
        this.code = code;
        this.format = format;
        formats.put(new Long(code), format);
    }

    virtual public long getCode()
    {
        return code;
    }

    /// <summary>
    /// Compares codes only, so instances with the same code but different formats are equal; a
    /// non-AttributeType, including null, gives false.
    /// </summary>
    public override bool Equals(Object o)
    {
        if (!(o is AttributeType))
            return false;

        return ((AttributeType)o).code == code;
    }

    /// <summary>
    /// Truncates the long code to int; every named code fits in an int, so SIGN hashes to 264, and
    /// equal codes always give equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
        return (int)code;
    }

    virtual public AttributeFormat getFormat()
    {
        return format;
    }

    /// <summary>
    /// For example SIGN prints [AttributeType code:264 desc:SIGN]; a code without a description
    /// omits the desc part.
    /// </summary>
    public override String ToString()
    {
        String desc = (String)descriptions.get(new Long(code));
        if (desc != null)
            return "[AttributeType code:" + code + " desc:" + desc + "]";
        else
            return "[AttributeType code:" + code + "]";
    }

    /// <summary>
    /// Returns the shallow copy from base.MemberwiseClone after a call to ObjectImpl.clone whose
    /// result is not used; the copy shares the format object.
    /// </summary>
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227076)]
    public virtual Object MemberwiseClone()
    {
        ObjectImpl.clone(this);
        return base.MemberwiseClone();
    }
} // class AttributeType
} //namespace br.com.prinodor.pkcs.pkcs11
