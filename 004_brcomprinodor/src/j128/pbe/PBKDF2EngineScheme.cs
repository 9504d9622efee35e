/*
 * Keeps a static registry of password-based encryption and MAC schemes. Each scheme pairs a kind
 * (PBMAC or PBE), an algorithm name, an optional OID, a parameter spec class and a calculator for
 * the key size in bytes. register adds a scheme to the name map and, when it has an OID, to the
 * OID map. The lookup and listing methods read only those maps, so a scheme must be registered
 * before it can be found. A key size is either a fixed value or, for RC2, derived from an
 * RC2ParameterSpec.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace br.com.prinodor.j128.pbe
{
    public class PBKDF2EngineScheme
    {
        /// <summary>
        /// These are kind codes. A scheme's type is used as an index into typeName, so it must be a
        /// valid index there.
        /// </summary>
        public const int PBMAC = 0;
        public const int PBE = 1;
        /// <summary>The same kinds under their PKCS #5 v2 names.</summary>
        public const int TYPE_PBMAC1 = PBMAC;
        public const int TYPE_PBES2 = PBE;

        [JavaFlags(24)]
        public static readonly System.String[] typeName;
        public const System.String RC2_ALG_NAME = "RC2";
        public static readonly System.String RC2_OID = "1.2.840.113549.3.2";
        public const System.String RC2_40_ALG_NAME = "RC2-40";
        public const System.String RC2_64_ALG_NAME = "RC2-64";
        public const System.String RC2_128_ALG_NAME = "RC2-128";
        /// <summary>
        /// Key sizes here are in bytes, the unit getKeySize returns. The RC2 default of 32 is used
        /// only when no RC2 parameter spec is supplied.
        /// </summary>
        public const int RC2_DEFAULT_KEY_SIZE = 32;
        public const System.String DES_ALG_NAME = "DES";
        public static readonly System.String DES_OID = "1.3.14.3.2.7";
        public const int DES_KEY_SIZE = 8;
        public const System.String TRIPLE_DES_ALG_NAME = "TripleDES";
        public const int TRIPLE_DES_KEY_SIZE = 24;
        public static readonly System.String TRIPLE_DES_OID = "1.2.840.113549.3.7";
        public const System.String HMAC_SHA1_ALG_NAME = "HMACwithSHA1";
        public static readonly System.String HMAC_SHA1_OID = "1.2.840.113549.2.7";
        public const int HMAC_SHA1_KEY_SIZE = 20;
        /// <summary>
        /// These are static registries filled by register. The name map holds every registered
        /// scheme, and the OID map holds only schemes that have an OID.
        /// </summary>
        private static java.util.Map schemesByName = null;
        private static java.util.Map schemesByOid = null;
        private int type;
        private System.String algName;
        private System.String oid;
        private PBKDF2KeySizeCalculator keySizeCalculator;
        private java.lang.Class specClass;

        /// <summary>
        /// A later scheme with the same name replaces the earlier one in the name map. The earlier
        /// scheme keeps any OID entry it had, unless the new scheme uses the same OID.
        /// </summary>
        public static void register(PBKDF2EngineScheme scheme)
        {
            schemesByName.put(scheme.getAlgName(), scheme);
            if (scheme.getOid() != null)
                schemesByOid.put(scheme.getOid(), scheme);
        }

        /// <summary>
        /// Returns null when no scheme is registered under the name.
        /// </summary>
        public static PBKDF2EngineScheme getSchemeByName(System.String name)
        {
            return (PBKDF2EngineScheme) schemesByName.get(name);
        }

        public static PBKDF2EngineScheme getSchemeByOid(System.String oid)
        {
            return (PBKDF2EngineScheme) schemesByOid.get(oid);
        }

        public static PBKDF2EngineScheme[] getSchemes()
        {
            // The array is sized to the map, so toArray fills it in place. The order follows the
            // map's value iteration.
            int schemeCount = schemesByName.size();
            if (schemeCount >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            PBKDF2EngineScheme[] schemes = new PBKDF2EngineScheme[schemeCount];

            schemesByName.values().toArray(schemes);
            return schemes;
        }

        public static System.String[] getSchemeNames()
        {
            int nameCount = schemesByName.size();
            if (nameCount >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            System.String[] schemeNames = new System.String[nameCount];
            schemesByName.keySet().toArray(schemeNames);
            return schemeNames;
        }

        public static System.String[] getTypeNames()
        {
            int typeCount = schemesByName.size();
            if (typeCount >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            System.String[] typeNames = new System.String[typeCount];
            java.util.Iterator iterator = schemesByName.values().iterator();
            int index;
            // Writes one type name per registered scheme, so the same name can appear many times,
            // for example once for each PBE scheme.
            for (index = 0; iterator.hasNext(); typeNames[index++] = typeName[((PBKDF2EngineScheme) iterator.next()).getType()]) { }
            return typeNames;
        }

        public static System.String[] getSchemeOids()
        {
            // This array can be shorter than getSchemes, because schemes without an OID are not in
            // this map.
            int oidCount = schemesByOid.size();
            if (oidCount >= 0)
            {
            }
            else
                throw new java.lang.NegativeArraySizeException();
            System.String[] oids = new System.String[oidCount];
            schemesByOid.keySet().toArray(oids);
            return oids;
        }

        public PBKDF2EngineScheme(int type, System.String oid, System.String algName, java.lang.Class specClass,
            PBKDF2KeySizeCalculator keySizeCalculator)
        {
            this.type = type;
            this.oid = oid;
            this.algName = algName;
            this.keySizeCalculator = keySizeCalculator;
            this.specClass = specClass;
        }

        /// <summary>
        /// Use this form for ciphers whose key size does not depend on parameters. The size is
        /// wrapped in a PBKDF2FixedKeySizeCalculator.
        /// </summary>
        public PBKDF2EngineScheme(int type, System.String oid, System.String algName, java.lang.Class specClass, int keySize)
            :
                this(type, oid, algName, specClass, new PBKDF2FixedKeySizeCalculator(keySize))
        {
        }

        public virtual System.String getAlgName()
        {
            return algName;
        }

        public virtual PBKDF2KeySizeCalculator getKeySizeCalculator()
        {
            return keySizeCalculator;
        }

        public virtual System.String getOid()
        {
            return oid;
        }

        public virtual java.lang.Class getSpecClass()
        {
            return specClass;
        }

        public virtual int getType()
        {
            return type;
        }

        public virtual System.String getTypeName()
        {
            return typeName[type];
        }

        public virtual void toString(java.lang.StringBuffer sb, System.String tab)
        {
            // Output starts on a new line and nests one level per tab. The calculator's own
            // description is written with the tab plus two tab characters.
            sb.append(new java.lang.StringBuffer().append("\n").append(tab).append("[PBKDF2EngineScheme\n").ToString());
            sb.append(new java.lang.StringBuffer().append(tab).append("\ttype: (").append(type).append(") ").append(typeName[type]).append("\n").ToString());
            sb.append(new java.lang.StringBuffer().append(tab).append("\talg name:").append(algName).append(" oid:").append(oid).append("\n").ToString());
            if (specClass != null)
                sb.append(new java.lang.StringBuffer().append(tab).append("\tspec class:").append(specClass.getName()).append("\n").ToString());
            else
            sb.append(new java.lang.StringBuffer().append(tab).append("\tspec class:null\n").ToString());
            sb.append(new java.lang.StringBuffer().append(tab).append("\tkeySizeCalculator:").ToString());
            keySizeCalculator.toString(sb, new java.lang.StringBuffer().append(tab).append("\t\t").ToString());
            sb.append(new java.lang.StringBuffer().append("\n").append(tab).append("]").ToString());
        }

        public override System.String ToString()
        {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            // The top level starts with an empty indent.
            toString(sb, "");
            return sb.ToString();
        }

        [JavaInterfaces("1;br/com/prinodor/j128/pbe/PBKDF2KeySizeCalculator;")]
        [JavaFlags(32)]
        public class RC2KeySizeCalculator : PBKDF2KeySizeCalculator
        {
            /// <summary>
            /// Converts the spec's effective key bits to bytes by integer division, so 40 bits
            /// gives 5 and 128 gives 16. A null spec gives RC2_DEFAULT_KEY_SIZE, and a spec of any
            /// other type throws ClassCastException.
            /// </summary>
            public virtual int getKeySize(java.security.spec.AlgorithmParameterSpec cipherSpec)
            {
                if (cipherSpec == null)
                    return RC2_DEFAULT_KEY_SIZE;
                else
                    return ((javax.crypto.spec.RC2ParameterSpec) cipherSpec).getEffectiveKeyBits()/8;
            }

            public virtual void toString(java.lang.StringBuffer sb, System.String tab)
            {
                sb.append("[RC2 Key size calculator]");
            }
        }
    }
}
