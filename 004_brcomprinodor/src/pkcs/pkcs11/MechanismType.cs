/*
 * Wraps a PKCS #11 mechanism type code, a long, in an immutable object that compares and hashes by
 * that code alone. The long constants give the raw codes, and each one is paired with a prebuilt
 * instance further down. The static constructor walks those instances by reflection to build a
 * code-to-name map and the ALL_MECHANISMS array. getDescription and ToString read that map, so a
 * code gets a name only when some public static MechanismType field carries it. Instances made
 * through the public constructor with any other code still work for equality and hashing, but they
 * have no description.
 */
using br.com.prinodor.pkcs.pkcs11;
using com.ms.vjsharp.lang;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11
{
    // immutable
    public class MechanismType : Serializable
    {
        /// <summary>
        /// Being const longs, these codes are compile-time values usable in switch labels and as
        /// constructor arguments, and getType on the matching instance returns the same number. A
        /// code of 0, as here, prints as 0x0 in ToString because Long.toHexString drops leading
        /// zeros.
        /// </summary>
        public const  long   TYPE_RSA_PKCS_KEY_PAIR_GEN =               0x00000000;
        public const  long   TYPE_RSA_PKCS =                            0x00000001;
        public const  long   TYPE_RSA_9796 =                            0x00000002;
        public const  long   TYPE_RSA_X_509 =                           0x00000003;

        /// <summary>
        /// Each constant has a same-named instance below without the TYPE_ prefix. The description
        /// for 0x6 is that instance's field name, SHA1_RSA_PKCS, because the static constructor
        /// reads the names of MechanismType fields and not the names of these longs.
        /// </summary>
        public const  long   TYPE_MD2_RSA_PKCS =                        0x00000004;
        public const  long   TYPE_MD5_RSA_PKCS =                        0x00000005;
        public const  long   TYPE_SHA1_RSA_PKCS =                       0x00000006;

        public const  long   TYPE_RIPEMD128_RSA_PKCS =                  0x00000007;
        public const  long   TYPE_RIPEMD160_RSA_PKCS =                  0x00000008;

        public const  long   TYPE_RSA_PKCS_OAEP =                       0x00000009;

        public const  long   TYPE_RSA_X9_31_KEY_PAIR_GEN =              0x0000000A;
        public const  long   TYPE_RSA_X9_31 =                           0x0000000B;

        public const  long   TYPE_SHA1_RSA_X9_31 =                      0x0000000C;
        public const  long   TYPE_RSA_PKCS_PSS =                        0x0000000D;
        public const  long   TYPE_SHA1_RSA_PKCS_PSS =                   0x0000000E;

        /// <summary>
        /// No constant takes 0x0F, so the codes jump from 0x0E to 0x10 here. A new
        /// MechanismType(0x0F) is equal only to other 0x0F instances, and its getDescription
        /// returns null.
        /// </summary>
        public const  long   TYPE_DSA_KEY_PAIR_GEN =                    0x00000010;
        public const  long   TYPE_DSA =                                 0x00000011;
        public const  long   TYPE_DSA_SHA1 =                            0x00000012;

        /// <summary>
        /// Families here start on multiples of 0x10, with the key pair generator at the base value
        /// and the other members at base+1, base+2 and so on. The X9.42 block below repeats this
        /// layout at 0x30.
        /// </summary>
        public const  long   TYPE_DH_PKCS_KEY_PAIR_GEN =                0x00000020;
        public const  long   TYPE_DH_PKCS_DERIVE =                      0x00000021;

        public const  long   TYPE_X9_42_DH_KEY_PAIR_GEN =               0x00000030;
        public const  long   TYPE_X9_42_DH_DERIVE =                     0x00000031;
        public const  long   TYPE_X9_42_DH_HYBRID_DERIVE =              0x00000032;
        public const  long   TYPE_X9_42_MQV_DERIVE =                    0x00000033;

        /// <summary>
        /// The blocks from 0x100 step by 0x10 per cipher: RC2 at 0x100, RC4 at 0x110, DES at 0x120,
        /// DES2/DES3 at 0x130 and CDMF at 0x140. Each block opens with a key generator code.
        /// </summary>
        public const  long   TYPE_RC2_KEY_GEN =                         0x00000100;
        public const  long   TYPE_RC2_ECB =                             0x00000101;
        public const  long   TYPE_RC2_CBC =                             0x00000102;
        public const  long   TYPE_RC2_MAC =                             0x00000103;

        public const  long   TYPE_RC2_MAC_GENERAL =                     0x00000104;
        public const  long   TYPE_RC2_CBC_PAD =                         0x00000105;

        public const  long   TYPE_RC4_KEY_GEN =                         0x00000110;
        public const  long   TYPE_RC4 =                                 0x00000111;
        /// <summary>
        /// DES_KEY_GEN sits with the RC4 lines but opens the 0x120 block. The blank-line grouping
        /// does not follow the numbering, so go by the values rather than the layout when placing a
        /// new code.
        /// </summary>
        public const  long   TYPE_DES_KEY_GEN =                         0x00000120;

        public const  long   TYPE_DES_ECB =                             0x00000121;
        public const  long   TYPE_DES_CBC =                             0x00000122;
        public const  long   TYPE_DES_MAC =                             0x00000123;

        public const  long   TYPE_DES_MAC_GENERAL =                     0x00000124;
        public const  long   TYPE_DES_CBC_PAD =                         0x00000125;

        public const  long   TYPE_DES2_KEY_GEN =                        0x00000130;
        public const  long   TYPE_DES3_KEY_GEN =                        0x00000131;
        public const  long   TYPE_DES3_ECB =                            0x00000132;
        public const  long   TYPE_DES3_CBC =                            0x00000133;
        public const  long   TYPE_DES3_MAC =                            0x00000134;

        public const  long   TYPE_DES3_MAC_GENERAL =                    0x00000135;
        public const  long   TYPE_DES3_CBC_PAD =                        0x00000136;
        public const  long   TYPE_CDMF_KEY_GEN =                        0x00000140;

        public const  long   TYPE_CDMF_ECB =                            0x00000141;
        public const  long   TYPE_CDMF_CBC =                            0x00000142;
        public const  long   TYPE_CDMF_MAC =                            0x00000143;
        public const  long   TYPE_CDMF_MAC_GENERAL =                    0x00000144;

        public const  long   TYPE_CDMF_CBC_PAD =                        0x00000145;
        /// <summary>
        /// Digest families start at 0x200 and step by 0x10: MD2, then MD5 at 0x210, SHA_1 at 0x220,
        /// RIPEMD128 at 0x230 and RIPEMD160 at 0x240. Each has its _HMAC code at base+1 and its
        /// _HMAC_GENERAL code at base+2.
        /// </summary>
        public const  long   TYPE_MD2 =                                 0x00000200;

        public const  long   TYPE_MD2_HMAC =                            0x00000201;
        public const  long   TYPE_MD2_HMAC_GENERAL =                    0x00000202;
        public const  long   TYPE_MD5 =                                 0x00000210;

        public const  long   TYPE_MD5_HMAC =                            0x00000211;
        public const  long   TYPE_MD5_HMAC_GENERAL =                    0x00000212;
        public const  long   TYPE_SHA_1 =                               0x00000220;

        public const  long   TYPE_SHA_1_HMAC =                          0x00000221;
        public const  long   TYPE_SHA_1_HMAC_GENERAL =                  0x00000222;
        public const  long   TYPE_RIPEMD128 =                           0x00000230;

        public const  long   TYPE_RIPEMD128_HMAC =                      0x00000231;
        public const  long   TYPE_RIPEMD128_HMAC_GENERAL =              0x00000232;
        public const  long   TYPE_RIPEMD160 =                           0x00000240;

        public const  long   TYPE_RIPEMD160_HMAC =                      0x00000241;
        public const  long   TYPE_RIPEMD160_HMAC_GENERAL =              0x00000242;
        /// <summary>
        /// CAST families fill 0x300 to 0x325 in steps of 0x10. Each one runs from _KEY_GEN at the
        /// base value to _CBC_PAD at base+5.
        /// </summary>
        public const  long   TYPE_CAST_KEY_GEN =                        0x00000300;

        public const  long   TYPE_CAST_ECB =                            0x00000301;
        public const  long   TYPE_CAST_CBC =                            0x00000302;
        public const  long   TYPE_CAST_MAC =                            0x00000303;
        public const  long   TYPE_CAST_MAC_GENERAL =                    0x00000304;
        public const  long   TYPE_CAST_CBC_PAD =                        0x00000305;

        public const  long   TYPE_CAST3_KEY_GEN =                       0x00000310;
        public const  long   TYPE_CAST3_ECB =                           0x00000311;
        public const  long   TYPE_CAST3_CBC =                           0x00000312;
        public const  long   TYPE_CAST3_MAC =                           0x00000313;
        public const  long   TYPE_CAST3_MAC_GENERAL =                   0x00000314;
        public const  long   TYPE_CAST3_CBC_PAD =                       0x00000315;
        /// <summary>
        /// The CAST5_* and CAST128_* pairs share every code from 0x320 to 0x325. The two instances
        /// built from a pair are distinct objects, yet Equals returns true and GetHashCode matches,
        /// so either one finds the other as a map key. Both appear in ALL_MECHANISMS. The
        /// description stored for the shared code is whichever field name reflection reports first,
        /// because the static constructor keeps the first name it sees.
        /// </summary>
        public const  long   TYPE_CAST5_KEY_GEN =                       0x00000320;
        public const  long   TYPE_CAST128_KEY_GEN =                     0x00000320;

        public const  long   TYPE_CAST5_ECB =                           0x00000321;
        public const  long   TYPE_CAST128_ECB =                         0x00000321;

        public const  long   TYPE_CAST5_CBC =                           0x00000322;
        public const  long   TYPE_CAST128_CBC =                         0x00000322;

        public const  long   TYPE_CAST5_MAC =                           0x00000323;
        public const  long   TYPE_CAST128_MAC =                         0x00000323;

        public const  long   TYPE_CAST5_MAC_GENERAL =                   0x00000324;
        public const  long   TYPE_CAST128_MAC_GENERAL =                 0x00000324;

        public const  long   TYPE_CAST5_CBC_PAD =                       0x00000325;
        public const  long   TYPE_CAST128_CBC_PAD =                     0x00000325;
        /// <summary>
        /// The RC5 block (0x330) and the IDEA block (0x340) use the same six-step layout as CAST,
        /// from _KEY_GEN at the base value to _CBC_PAD at base+5.
        /// </summary>
        public const  long   TYPE_RC5_KEY_GEN =                         0x00000330;
        public const  long   TYPE_RC5_ECB =                             0x00000331;
        public const  long   TYPE_RC5_CBC =                             0x00000332;
        public const  long   TYPE_RC5_MAC =                             0x00000333;
        public const  long   TYPE_RC5_MAC_GENERAL =                     0x00000334;

        public const  long   TYPE_RC5_CBC_PAD =                         0x00000335;
        public const  long   TYPE_IDEA_KEY_GEN =                        0x00000340;
        public const  long   TYPE_IDEA_ECB =                            0x00000341;
        public const  long   TYPE_IDEA_CBC =                            0x00000342;

        public const  long   TYPE_IDEA_MAC =                            0x00000343;
        public const  long   TYPE_IDEA_MAC_GENERAL =                    0x00000344;

        public const  long   TYPE_IDEA_CBC_PAD =                        0x00000345;
        public const  long   TYPE_GENERIC_SECRET_KEY_GEN =              0x00000350;

        /// <summary>
        /// No constant takes 0x361, which lies between CONCATENATE_BASE_AND_KEY at 0x360 and
        /// CONCATENATE_BASE_AND_DATA at 0x362. A MechanismType(0x361) therefore prints as
        /// [MechanismType type:0x361], with no description part.
        /// </summary>
        public const  long   TYPE_CONCATENATE_BASE_AND_KEY =            0x00000360;
        public const  long   TYPE_CONCATENATE_BASE_AND_DATA =           0x00000362;
        public const  long   TYPE_CONCATENATE_DATA_AND_BASE =           0x00000363;
        public const  long   TYPE_XOR_BASE_AND_DATA =                   0x00000364;
        public const  long   TYPE_EXTRACT_KEY_FROM_KEY =                0x00000365;

        /// <summary>
        /// SSL3 codes take 0x370 to 0x373, and the TLS codes right after take 0x374 to 0x377, so
        /// the two sets differ by 4 position for position. For example, SSL3_MASTER_KEY_DERIVE at
        /// 0x371 lines up with TLS_MASTER_KEY_DERIVE at 0x375.
        /// </summary>
        public const  long   TYPE_SSL3_PRE_MASTER_KEY_GEN =             0x00000370;
        public const  long   TYPE_SSL3_MASTER_KEY_DERIVE =              0x00000371;

        public const  long   TYPE_SSL3_KEY_AND_MAC_DERIVE =             0x00000372;
        public const  long   TYPE_SSL3_MASTER_KEY_DERIVE_DH =           0x00000373;

        public const  long   TYPE_TLS_PRE_MASTER_KEY_GEN =              0x00000374;
        public const  long   TYPE_TLS_MASTER_KEY_DERIVE =               0x00000375;

        public const  long   TYPE_TLS_KEY_AND_MAC_DERIVE =              0x00000376;
        public const  long   TYPE_TLS_MASTER_KEY_DERIVE_DH =            0x00000377;
        /// <summary>
        /// The two SSL3 MAC codes open 0x380, and the three key-derivation codes open 0x390 with
        /// MD5 before MD2. The name order here does not match the digest order of the 0x200 block.
        /// </summary>
        public const  long   TYPE_SSL3_MD5_MAC =                        0x00000380;

        public const  long   TYPE_SSL3_SHA1_MAC =                       0x00000381;
        public const  long   TYPE_MD5_KEY_DERIVATION =                  0x00000390;
        public const  long   TYPE_MD2_KEY_DERIVATION =                  0x00000391;

        public const  long   TYPE_SHA1_KEY_DERIVATION =                 0x00000392;
        /// <summary>
        /// Password-based codes run from 0x3A0 to 0x3AB. The codes 0x3A4 and 0x3A5 are each shared
        /// by a CAST5 name and a CAST128 name, with the same Equals and description behavior as the
        /// CAST5/CAST128 pairs above.
        /// </summary>
        public const  long   TYPE_PBE_MD2_DES_CBC =                     0x000003A0;

        public const  long   TYPE_PBE_MD5_DES_CBC =                     0x000003A1;
        public const  long   TYPE_PBE_MD5_CAST_CBC =                    0x000003A2;
        public const  long   TYPE_PBE_MD5_CAST3_CBC =                   0x000003A3;
        public const  long   TYPE_PBE_MD5_CAST5_CBC =                   0x000003A4;

        public const  long   TYPE_PBE_MD5_CAST128_CBC =                 0x000003A4;

        public const  long   TYPE_PBE_SHA1_CAST5_CBC =                  0x000003A5;
        public const  long   TYPE_PBE_SHA1_CAST128_CBC =                0x000003A5;

        public const  long   TYPE_PBE_SHA1_RC4_128 =                    0x000003A6;
        public const  long   TYPE_PBE_SHA1_RC4_40 =                     0x000003A7;

        public const  long   TYPE_PBE_SHA1_DES3_EDE_CBC =               0x000003A8;
        public const  long   TYPE_PBE_SHA1_DES2_EDE_CBC =               0x000003A9;

        public const  long   TYPE_PBE_SHA1_RC2_128_CBC =                0x000003AA;
        public const  long   TYPE_PBE_SHA1_RC2_40_CBC =                 0x000003AB;

        /// <summary>
        /// These are single codes at 0x3B0 and 0x3C0, followed by the key-wrap pair at 0x400 and
        /// 0x401; none of them has further siblings.
        /// </summary>
        public const  long   TYPE_PKCS5_PBKD2 =                         0x000003B0;

        public const  long   TYPE_PBA_SHA1_WITH_SHA1_HMAC =             0x000003C0;
        public const  long   TYPE_KEY_WRAP_LYNKS =                      0x00000400;
        public const  long   TYPE_KEY_WRAP_SET_OAEP =                   0x00000401;
        /// <summary>
        /// From here the codes start at 0x1000 and step by 0x10 per family. SKIPJACK fills 0x1000
        /// to 0x100A. The lowercase hex in 0x0000100a is the same value as 0x100A, and
        /// Long.toHexString prints it in lowercase as 100a.
        /// </summary>
        public const  long   TYPE_SKIPJACK_KEY_GEN =                    0x00001000;

        public const  long   TYPE_SKIPJACK_ECB64 =                      0x00001001;
        public const  long   TYPE_SKIPJACK_CBC64 =                      0x00001002;
        public const  long   TYPE_SKIPJACK_OFB64 =                      0x00001003;
        public const  long   TYPE_SKIPJACK_CFB64 =                      0x00001004;
        public const  long   TYPE_SKIPJACK_CFB32 =                      0x00001005;
        public const  long   TYPE_SKIPJACK_CFB16 =                      0x00001006;
        public const  long   TYPE_SKIPJACK_CFB8 =                       0x00001007;
        public const  long   TYPE_SKIPJACK_WRAP =                       0x00001008;
        public const  long   TYPE_SKIPJACK_PRIVATE_WRAP =               0x00001009;
        public const  long   TYPE_SKIPJACK_RELAYX =                     0x0000100a;
        public const  long   TYPE_KEA_KEY_PAIR_GEN =                    0x00001010;
        public const  long   TYPE_KEA_KEY_DERIVE =                      0x00001011;

        /// <summary>
        /// FORTEZZA_TIMESTAMP is a 0x1020 family with one member, and BATON follows at 0x1030.
        /// </summary>
        public const  long   TYPE_FORTEZZA_TIMESTAMP =                  0x00001020;

        /// <summary>
        /// BATON runs from 0x1030 to 0x1036, one step longer than the six-step cipher blocks
        /// because it adds _SHUFFLE and _WRAP after _COUNTER.
        /// </summary>
        public const  long   TYPE_BATON_KEY_GEN =                       0x00001030;
        public const  long   TYPE_BATON_ECB128 =                        0x00001031;
        public const  long   TYPE_BATON_ECB96 =                         0x00001032;
        public const  long   TYPE_BATON_CBC128 =                        0x00001033;
        public const  long   TYPE_BATON_COUNTER =                       0x00001034;
        public const  long   TYPE_BATON_SHUFFLE =                       0x00001035;
        public const  long   TYPE_BATON_WRAP =                          0x00001036;

        /// <summary>
        /// ECDSA_KEY_PAIR_GEN and EC_KEY_PAIR_GEN share 0x1040. As with the CAST5/CAST128 pairs,
        /// their instances are equal, and only one of the two names becomes the description of
        /// 0x1040.
        /// </summary>
        public const  long   TYPE_ECDSA_KEY_PAIR_GEN =                  0x00001040;
        public const  long   TYPE_EC_KEY_PAIR_GEN =                     0x00001040;

        public const  long   TYPE_ECDSA =                               0x00001041;
        public const  long   TYPE_ECDSA_SHA1 =                          0x00001042;

        public const  long   TYPE_ECDH1_DERIVE =                        0x00001050;
        public const  long   TYPE_ECDH1_COFACTOR_DERIVE =               0x00001051;
        public const  long   TYPE_ECMQV_DERIVE =                        0x00001052;

        /// <summary>
        /// JUNIPER takes 0x1060 to 0x1065, and FASTHASH stands alone at 0x1070.
        /// </summary>
        public const  long   TYPE_JUNIPER_KEY_GEN =                     0x00001060;

        public const  long   TYPE_JUNIPER_ECB128 =                      0x00001061;
        public const  long   TYPE_JUNIPER_CBC128 =                      0x00001062;
        public const  long   TYPE_JUNIPER_COUNTER =                     0x00001063;
        public const  long   TYPE_JUNIPER_SHUFFLE =                     0x00001064;
        public const  long   TYPE_JUNIPER_WRAP =                        0x00001065;

        public const  long   TYPE_FASTHASH =                            0x00001070;

        /// <summary>
        /// AES fills 0x1080 to 0x1085 with the same six-step layout as the CAST, RC5 and IDEA
        /// blocks. For example, AES_CBC is 0x1082 and prints as [MechanismType type:0x1082
        /// description:AES_CBC].
        /// </summary>
        public const  long   TYPE_AES_KEY_GEN =                         0x00001080;
        public const  long   TYPE_AES_ECB =                             0x00001081;
        public const  long   TYPE_AES_CBC =                             0x00001082;
        public const  long   TYPE_AES_MAC =                             0x00001083;

        public const  long   TYPE_AES_MAC_GENERAL =                     0x00001084;
        public const  long   TYPE_AES_CBC_PAD  =                        0x00001085;

        /// <summary>
        /// Parameter generators live in a separate range from 0x2000 to 0x2002, numbered
        /// consecutively without the per-family 0x10 stride.
        /// </summary>
        public const  long   TYPE_DSA_PARAMETER_GEN =                   0x00002000;

        public const  long   TYPE_DH_PKCS_PARAMETER_GEN =               0x00002001;
        public const  long   TYPE_X9_42_DH_PARAMETER_GEN =              0x00002002;

        /// <summary>
        /// 0x80000000 does not fit in an int, so unchecked((int)...) yields -2147483648. That int
        /// is then widened to a long with its sign, giving -2147483648 rather than 2147483648.
        /// Long.toHexString of that long prints ffffffff80000000, and the (int) cast in GetHashCode
        /// gives back int.MinValue.
        /// </summary>
        public const  long   TYPE_VENDOR_DEFINED =                      unchecked((int)0x80000000);

        /// <summary>
        /// Each constant gets one prebuilt instance, created while the type initializes. These
        /// static initializers run in textual order and all finish before the static constructor
        /// body, which relies on finding every field already set. Compare against these instances
        /// with Equals. Use == only when both sides are the very same object, since no operator is
        /// overloaded here and the public constructor can make further objects with the same code.
        /// </summary>
        public static readonly MechanismType RSA_PKCS_KEY_PAIR_GEN = new MechanismType(TYPE_RSA_PKCS_KEY_PAIR_GEN);
        public static readonly MechanismType RSA_PKCS = new MechanismType(TYPE_RSA_PKCS);
        public static readonly MechanismType RSA_9796 = new MechanismType(TYPE_RSA_9796);
        public static readonly MechanismType RSA_X_509 = new MechanismType(TYPE_RSA_X_509);
        public static readonly MechanismType MD2_RSA_PKCS = new MechanismType(TYPE_MD2_RSA_PKCS);
        public static readonly MechanismType MD5_RSA_PKCS = new MechanismType(TYPE_MD5_RSA_PKCS);
        public static readonly MechanismType SHA1_RSA_PKCS = new MechanismType(TYPE_SHA1_RSA_PKCS);
        public static readonly MechanismType RIPEMD128_RSA_PKCS = new MechanismType(TYPE_RIPEMD128_RSA_PKCS);
        public static readonly MechanismType RIPEMD160_RSA_PKCS = new MechanismType(TYPE_RIPEMD160_RSA_PKCS);
        public static readonly MechanismType RSA_PKCS_OAEP = new MechanismType(TYPE_RSA_PKCS_OAEP);
        public static readonly MechanismType RSA_X9_31_KEY_PAIR_GEN = new MechanismType(TYPE_RSA_X9_31_KEY_PAIR_GEN);
        public static readonly MechanismType RSA_X9_31 = new MechanismType(TYPE_RSA_X9_31);
        public static readonly MechanismType SHA1_RSA_X9_31 = new MechanismType(TYPE_SHA1_RSA_X9_31);
        public static readonly MechanismType RSA_PKCS_PSS = new MechanismType(TYPE_RSA_PKCS_PSS);
        public static readonly MechanismType SHA1_RSA_PKCS_PSS = new MechanismType(TYPE_SHA1_RSA_PKCS_PSS);
        public static readonly MechanismType DSA_KEY_PAIR_GEN = new MechanismType(TYPE_DSA_KEY_PAIR_GEN);
        public static readonly MechanismType DSA = new MechanismType(TYPE_DSA);
        public static readonly MechanismType DSA_SHA1 = new MechanismType(TYPE_DSA_SHA1);
        public static readonly MechanismType DH_PKCS_KEY_PAIR_GEN = new MechanismType(TYPE_DH_PKCS_KEY_PAIR_GEN);
        public static readonly MechanismType DH_PKCS_DERIVE = new MechanismType(TYPE_DH_PKCS_DERIVE);
        public static readonly MechanismType X9_42_DH_KEY_PAIR_GEN = new MechanismType(TYPE_X9_42_DH_KEY_PAIR_GEN);
        public static readonly MechanismType X9_42_DH_DERIVE = new MechanismType(TYPE_X9_42_DH_DERIVE);
        public static readonly MechanismType X9_42_DH_HYBRID_DERIVE = new MechanismType(TYPE_X9_42_DH_HYBRID_DERIVE);
        public static readonly MechanismType X9_42_MQV_DERIVE = new MechanismType(TYPE_X9_42_MQV_DERIVE);
        public static readonly MechanismType RC2_KEY_GEN = new MechanismType(TYPE_RC2_KEY_GEN);
        public static readonly MechanismType RC2_ECB = new MechanismType(TYPE_RC2_ECB);
        public static readonly MechanismType RC2_CBC = new MechanismType(TYPE_RC2_CBC);
        public static readonly MechanismType RC2_MAC = new MechanismType(TYPE_RC2_MAC);
        public static readonly MechanismType RC2_MAC_GENERAL = new MechanismType(TYPE_RC2_MAC_GENERAL);
        public static readonly MechanismType RC2_CBC_PAD = new MechanismType(TYPE_RC2_CBC_PAD);
        public static readonly MechanismType RC4_KEY_GEN = new MechanismType(TYPE_RC4_KEY_GEN);
        public static readonly MechanismType RC4 = new MechanismType(TYPE_RC4);
        public static readonly MechanismType DES_KEY_GEN = new MechanismType(TYPE_DES_KEY_GEN);
        public static readonly MechanismType DES_ECB = new MechanismType(TYPE_DES_ECB);
        public static readonly MechanismType DES_CBC = new MechanismType(TYPE_DES_CBC);
        public static readonly MechanismType DES_MAC = new MechanismType(TYPE_DES_MAC);
        public static readonly MechanismType DES_MAC_GENERAL = new MechanismType(TYPE_DES_MAC_GENERAL);
        public static readonly MechanismType DES_CBC_PAD = new MechanismType(TYPE_DES_CBC_PAD);
        public static readonly MechanismType DES2_KEY_GEN = new MechanismType(TYPE_DES2_KEY_GEN);
        public static readonly MechanismType DES3_KEY_GEN = new MechanismType(TYPE_DES3_KEY_GEN);
        public static readonly MechanismType DES3_ECB = new MechanismType(TYPE_DES3_ECB);
        public static readonly MechanismType DES3_CBC = new MechanismType(TYPE_DES3_CBC);
        public static readonly MechanismType DES3_MAC = new MechanismType(TYPE_DES3_MAC);
        public static readonly MechanismType DES3_MAC_GENERAL = new MechanismType(TYPE_DES3_MAC_GENERAL);
        public static readonly MechanismType DES3_CBC_PAD = new MechanismType(TYPE_DES3_CBC_PAD);
        public static readonly MechanismType CDMF_KEY_GEN = new MechanismType(TYPE_CDMF_KEY_GEN);
        public static readonly MechanismType CDMF_ECB = new MechanismType(TYPE_CDMF_ECB);
        public static readonly MechanismType CDMF_CBC = new MechanismType(TYPE_CDMF_CBC);
        public static readonly MechanismType CDMF_MAC = new MechanismType(TYPE_CDMF_MAC);
        public static readonly MechanismType CDMF_MAC_GENERAL = new MechanismType(TYPE_CDMF_MAC_GENERAL);
        public static readonly MechanismType CDMF_CBC_PAD = new MechanismType(TYPE_CDMF_CBC_PAD);
        public static readonly MechanismType MD2 = new MechanismType(TYPE_MD2);
        public static readonly MechanismType MD2_HMAC = new MechanismType(TYPE_MD2_HMAC);
        public static readonly MechanismType MD2_HMAC_GENERAL = new MechanismType(TYPE_MD2_HMAC_GENERAL);
        public static readonly MechanismType MD5 = new MechanismType(TYPE_MD5);
        public static readonly MechanismType MD5_HMAC = new MechanismType(TYPE_MD5_HMAC);
        public static readonly MechanismType MD5_HMAC_GENERAL = new MechanismType(TYPE_MD5_HMAC_GENERAL);
        public static readonly MechanismType SHA_1 = new MechanismType(TYPE_SHA_1);
        public static readonly MechanismType SHA_1_HMAC = new MechanismType(TYPE_SHA_1_HMAC);
        public static readonly MechanismType SHA_1_HMAC_GENERAL = new MechanismType(TYPE_SHA_1_HMAC_GENERAL);
        public static readonly MechanismType RIPEMD128 = new MechanismType(TYPE_RIPEMD128);
        public static readonly MechanismType RIPEMD128_HMAC = new MechanismType(TYPE_RIPEMD128_HMAC);
        public static readonly MechanismType RIPEMD128_HMAC_GENERAL = new MechanismType(TYPE_RIPEMD128_HMAC_GENERAL);
        public static readonly MechanismType RIPEMD160 = new MechanismType(TYPE_RIPEMD160);
        public static readonly MechanismType RIPEMD160_HMAC = new MechanismType(TYPE_RIPEMD160_HMAC);
        public static readonly MechanismType RIPEMD160_HMAC_GENERAL = new MechanismType(TYPE_RIPEMD160_HMAC_GENERAL);
        public static readonly MechanismType CAST_KEY_GEN = new MechanismType(TYPE_CAST_KEY_GEN);
        public static readonly MechanismType CAST_ECB = new MechanismType(TYPE_CAST_ECB);
        public static readonly MechanismType CAST_CBC = new MechanismType(TYPE_CAST_CBC);
        public static readonly MechanismType CAST_MAC = new MechanismType(TYPE_CAST_MAC);
        public static readonly MechanismType CAST_MAC_GENERAL = new MechanismType(TYPE_CAST_MAC_GENERAL);
        public static readonly MechanismType CAST_CBC_PAD = new MechanismType(TYPE_CAST_CBC_PAD);
        public static readonly MechanismType CAST3_KEY_GEN = new MechanismType(TYPE_CAST3_KEY_GEN);
        public static readonly MechanismType CAST3_ECB = new MechanismType(TYPE_CAST3_ECB);
        public static readonly MechanismType CAST3_CBC = new MechanismType(TYPE_CAST3_CBC);
        public static readonly MechanismType CAST3_MAC = new MechanismType(TYPE_CAST3_MAC);
        public static readonly MechanismType CAST3_MAC_GENERAL = new MechanismType(TYPE_CAST3_MAC_GENERAL);
        public static readonly MechanismType CAST3_CBC_PAD = new MechanismType(TYPE_CAST3_CBC_PAD);
        public static readonly MechanismType CAST5_KEY_GEN = new MechanismType(TYPE_CAST5_KEY_GEN);
        public static readonly MechanismType CAST128_KEY_GEN = new MechanismType(TYPE_CAST128_KEY_GEN);
        public static readonly MechanismType CAST5_ECB = new MechanismType(TYPE_CAST5_ECB);
        public static readonly MechanismType CAST128_ECB = new MechanismType(TYPE_CAST128_ECB);
        public static readonly MechanismType CAST5_CBC = new MechanismType(TYPE_CAST5_CBC);
        public static readonly MechanismType CAST128_CBC = new MechanismType(TYPE_CAST128_CBC);
        public static readonly MechanismType CAST5_MAC = new MechanismType(TYPE_CAST5_MAC);
        public static readonly MechanismType CAST128_MAC = new MechanismType(TYPE_CAST128_MAC);
        public static readonly MechanismType CAST5_MAC_GENERAL = new MechanismType(TYPE_CAST5_MAC_GENERAL);
        public static readonly MechanismType CAST128_MAC_GENERAL = new MechanismType(TYPE_CAST128_MAC_GENERAL);
        public static readonly MechanismType CAST5_CBC_PAD = new MechanismType(TYPE_CAST5_CBC_PAD);
        public static readonly MechanismType CAST128_CBC_PAD = new MechanismType(TYPE_CAST128_CBC_PAD);
        public static readonly MechanismType RC5_KEY_GEN = new MechanismType(TYPE_RC5_KEY_GEN);
        public static readonly MechanismType RC5_ECB = new MechanismType(TYPE_RC5_ECB);
        public static readonly MechanismType RC5_CBC = new MechanismType(TYPE_RC5_CBC);
        public static readonly MechanismType RC5_MAC = new MechanismType(TYPE_RC5_MAC);
        public static readonly MechanismType RC5_MAC_GENERAL = new MechanismType(TYPE_RC5_MAC_GENERAL);
        public static readonly MechanismType RC5_CBC_PAD = new MechanismType(TYPE_RC5_CBC_PAD);
        public static readonly MechanismType IDEA_KEY_GEN = new MechanismType(TYPE_IDEA_KEY_GEN);
        public static readonly MechanismType IDEA_ECB = new MechanismType(TYPE_IDEA_ECB);
        public static readonly MechanismType IDEA_CBC = new MechanismType(TYPE_IDEA_CBC);
        public static readonly MechanismType IDEA_MAC = new MechanismType(TYPE_IDEA_MAC);
        public static readonly MechanismType IDEA_MAC_GENERAL = new MechanismType(TYPE_IDEA_MAC_GENERAL);
        public static readonly MechanismType IDEA_CBC_PAD = new MechanismType(TYPE_IDEA_CBC_PAD);
        public static readonly MechanismType GENERIC_SECRET_KEY_GEN = new MechanismType(TYPE_GENERIC_SECRET_KEY_GEN);
        public static readonly MechanismType CONCATENATE_BASE_AND_KEY = new MechanismType(TYPE_CONCATENATE_BASE_AND_KEY);
        public static readonly MechanismType CONCATENATE_BASE_AND_DATA = new MechanismType(TYPE_CONCATENATE_BASE_AND_DATA);
        public static readonly MechanismType CONCATENATE_DATA_AND_BASE = new MechanismType(TYPE_CONCATENATE_DATA_AND_BASE);
        public static readonly MechanismType XOR_BASE_AND_DATA = new MechanismType(TYPE_XOR_BASE_AND_DATA);
        public static readonly MechanismType EXTRACT_KEY_FROM_KEY = new MechanismType(TYPE_EXTRACT_KEY_FROM_KEY);
        public static readonly MechanismType SSL3_PRE_MASTER_KEY_GEN = new MechanismType(TYPE_SSL3_PRE_MASTER_KEY_GEN);
        public static readonly MechanismType SSL3_MASTER_KEY_DERIVE = new MechanismType(TYPE_SSL3_MASTER_KEY_DERIVE);
        public static readonly MechanismType SSL3_KEY_AND_MAC_DERIVE = new MechanismType(TYPE_SSL3_KEY_AND_MAC_DERIVE);
        public static readonly MechanismType SSL3_MASTER_KEY_DERIVE_DH = new MechanismType(TYPE_SSL3_MASTER_KEY_DERIVE_DH);
        public static readonly MechanismType TLS_PRE_MASTER_KEY_GEN = new MechanismType(TYPE_TLS_PRE_MASTER_KEY_GEN);
        public static readonly MechanismType TLS_MASTER_KEY_DERIVE = new MechanismType(TYPE_TLS_MASTER_KEY_DERIVE);
        public static readonly MechanismType TLS_KEY_AND_MAC_DERIVE = new MechanismType(TYPE_TLS_KEY_AND_MAC_DERIVE);
        public static readonly MechanismType TLS_MASTER_KEY_DERIVE_DH = new MechanismType(TYPE_TLS_MASTER_KEY_DERIVE_DH);
        public static readonly MechanismType SSL3_MD5_MAC = new MechanismType(TYPE_SSL3_MD5_MAC);
        public static readonly MechanismType SSL3_SHA1_MAC = new MechanismType(TYPE_SSL3_SHA1_MAC);
        public static readonly MechanismType MD5_KEY_DERIVATION = new MechanismType(TYPE_MD5_KEY_DERIVATION);
        public static readonly MechanismType MD2_KEY_DERIVATION = new MechanismType(TYPE_MD2_KEY_DERIVATION);
        public static readonly MechanismType SHA1_KEY_DERIVATION = new MechanismType(TYPE_SHA1_KEY_DERIVATION);
        public static readonly MechanismType PBE_MD2_DES_CBC = new MechanismType(TYPE_PBE_MD2_DES_CBC);
        public static readonly MechanismType PBE_MD5_DES_CBC = new MechanismType(TYPE_PBE_MD5_DES_CBC);
        public static readonly MechanismType PBE_MD5_CAST_CBC = new MechanismType(TYPE_PBE_MD5_CAST_CBC);
        public static readonly MechanismType PBE_MD5_CAST3_CBC = new MechanismType(TYPE_PBE_MD5_CAST3_CBC);
        public static readonly MechanismType PBE_MD5_CAST5_CBC = new MechanismType(TYPE_PBE_MD5_CAST5_CBC);
        public static readonly MechanismType PBE_MD5_CAST128_CBC = new MechanismType(TYPE_PBE_MD5_CAST128_CBC);
        public static readonly MechanismType PBE_SHA1_CAST5_CBC = new MechanismType(TYPE_PBE_SHA1_CAST5_CBC);
        public static readonly MechanismType PBE_SHA1_CAST128_CBC = new MechanismType(TYPE_PBE_SHA1_CAST128_CBC);
        public static readonly MechanismType PBE_SHA1_RC4_128 = new MechanismType(TYPE_PBE_SHA1_RC4_128);
        public static readonly MechanismType PBE_SHA1_RC4_40 = new MechanismType(TYPE_PBE_SHA1_RC4_40);
        public static readonly MechanismType PBE_SHA1_DES3_EDE_CBC = new MechanismType(TYPE_PBE_SHA1_DES3_EDE_CBC);
        public static readonly MechanismType PBE_SHA1_DES2_EDE_CBC = new MechanismType(TYPE_PBE_SHA1_DES2_EDE_CBC);
        public static readonly MechanismType PBE_SHA1_RC2_128_CBC = new MechanismType(TYPE_PBE_SHA1_RC2_128_CBC);
        public static readonly MechanismType PBE_SHA1_RC2_40_CBC = new MechanismType(TYPE_PBE_SHA1_RC2_40_CBC);
        public static readonly MechanismType PKCS5_PBKD2 = new MechanismType(TYPE_PKCS5_PBKD2);
        public static readonly MechanismType PBA_SHA1_WITH_SHA1_HMAC = new MechanismType(TYPE_PBA_SHA1_WITH_SHA1_HMAC);
        public static readonly MechanismType KEY_WRAP_LYNKS = new MechanismType(TYPE_KEY_WRAP_LYNKS);
        public static readonly MechanismType KEY_WRAP_SET_OAEP = new MechanismType(TYPE_KEY_WRAP_SET_OAEP);
        public static readonly MechanismType SKIPJACK_KEY_GEN = new MechanismType(TYPE_SKIPJACK_KEY_GEN);
        public static readonly MechanismType SKIPJACK_ECB64 = new MechanismType(TYPE_SKIPJACK_ECB64);
        public static readonly MechanismType SKIPJACK_CBC64 = new MechanismType(TYPE_SKIPJACK_CBC64);
        public static readonly MechanismType SKIPJACK_OFB64 = new MechanismType(TYPE_SKIPJACK_OFB64);
        public static readonly MechanismType SKIPJACK_CFB64 = new MechanismType(TYPE_SKIPJACK_CFB64);
        public static readonly MechanismType SKIPJACK_CFB32 = new MechanismType(TYPE_SKIPJACK_CFB32);
        public static readonly MechanismType SKIPJACK_CFB16 = new MechanismType(TYPE_SKIPJACK_CFB16);
        public static readonly MechanismType SKIPJACK_CFB8 = new MechanismType(TYPE_SKIPJACK_CFB8);
        public static readonly MechanismType SKIPJACK_WRAP = new MechanismType(TYPE_SKIPJACK_WRAP);
        public static readonly MechanismType SKIPJACK_PRIVATE_WRAP = new MechanismType(TYPE_SKIPJACK_PRIVATE_WRAP);
        public static readonly MechanismType SKIPJACK_RELAYX = new MechanismType(TYPE_SKIPJACK_RELAYX);
        public static readonly MechanismType KEA_KEY_PAIR_GEN = new MechanismType(TYPE_KEA_KEY_PAIR_GEN);
        public static readonly MechanismType KEA_KEY_DERIVE = new MechanismType(TYPE_KEA_KEY_DERIVE);
        public static readonly MechanismType FORTEZZA_TIMESTAMP = new MechanismType(TYPE_FORTEZZA_TIMESTAMP);
        public static readonly MechanismType BATON_KEY_GEN = new MechanismType(TYPE_BATON_KEY_GEN);
        public static readonly MechanismType BATON_ECB128 = new MechanismType(TYPE_BATON_ECB128);
        public static readonly MechanismType BATON_ECB96 = new MechanismType(TYPE_BATON_ECB96);
        public static readonly MechanismType BATON_CBC128 = new MechanismType(TYPE_BATON_CBC128);
        public static readonly MechanismType BATON_COUNTER = new MechanismType(TYPE_BATON_COUNTER);
        public static readonly MechanismType BATON_SHUFFLE = new MechanismType(TYPE_BATON_SHUFFLE);
        public static readonly MechanismType BATON_WRAP = new MechanismType(TYPE_BATON_WRAP);
        public static readonly MechanismType ECDSA_KEY_PAIR_GEN = new MechanismType(TYPE_ECDSA_KEY_PAIR_GEN);
        public static readonly MechanismType EC_KEY_PAIR_GEN = new MechanismType(TYPE_EC_KEY_PAIR_GEN);
        public static readonly MechanismType ECDSA = new MechanismType(TYPE_ECDSA);
        public static readonly MechanismType ECDSA_SHA1 = new MechanismType(TYPE_ECDSA_SHA1);
        public static readonly MechanismType ECDH1_DERIVE = new MechanismType(TYPE_ECDH1_DERIVE);
        public static readonly MechanismType ECDH1_COFACTOR_DERIVE = new MechanismType(TYPE_ECDH1_COFACTOR_DERIVE);
        public static readonly MechanismType ECMQV_DERIVE = new MechanismType(TYPE_ECMQV_DERIVE);
        public static readonly MechanismType JUNIPER_KEY_GEN = new MechanismType(TYPE_JUNIPER_KEY_GEN);
        public static readonly MechanismType JUNIPER_ECB128 = new MechanismType(TYPE_JUNIPER_ECB128);
        public static readonly MechanismType JUNIPER_CBC128 = new MechanismType(TYPE_JUNIPER_CBC128);
        public static readonly MechanismType JUNIPER_COUNTER = new MechanismType(TYPE_JUNIPER_COUNTER);
        public static readonly MechanismType JUNIPER_SHUFFLE = new MechanismType(TYPE_JUNIPER_SHUFFLE);
        public static readonly MechanismType JUNIPER_WRAP = new MechanismType(TYPE_JUNIPER_WRAP);
        public static readonly MechanismType FASTHASH = new MechanismType(TYPE_FASTHASH);
        public static readonly MechanismType AES_KEY_GEN = new MechanismType(TYPE_AES_KEY_GEN);
        public static readonly MechanismType AES_ECB = new MechanismType(TYPE_AES_ECB);
        public static readonly MechanismType AES_CBC = new MechanismType(TYPE_AES_CBC);
        public static readonly MechanismType AES_MAC = new MechanismType(TYPE_AES_MAC);
        public static readonly MechanismType AES_MAC_GENERAL = new MechanismType(TYPE_AES_MAC_GENERAL);
        public static readonly MechanismType AES_CBC_PAD = new MechanismType(TYPE_AES_CBC_PAD);
        public static readonly MechanismType DSA_PARAMETER_GEN = new MechanismType(TYPE_DSA_PARAMETER_GEN);
        public static readonly MechanismType DH_PKCS_PARAMETER_GEN = new MechanismType(TYPE_DH_PKCS_PARAMETER_GEN);
        public static readonly MechanismType X9_42_DH_PARAMETER_GEN = new MechanismType(TYPE_X9_42_DH_PARAMETER_GEN);
        /// <summary>
        /// This holds the negative code from TYPE_VENDOR_DEFINED. A MechanismType built from the
        /// long literal 0x80000000L would hold the positive value 2147483648 and would not equal
        /// this instance.
        /// </summary>
        public static readonly MechanismType VENDOR_DEFINED = new MechanismType(TYPE_VENDOR_DEFINED);

        /// <summary>
        /// Maps a boxed java.lang.Long code to the field name used as its description. It is filled
        /// once in the static constructor and only read afterwards, by getDescription and ToString.
        /// Lookups box the code in a new Long, which matches the stored keys through Long's
        /// value-based equals and hashCode.
        /// </summary>
        private static Map    descriptions;
        /// <summary>
        /// Holds every public static MechanismType field, aliases included. It therefore has more
        /// entries than there are distinct codes and contains several pairs of equal elements. It
        /// is assigned only in the static constructor.
        /// </summary>
        public  static readonly MechanismType[] ALL_MECHANISMS;

        /// <summary>
        /// Every MechanismType field above, in declaration order, and the field name as the
        /// description of its code (the first name wins for codes two fields share).
        /// </summary>
        static MechanismType()
        {
            // The map is created before the loop because the first-name-wins check below queries
            // it on every field.
            descriptions = new HashMap();
            ArrayList all = new ArrayList();
            // Reflection returns all public static fields of this class, so the TYPE_ constants
            // and ALL_MECHANISMS come back too. Their order is whatever GetFields yields, and the
            // runtime does not promise that it matches declaration order; that order decides both
            // the array order and which alias names a shared code.
            foreach (System.Reflection.FieldInfo field in typeof(MechanismType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                // This skips the long constants and the MechanismType[] field, leaving only the
                // prebuilt instances.
                if (field.FieldType != typeof(MechanismType))
                    continue;
                // GetValue(null) reads a static field. The instance is already there because the
                // field initializers ran before this body.
                MechanismType mechanism = (MechanismType) field.GetValue(null);
                // Only the first field seen for a code gives it a name. With CAST5_ECB and
                // CAST128_ECB both at 0x321, the second one found is still added to ALL_MECHANISMS
                // but leaves the map entry unchanged.
                if (!descriptions.containsKey(new Long(mechanism.type)))
                    descriptions.put(new Long(mechanism.type), field.Name);
                all.add(mechanism);
            }
            // The typed array argument makes toArray return a MechanismType[], so the cast
            // succeeds. Because that array has exactly all.size() slots, toArray fills it in place
            // rather than allocating another.
            ALL_MECHANISMS = (MechanismType[]) all.toArray(new MechanismType[all.size()]);
        }
        /// <summary>
        /// This is the only instance state. It is set once in the constructor and has no setter,
        /// which keeps instances immutable and their hash codes stable.
        /// </summary>
        private              long type;

        /// <summary>
        /// Accepts any long, including codes with no named field. Such instances behave normally
        /// for getType, Equals and GetHashCode, but getDescription returns null for them.
        /// </summary>
        public MechanismType(long type)
        {
            this.type = type;
        }

        public virtual  long getType()
        {
            return type;
        }

        /// <summary>
        /// Looks up the shared map, so for 0x1082 it returns AES_CBC, and for an unnamed code such
        /// as 0x361 it returns null. Callers must be ready for null.
        /// </summary>
        public virtual  string getDescription()
        {
            return (string) descriptions.get(new Long(type));
        }

        /// <summary>
        /// The cast keeps the low 32 bits of the code in C#'s default unchecked context. Equal
        /// codes give equal hashes; for example, AES_CBC hashes to 4226 (0x1082).
        /// </summary>
        public override  int GetHashCode()
        {
            return (int) type;
        }

        /// <summary>
        /// Compares codes only, so two distinct objects made from the same long are equal. Passing
        /// null, or any object of another type, a boxed long included, returns false.
        /// </summary>
        public override  bool Equals(object o)
        {
            if (!(o is MechanismType))
                return false;
            return ((MechanismType) o).type == type;
        }

        public override  string ToString()
        {
            // Long.toHexString prints the code in lowercase hex with no leading zeros, so
            // 0x00000001 appears as 0x1.
            var s = "[MechanismType type:0x" + Long.toHexString(type);
            string description;
            // This assigns and tests in one step. When the code has a name, the result reads like
            // [MechanismType type:0x1 description:RSA_PKCS]; otherwise the closing bracket follows
            // the hex code directly.
            if ((description = (string) descriptions.get(new Long(type))) != null)
                return s + " description:" + description + "]";
            else
                return s + "]";
        }

        /// <summary>
        /// Hides object.MemberwiseClone with a public virtual method. The value ObjectImpl.clone
        /// returns is not used. The object handed back is the shallow copy from
        /// base.MemberwiseClone, which here carries over just the type code, so the copy equals the
        /// original.
        /// </summary>
        public new virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
