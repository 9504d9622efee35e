/*
 * Models an X.509 distinguished name as an ordered list of attribute items, each pairing a
 * registered name component (code plus OID) with a typed ASN.1 string value. A name can be built
 * from DER bytes, a decoded Name, text, another principal or an item array. The item list, once
 * present, is the source from which the Name, the DER bytes, the string forms and the hash code
 * are rebuilt lazily into cache fields. Every mutator clears those caches. Two static maps index
 * every NameComponent ever constructed by OID and by code, so lookups during parsing and in
 * getInstance see all registered components.
 */
using System;
using System.Text;
namespace br.com.prinodor.pkix.x509
{
	using System.Runtime.CompilerServices;

    using ASN1Any = br.com.prinodor.asn1.ASN1Any;
    using ASN1GenericString = br.com.prinodor.asn1.ASN1GenericString;
    using ASN1Object = br.com.prinodor.asn1.ASN1Object;
    using DecodingException = br.com.prinodor.asn1.DecodingException;
    using Decoder = br.com.prinodor.asn1.Decoder;
    using EncodingException = br.com.prinodor.asn1.EncodingException;
    using Tag = br.com.prinodor.asn1.Tag;
    using Debug = br.com.prinodor.debug.Debug;
    using License = br.com.prinodor.j128.License;
    using AttributeTypeAndValue = br.com.prinodor.pkix.x509.exp.asn1.AttributeTypeAndValue;
    using Name = br.com.prinodor.pkix.x509.exp.asn1.Name;
    using RDNSequence = br.com.prinodor.pkix.x509.exp.asn1.RDNSequence;
    using RelativeDistinguishedName = br.com.prinodor.pkix.x509.exp.asn1.RelativeDistinguishedName;
    using Category = org.apache.log4j.Category;
    using Character = java.lang.Character;
    using Integer = java.lang.Integer;
    using Iterator = java.util.Iterator;
    using List = java.util.List;
    using Map = java.util.Map;
    using StringImpl = global::com.ms.vjsharp.lang.StringImpl;

    public partial class X509Principal : java.security.Principal
    {
        /// <summary>
        /// Global registry from OID string to component. Every NameComponent constructor writes
        /// here, so a later component with the same OID replaces the earlier entry.
        /// </summary>
        private static java.util.HashMap oidToComponent;
        /// <summary>
        /// Global registry from code string to component. It is filled by the same constructor and
        /// read by NameComponent.getInstance.
        /// </summary>
        private static java.util.HashMap codeToComponent;
        private static readonly Category cat = Category.getInstance(typeof(X509Principal));

        /// <summary>
        /// An attribute type such as a common name or country: a textual code, an OID, a flag for
        /// hex-encoded values, and the set of ASN.1 string tags its values may use.
        /// </summary>
        public class NameComponent
        {
            private static readonly Category cat = Category.getInstance(typeof(X509Principal.NameComponent));

            public  static X509Principal.NameComponent getInstance(string code)
            {
                cat.info("getInstance(String) chamado");

                X509Principal.NameComponent nc = (X509Principal.NameComponent)X509Principal.codeToComponent.get(code);

                cat.debug("Encontrado NameComponent com o code (" + code + ")? " + ((nc != null) ? "true" : "false"));

                if (nc == null && X509Principal.isOid(code))
                {
                    cat.debug("Code é um OID");
                    nc = new X509Principal.NameComponent(code, code, X509Principal.NameComponent.defaultComponentType);
                }

                cat.info("getInstance(String) chamado");
                return nc;
            }

            private string code;
            private string oid;
            private bool hex;

            private INameComponentType compType;

            /// <summary>
            /// Shared by every component built through the getInstance fallback or the bool
            /// constructor, so those components accept only UTF8String values.
            /// </summary>
            private static readonly X509Principal.UTF8ComponentType defaultComponentType = new X509Principal.UTF8ComponentType();

            /// <summary>
            /// Registering here has a side effect: merely constructing a component makes it visible
            /// to getInstance, to getRegisteredComponents and to OID lookups while decoding names.
            /// </summary>
            public NameComponent(string code, string oid, INameComponentType supportedTypes)
            {
                cat.info("NameComponent(String, String, INameComponentType) criado");
                cat.debug(
                    "Code: " + code +
                    ", OID: " + oid +
                    ", Tipos Suportados: " + supportedTypes);

                this.code = code;
                this.oid = oid;
                // index the component
                X509Principal.oidToComponent.put(oid, this);
                X509Principal.codeToComponent.put(code, this);
                this.hex = false;
                this.compType = supportedTypes;
            }

            /// <summary>
            /// Chains to the main constructor with the UTF8 type, so the component is registered
            /// before the hex flag is set. Decoded values of unknown OIDs are created this way with
            /// hex set to true.
            /// </summary>
            public NameComponent(string code, string oid, bool hex) : this(code, oid, X509Principal.NameComponent.defaultComponentType)
            {
                cat.debug("Esta em Hexa");
                this.hex = hex;
            }

            public virtual bool isHex()
            {
                return this.hex;
            }

            public virtual string getCode()
            {
                return this.code;
            }

            public virtual string getOid()
            {
                return this.oid;
            }

            public override string ToString()
            {
                return "[NameComponent code:" + this.code + " oid:" + this.oid + "]";
            }

            /// <summary>
            /// Hash and equality use only the code, so two components sharing a code but differing
            /// in OID compare equal.
            /// </summary>
            public override int GetHashCode()
            {
                return StringImpl.hashCode(this.code);
            }

            /// <summary>
            /// The argument is cast directly to NameComponent, so it must be one.
            /// </summary>
            public override bool Equals(object o)
            {
                return StringImpl.equals(((X509Principal.NameComponent)o).code, this.code);
            }

            public virtual INameComponentType getComponentType()
            {
                return compType;
            }
        }

        public partial class NameItem
        {
            /// <summary>
            /// Logger shared by all NameItem instances.
            /// </summary>
            private static readonly Category cat = Category.getInstance(typeof(X509Principal.NameItem));

            public readonly X509Principal.NameComponent comp;
            /// <summary>
            /// Comparison form of the value. For PrintableString it is trimmed, lowercased and
            /// whitespace-collapsed; for other types and hex items it is the text unchanged.
            /// </summary>
            public readonly string trimmedValue;

            /// <summary>
            /// ASN.1 tag number of the value's string type, compared only when both items were
            /// decoded rather than built from text.
            /// </summary>
            private readonly int type;
            /// <summary>
            /// True for items built from a text value, false for items wrapping a decoded ASN.1
            /// string. It controls how lenient Equals is.
            /// </summary>
            private readonly bool fromString;

            /// <summary>
            /// Uses the component type's default tag, for example UTF8String for components built
            /// on the UTF8 type.
            /// </summary>
            public NameItem(X509Principal.NameComponent comp, string value) : this(comp, value, comp.getComponentType().getDefaultType())
            {
            }

            /// <summary>
            /// Builds an item from text. The tag must be accepted by the component's type, and
            /// strTypes must hold a prototype for that tag. A non-hex value must also pass that
            /// prototype's isValid check, otherwise IllegalArgumentException is thrown. The
            /// prototype is copied before its text is set, so the shared entry in strTypes is never
            /// altered.
            /// </summary>
            public NameItem(X509Principal.NameComponent comp, string value, int type)
            {
                cat.info("NameItem(NameComponent, String, int) chamado ");
                this.fromString = true;
                cat.debug(
                    "NameComponent: " + comp +
                    ", Value: " + value +
                    ", type: " + type);
                /* validate type */
                if (!comp.getComponentType().isTypeSupported(type))
                {
                    cat.warn("Tipo não é suportado");
                    throw new java.lang.IllegalArgumentException("The type informed isn't supported by the NameComponent supplied");
                }
                this.comp = comp;
                if (!comp.isHex())
                {
                    cat.debug("Componente não é em Hexa");
                    ASN1GenericString s = X509Principal.strTypes.get(new Integer(type)) as ASN1GenericString;
                    cat.debug("Componente associado ao tipo: " + s.getTag());
                    if (!s.isValid(value))
                    {
                        cat.warn("Valor não é suportado pelo componente");
                        throw new java.lang.IllegalArgumentException("The value supplied isn't accepted by the type informed");
                    }
                    this.value = (ASN1GenericString)s.copy();
                    this.value.setText(value);

                    // Only PrintableString values get normalised. For example "  Sao   Paulo "
                    // becomes "sao paulo", while a UTF8String value keeps its exact text.
                    if (type == X509Principal.PRINTABLE_STRING_TYPE)
                        this.trimmedValue = StringImpl.toLowerCase(this.trim(value));
                    else
                        this.trimmedValue = value;

                    cat.debug("TrimmedValue: " + this.trimmedValue);
                }
                else
                {
                    cat.debug("Componente é em Hexa");
                    // Hex items skip validation and normalisation. The text is stored as given in
                    // a copy of the prototype for the requested tag.
                    this.value = (ASN1GenericString)X509Principal.NameItem.getStringType(type).copy();
                    this.value.setText(value);
                    this.trimmedValue = value;
                }
                this.type = type;
                cat.info("NameItem(NameComponent, String, int) concluido");
            }

            /// <summary>
            /// Wraps an already decoded string. The tag number read from the value itself decides
            /// the type, and a tag the component does not accept raises IllegalArgumentException.
            /// </summary>
            public NameItem(X509Principal.NameComponent comp, ASN1GenericString value)
            {
                cat.info("NameItem(NameComponent, ASN1GenericString) chamado");
                this.fromString = false;
                int type = value.getTag().getTagNumber();
                cat.debug(
                    "NameComponent: " + comp +
                    ", Value: " + value +
                    ", type: " + type);
                /* validate type */
                if (!comp.getComponentType().isTypeSupported(type))
                {
                    cat.warn("Tipo não é suportado");
                    throw new java.lang.IllegalArgumentException("The type informed isn't supported by the NameComponent supplied");
                }
                this.comp = comp;
                this.value = value;
                if (type == X509Principal.PRINTABLE_STRING_TYPE)
                    this.trimmedValue = StringImpl.toLowerCase(this.trim(value.getText()));
                else
                    this.trimmedValue = value.getText();
                cat.debug("TrimmedValue: " + this.trimmedValue);

                this.type = type;
                cat.info("NameItem(NameComponent, ASN1GenericString) concluido");
            }

            public override string ToString()
            {
                // Gives the raw form "code=text". ToString, getReversedName and createStringName
                // join these strings with commas and do no escaping.
                return this.comp.getCode() + "=" + this.value.getText();
            }

            /// <summary>
            /// Gives the same "code=value" shape built from the normalised value, used for the
            /// trimmed name and the hash code.
            /// </summary>
            public virtual string getTrimmed()
            {
                return this.comp.getCode() + "=" + this.trimmedValue;
            }

            /// <summary>
            /// Trims the ends and lowercases, then collapses each run of whitespace into one space.
            /// For example "A \t\n B" becomes "a b", because only the first whitespace character of
            /// a run is appended while spaced is true.
            /// </summary>
            public virtual string trim(string value)
            {
                value = StringImpl.toLowerCase(StringImpl.trim(value));
                StringBuilder sb = new StringBuilder(StringImpl.length(value));
                bool spaced = false;
                for (int i = 0; i < StringImpl.length(value); i++)
                {
                    char c = StringImpl.charAt(value, i);
                    if (Character.isWhitespace(c))
                    {
                        if (!spaced)
                        {
                            sb.Append(' ');
                            spaced = true;
                        } // else - last char was space, so we ignore it
                    }
                    else
                    {
                        sb.Append(c);
                        spaced = false;
                    }
                }
                return sb.ToString();
            }

            /// <summary>
            /// Items match when their components share a code. If either item came from text, the
            /// tag is ignored and the normalised values are compared case-insensitively, so a typed
            /// "CN=john" matches a decoded "CN=John". Otherwise both tags and values must match
            /// exactly.
            /// </summary>
            public override bool Equals(object o)
            {
                bool ret = false;
                if (o is X509Principal.NameItem)
                {
                    cat.debug("É um NameItem");
                    X509Principal.NameItem node = (X509Principal.NameItem)o;

                    cat.debug("Node.comp = " + node.comp);
                    cat.debug("comp = " + this.comp);
                    cat.debug("Node.fromString = " + (node.fromString ? "true" : "false"));
                    cat.debug("fromString = " + (this.fromString ? "true" : "false"));
                    cat.debug("Node.type = " + node.type);
                    cat.debug("type = " + this.type);
                    cat.debug("Node.trimmedValue = " + node.trimmedValue);
                    cat.debug("trimmedValue = " + this.trimmedValue);

                    ret = node.comp.Equals(this.comp) && ((node.fromString || this.fromString) ? true : node.type == this.type) && ((node.fromString || this.fromString) ? StringImpl.equalsIgnoreCase(node.trimmedValue, this.trimmedValue) : StringImpl.equals(node.trimmedValue, this.trimmedValue));
                }
                cat.debug("Equals = " + (ret ? "true" : "false"));
                return ret;
            }

            /// <summary>
            /// Returns the shared prototype for a tag, or null when strTypes has no entry for it.
            /// Callers copy it before setting text.
            /// </summary>
            public static ASN1GenericString getStringType(int type)
            {
                ASN1GenericString ret = null;
                ret = X509Principal.strTypes.get(new Integer(type)) as ASN1GenericString;
                return ret;
            }
        }

        /// <summary>
        /// Component type whose values can only be UTF8String. setDefaultType ignores its argument,
        /// so the default never changes.
        /// </summary>
        private class UTF8ComponentType : INameComponentType
        {
            private int[] supportedTypes;

            public virtual int[] getSupportedTypes()
            {
                return this.supportedTypes;
            }

            public virtual bool isTypeSupported(int type)
            {
                return type == X509Principal.UTF8_STRING_TYPE;
            }

            public virtual bool isTypeSupported(ASN1Object typeObject)
            {
                int tagNumber = typeObject.getTag().getTagNumber();
                return this.isTypeSupported(tagNumber);
            }

            /// <summary>
            /// Intentionally does nothing because only one type is allowed.
            /// </summary>
            public virtual void setDefaultType(int type)
            {
            }

            public virtual int getDefaultType()
            {
                return X509Principal.UTF8_STRING_TYPE;
            }

            public UTF8ComponentType()
            {
                int[] types = new int[1];
                types[0] = X509Principal.UTF8_STRING_TYPE;
                this.supportedTypes = types;
            }
        }

        /// <summary>
        /// Same shape as the UTF8 type, but it accepts only the PrintableString tag.
        /// </summary>
        private class PrintableStringComponentType : INameComponentType
        {
            private int[] supportedTypes;

            public virtual int[] getSupportedTypes()
            {
                return this.supportedTypes;
            }

            public virtual bool isTypeSupported(int type)
            {
                return type == X509Principal.PRINTABLE_STRING_TYPE;
            }

            public virtual bool isTypeSupported(ASN1Object typeObject)
            {
                int tagNumber = typeObject.getTag().getTagNumber();
                return this.isTypeSupported(tagNumber);
            }

            public virtual void setDefaultType(int type)
            {
            }

            public virtual int getDefaultType()
            {
                return X509Principal.PRINTABLE_STRING_TYPE;
            }

            public PrintableStringComponentType()
            {
                int[] types = new int[1];
                types[0] = X509Principal.PRINTABLE_STRING_TYPE;
                this.supportedTypes = types;
            }
        }

        /// <summary>
        /// Accepts only the tag held in TELETEX_STRING_TYPE, which is also its fixed default.
        /// </summary>
        private class TeletexStringComponentType : INameComponentType
        {
            private int[] supportedTypes;

            public virtual int[] getSupportedTypes()
            {
                return this.supportedTypes;
            }

            public virtual bool isTypeSupported(int type)
            {
                return type == X509Principal.TELETEX_STRING_TYPE;
            }

            public virtual bool isTypeSupported(ASN1Object typeObject)
            {
                int tagNumber = typeObject.getTag().getTagNumber();
                return this.isTypeSupported(tagNumber);
            }

            public virtual void setDefaultType(int type)
            {
            }

            public virtual int getDefaultType()
            {
                return X509Principal.TELETEX_STRING_TYPE;
            }

            public TeletexStringComponentType()
            {
                int[] types = new int[1];
                types[0] = X509Principal.TELETEX_STRING_TYPE;
                this.supportedTypes = types;
            }
        }

        /// <summary>
        /// Accepts only the IA5String tag, and that tag is also its fixed default.
        /// </summary>
        private class IA5StringComponentType : INameComponentType
        {
            private int[] supportedTypes;

            public virtual int[] getSupportedTypes()
            {
                return this.supportedTypes;
            }

            public virtual bool isTypeSupported(int type)
            {
                return type == X509Principal.IA5STRING_TYPE;
            }

            public virtual bool isTypeSupported(ASN1Object typeObject)
            {
                int tagNumber = typeObject.getTag().getTagNumber();
                return this.isTypeSupported(tagNumber);
            }

            public virtual void setDefaultType(int type)
            {
            }

            public virtual int getDefaultType()
            {
                return X509Principal.IA5STRING_TYPE;
            }

            public IA5StringComponentType()
            {
                int[] types = new int[1];
                types[0] = X509Principal.IA5STRING_TYPE;
                this.supportedTypes = types;
            }
        }

        /// <summary>
        /// Component type that accepts any of five string tags: BMP, Printable, T61, Visible or
        /// UTF8. Its default tag is chosen per instance.
        /// </summary>
        private class DirectoryStringComponentType : INameComponentType
        {
            private int[] supportedTypes;
            private int defaultType;
            /// <summary>
            /// The supported list must be filled before setDefaultType is called, because that
            /// method validates against it. An unsupported constructor argument throws
            /// IllegalArgumentException.
            /// </summary>
            public DirectoryStringComponentType(int type)
            {
                int arraylen = 5;

                int[] types = new int[arraylen];

                types[0] = X509Principal.BMP_STRING_TYPE;
                types[1] = X509Principal.PRINTABLE_STRING_TYPE;
                types[2] = X509Principal.T61STRING_TYPE;
                types[3] = X509Principal.VISIBLE_STRING_TYPE;
                types[4] = X509Principal.UTF8_STRING_TYPE;

                this.supportedTypes = types;
                this.setDefaultType(type);
            }

            public virtual int[] getSupportedTypes()
            {
                return this.supportedTypes;
            }

            /// <summary>
            /// Linear scan over the five tags.
            /// </summary>
            public virtual bool isTypeSupported(int type)
            {
                for (int i = 0; i < this.supportedTypes.Length; i++)
                {
                    if (type == this.supportedTypes[i])
                    {
                        return true;
                    }
                }
                return false;
            }

            public virtual bool isTypeSupported(ASN1Object typeObject)
            {
                int tagNumber = typeObject.getTag().getTagNumber();
                return this.isTypeSupported(tagNumber);
            }

            /// <summary>
            /// Rejects a tag outside the supported list, so getDefaultType always returns an
            /// accepted tag.
            /// </summary>
            public virtual void setDefaultType(int type)
            {
                if (!this.isTypeSupported(type))
                    throw new java.lang.IllegalArgumentException("Type invalid");
                this.defaultType = type;
            }

            public virtual int getDefaultType()
            {
                return this.defaultType;
            }
        }

        /// <summary>
        /// ASN.1 tag numbers for the string types. They are used as keys in strTypes and compared
        /// with tag numbers read from decoded values.
        /// </summary>
        public static readonly int BMP_STRING_TYPE;
        public static readonly int IA5STRING_TYPE;
        public static readonly int NUMERIC_STRING_TYPE;
        public static readonly int PRINTABLE_STRING_TYPE;
        public static readonly int T61STRING_TYPE;
        public static readonly int TELETEX_STRING_TYPE;
        public static readonly int VISIBLE_STRING_TYPE;
        public static readonly int UTF8_STRING_TYPE;

        /// <summary>
        /// Predefined attribute components. As NameComponent instances, they are registered in both
        /// static maps when constructed.
        /// </summary>
        public static readonly X509Principal.NameComponent COUNTRY_NAME;
        public static readonly X509Principal.NameComponent ORGANIZATION_NAME;
        public static readonly X509Principal.NameComponent ORGANIZATIONAL_UNIT_NAME;
        public static readonly X509Principal.NameComponent DN_QUALIFIER;
        public static readonly X509Principal.NameComponent STATE_OR_PROVINCE_NAME;
        public static readonly X509Principal.NameComponent COMMON_NAME;
        public static readonly X509Principal.NameComponent SERIAL_NUMBER;
        public static readonly X509Principal.NameComponent LOCALITY_NAME;
        public static readonly X509Principal.NameComponent TITLE;
        public static readonly X509Principal.NameComponent SURNAME;
        public static readonly X509Principal.NameComponent GIVEN_NAME;
        public static readonly X509Principal.NameComponent INITIALS;
        public static readonly X509Principal.NameComponent NAME;
        public static readonly X509Principal.NameComponent GENERATION_QUALIFIER;
        public static readonly X509Principal.NameComponent DOMAIN_COMPONENT;
        public static readonly X509Principal.NameComponent EMAIL_ADDRESS;

        /// <summary>
        /// DER encoding cache. When the principal is built from bytes, it also holds the input from
        /// which the Name is decoded.
        /// </summary>
        private sbyte[] cachedEncodedName;
        /// <summary>
        /// Lazily computed hash of the trimmed string name. Null means it has not been computed
        /// yet.
        /// </summary>
        private Integer cachedHashCode;
        private string cachedStringName;
        private string cachedTrimmedStringName;
        /// <summary>
        /// Ordered items of the name. It stays null only until createElements decodes the Name, and
        /// once set it is the source for rebuilding every cache.
        /// </summary>
        private List nameElements;
        /// <summary>
        /// True when the principal came from bytes or a Name (copied when built from another
        /// X509Principal). clearCache resets it to false, so any later edit clears it.
        /// </summary>
        private bool originalFromName;
        /// <summary>
        /// Maps a tag number, boxed as Integer, to a prototype ASN1GenericString. Users copy the
        /// prototype before filling or decoding it.
        /// </summary>
        private static Map strTypes;

        /// <summary>
        /// Snapshot of every component registered so far, in HashMap order. It includes components
        /// created on the fly for unknown OIDs.
        /// </summary>
        public static X509Principal.NameComponent[] getRegisteredComponents()
        {
            X509Principal.NameComponent[] comps = new X509Principal.NameComponent[oidToComponent.size()];
            oidToComponent.values().toArray(comps);
            return comps;
        }

        private static bool isOid(string s)
        {
            if (StringImpl.length(s) == 0)
                return false;
            for (int i = 0; i < StringImpl.length(s); i++)
            {
                char ch = StringImpl.charAt(s, i);
                if (!(ch == '.' || ch >= '0' && ch <= '9'))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only this constructor runs the license check. It starts with an empty, mutable item
        /// list.
        /// </summary>
        public X509Principal()
        {
            License.checkJ128X509License();

            this.nameElements = new java.util.ArrayList();
            this.originalFromName = false;
        }

        /// <summary>
        /// createElements finds nameElements null and calls createName, which decodes these bytes
        /// into cachedName and then flattens it into items. The array is kept as the cached
        /// encoding without being copied.
        /// </summary>
        public X509Principal(sbyte[] encodedName)
        {
            this.cachedEncodedName = encodedName;
            this.createElements();
            this.originalFromName = true;
        }

        /// <summary>
        /// With cachedName already set, createName does nothing, so createElements only flattens
        /// the given Name into items.
        /// </summary>
        public X509Principal(Name name)
        {
            this.cachedName = name;
            this.createElements();
            this.originalFromName = true;
        }

        /// <summary>
        /// The item list must exist before parseString runs so that items have somewhere to go.
        /// </summary>
        public X509Principal(string name)
        {
            cat.info("X509Principal(String) chamado");
            this.nameElements = new java.util.ArrayList();

            this.parseString(name);
            this.originalFromName = false;
            cat.info("X509Principal(String) concluido");
        }

        /// <summary>
        /// Another X509Principal is copied through its DER encoding and decoded again into fresh
        /// items. getEncoded returns its cached array, so both principals hold the same byte array.
        /// Any other Principal is parsed from its getName text.
        /// </summary>
        public X509Principal(java.security.Principal principal)
        {
            if (principal is X509Principal)
            {
                X509Principal p = (X509Principal)principal;
                this.cachedEncodedName = p.getEncoded();
                this.createElements();
                this.originalFromName = p.originalFromName;
            }
            else
            {
                this.nameElements = new java.util.ArrayList();
                this.parseString(principal.getName());
                this.originalFromName = false;
            }
        }

        /// <summary>
        /// Items are added in array order and the array's NameItem objects are shared, not copied.
        /// </summary>
        public X509Principal(X509Principal.NameItem[] items)
        {
            this.nameElements = new java.util.ArrayList();
            this.originalFromName = false;
            for (int i = 0; i < items.Length; i++)
                this.nameElements.add(items[i]);
        }

        /// <summary>
        /// Builds the Name from the items, or decodes it from the bytes when no items exist. An
        /// X509Exception is only reported through the debug assertion, after which the current
        /// cachedName is returned.
        /// </summary>
        public virtual Name getX509Name()
        {
            try
            {
                this.createName();
            }
            catch (X509Exception e)
            {
                Debug.assertTrue(false, "unexpected exception :" + e);
            }
            return this.cachedName;
        }

        /// <summary>
        /// Returns the cached array itself, so changing its contents changes what later calls
        /// return. It is null if encoding the Name failed.
        /// </summary>
        public virtual sbyte[] getEncoded()
        {
            this.createEncodedName();
            return this.cachedEncodedName;
        }

        /// <summary>
        /// Every add clears the caches so the Name, encoding, strings and hash are rebuilt from the
        /// new list on next use.
        /// </summary>
        public virtual void add(X509Principal.NameItem item)
        {
            cat.info("add(X509Principal.NameItem) chamado");
            if (cat.isDebugEnabled())
                cat.debug("Adicionar o item: " + item);

            this.nameElements.add(item);
            this.clearCache();

            cat.info("add(X509Principal.NameItem) concluido");
        }

        /// <summary>
        /// Inserts at pos, shifting later items. An invalid pos throws from the list before the
        /// cache is cleared.
        /// </summary>
        public virtual void add(int pos, X509Principal.NameItem item)
        {
            this.nameElements.add(pos, item);
            this.clearCache();
        }

        /// <summary>
        /// The value is checked against the component's default string type, and an invalid value
        /// throws IllegalArgumentException before anything is added.
        /// </summary>
        public virtual void add(X509Principal.NameComponent component, string value)
        {
            this.add(component, value, component.getComponentType().getDefaultType());
        }

        public virtual void add(X509Principal.NameComponent component, string value, int type)
        {
            this.add(new X509Principal.NameItem(component, value, type));
        }

        public virtual void add(int pos, X509Principal.NameComponent component, string value)
        {
            this.add(pos, new X509Principal.NameItem(component, value));
        }

        public virtual void add(int pos, X509Principal.NameComponent component, string value, int type)
        {
            this.add(pos, new X509Principal.NameItem(component, value, type));
        }

        /// <summary>
        /// The probe item is built from text, so matching ignores the tag and the case of the
        /// normalised value, and the first matching item is removed. Constructing the probe can
        /// throw for values the default type rejects. The caches are cleared even when nothing was
        /// removed.
        /// </summary>
        public virtual bool remove(X509Principal.NameComponent com, string value)
        {
            X509Principal.NameItem node = new X509Principal.NameItem(com, value);
            bool removed = this.nameElements.remove(node);
            this.clearCache();
            return removed;
        }

        public virtual void removeAll()
        {
            this.nameElements.clear();
            this.clearCache();
        }

        /// <summary>
        /// One entry per item in list order, so a component used twice appears twice.
        /// </summary>
        public virtual X509Principal.NameComponent[] getComponents()
        {
            X509Principal.NameComponent[] arr = new X509Principal.NameComponent[this.nameElements.size()];
            for (int i = 0; i < this.nameElements.size(); i++)
                arr[i] = ((X509Principal.NameItem)this.nameElements.get(i)).comp;
            return arr;
        }

        public virtual X509Principal.NameItem[] getNameItems()
        {
            X509Principal.NameItem[] result = new X509Principal.NameItem[nameElements.size()];
            nameElements.toArray(result);
            return result;
        }

        /// <summary>
        /// Returns the raw, not normalised, text of each item whose component code matches, in list
        /// order. The result is an empty array when none match.
        /// </summary>
        public virtual string[] getAll(X509Principal.NameComponent comp)
        {
            List l = new java.util.ArrayList();
            for (int i = 0; i < this.nameElements.size(); i++)
            {
                X509Principal.NameItem node = (X509Principal.NameItem)this.nameElements.get(i);
                if (node.comp.Equals(comp))
                    l.add(node.value.getText());
            }
            string[] arr = new string[l.size()];
            l.toArray(arr);
            return arr;
        }

        /// <summary>
        /// Returns the raw text of the earliest matching item, or null when the component is
        /// absent.
        /// </summary>
        public virtual string getFirst(X509Principal.NameComponent comp)
        {
            for (int i = 0; i < this.nameElements.size(); i++)
            {
                X509Principal.NameItem node = (X509Principal.NameItem)this.nameElements.get(i);
                if (node.comp.Equals(comp))
                    return node.value.getText();
            }

            return null;
        }

        /// <summary>
        /// Returns a placeholder string instead of throwing when the items cannot be built from the
        /// encoding.
        /// </summary>
        public override string ToString()
        {
            try
            {
                this.createStringName();
            }
            catch (X509Exception e)
            {
                cat.error("unexpected error encoding name", e);
                return "(unexpected error encoding name)";
            }
            return this.cachedStringName;
        }

        public virtual string getName()
        {
            return this.ToString();
        }

        /// <summary>
        /// Same fallback as ToString, but it returns the form built from normalised values.
        /// </summary>
        public virtual string getTrimmedName()
        {
            try
            {
                this.createStringName();
            }
            catch (X509Exception e)
            {
                cat.error("unexpected error encoding name", e);
                return "(unexpected error encoding name)";
            }
            return this.cachedTrimmedStringName;
        }

        /// <summary>
        /// Each item becomes its own single-attribute RDN in list order. Multi-valued RDNs that
        /// were flattened by createElements are therefore re-encoded as separate RDNs.
        /// </summary>
        private void createNameFromComponents()
        {
            cachedName = new Name();
            RDNSequence sequence = new RDNSequence();

            Iterator i = this.nameElements.iterator();
            this.cachedName.setRdnSequence(sequence);
            while (i.hasNext())
            {
                X509Principal.NameItem item = (X509Principal.NameItem)i.next();
                X509Principal.NameComponent compo = item.comp;
                RelativeDistinguishedName set = new RelativeDistinguishedName();
                AttributeTypeAndValue atv = new AttributeTypeAndValue();

                atv.setType(compo.getOid());
                sbyte[] asn1;

                // Hex items are encoded from their stored hex text; other items contribute the
                // ASN.1 encoding of their string value.
                if (compo.isHex())
                    asn1 = fromHex(item.trimmedValue);
                else
                {
                    try
                    {
                        asn1 = item.value.getBytes();
                    }
                    catch (EncodingException ee)
                    {
                        throw new java.lang.RuntimeException("unexpected encoding exception :" + ee);
                    }
                }

                // The encoded value is wrapped as ASN1Any so the attribute carries a complete
                // typed encoding rather than bare text.
                br.com.prinodor.asn1.ASN1Any retValue = new br.com.prinodor.asn1.ASN1Any();
                retValue.setByteArray(asn1);

                atv.setValue(retValue);
                set.add(atv);
                sequence.add(set);
            }
        }

        /// <summary>
        /// Items take priority over bytes. The bytes are decoded only while nameElements is still
        /// null, which happens only during construction from an encoding. Decoding failures surface
        /// as X509Exception.
        /// </summary>
        private void createName()
        {
            if (this.cachedName == null)
            {
                if (this.nameElements != null)
                {
                    this.createNameFromComponents();
                }
                else
                {
                    this.cachedName = new Name();
                    try
                    {
                        this.cachedName.decode(this.cachedEncodedName);
                    }
                    catch (DecodingException e)
                    {
                        throw new X509Exception(e);
                    }
                }
            }
        }

        /// <summary>
        /// An EncodingException is only logged, leaving the cache null so getEncoded returns null
        /// and the next call tries again.
        /// </summary>
        private void createEncodedName()
        {
            if (this.cachedEncodedName == null)
            {
                this.createName();
                try
                {
                    this.cachedEncodedName = this.cachedName.getBytes();
                }
                catch (EncodingException e)
                {
                    cat.error("unexpected error encoding name", e);
                }
            }
        }

        /// <summary>
        /// Builds the raw and trimmed strings in one pass so they always describe the same items.
        /// For items CN=Ana and O=Org it produces "CN=Ana,O=Org". The items are created first if
        /// only an encoding exists.
        /// </summary>
        private void createStringName()
        {
            if (this.cachedStringName == null)
            {
                if (cat.isDebugEnabled())
                    cat.debug("creating string name");
                this.createElements();
                StringBuilder sb = new StringBuilder(200);
                StringBuilder sbTrimmed = new StringBuilder(200);
                Iterator i = this.nameElements.iterator();
                if (i.hasNext())
                {
                    X509Principal.NameItem item = (X509Principal.NameItem)i.next();
                    sb.Append(item);
                    sbTrimmed.Append(item.getTrimmed());
                }
                while (i.hasNext())
                {
                    X509Principal.NameItem item;
                    sb.Append("," + (item = ((X509Principal.NameItem)i.next())));
                    sbTrimmed.Append("," + item.getTrimmed());
                }
                this.cachedStringName = sb.ToString();
                this.cachedTrimmedStringName = sbTrimmed.ToString();
                if (cat.isDebugEnabled())
                    cat.debug(
                        "createStringName() normal:" + sb +
                        "\n\ttrimmed:" + sbTrimmed);
            }
        }

        /// <summary>
        /// Hashes the trimmed string, so PrintableString values differing only in case or
        /// whitespace hash alike.
        /// </summary>
        private void createHashcode()
        {
            if (this.cachedHashCode == null)
            {
                this.createStringName();
                this.cachedHashCode = new Integer(StringImpl.hashCode(this.cachedTrimmedStringName));
            }
        }

        /// <summary>
        /// Reads only the element header to learn the tag number, picks the matching prototype from
        /// strTypes, then decodes the whole element into a copy. An unknown tag or malformed data
        /// raises X509Exception.
        /// </summary>
        private static ASN1GenericString extractString(ASN1Any any)
        {
            sbyte[] data = any.getByteArray();
            Decoder decoder = new Decoder(data, 0, data.Length);
            try
            {
                decoder.decodeElementHeader();
            }
            catch (DecodingException e)
            {
                throw new X509Exception("Error decoding value header", e);
            }
            Tag tag;
            try
            {
                tag = decoder.getLastTag();
            }
            catch (DecodingException e)
            {
                throw new X509Exception("Error decoding value header", e);
            }
            ASN1GenericString type = (ASN1GenericString)strTypes.get(new Integer(tag.getTagNumber()));
            if (type == null)
                throw new X509Exception("Unknown vaue type tag:" + tag);
            type = (ASN1GenericString)type.copy();
            try
            {
                type.decode(data);
            }
            catch (DecodingException e)
            {
                throw new X509Exception("Error decoding value", e);
            }
            return type;
        }

        /// <summary>
        /// Turns one attribute into an item. An OID with no registered component gets a new hex
        /// component whose code is the OID, and that component stays registered globally afterward.
        /// </summary>
        private void parse(AttributeTypeAndValue av)
        {
            string oid = av.getType().ToString();
            X509Principal.NameComponent t = (X509Principal.NameComponent)oidToComponent.get(oid);
            if (t == null)
            {
                t = new X509Principal.NameComponent(oid, oid, true);
                cat.warn("Unknown attribute type :" + oid);
            }
            if (t.isHex())
            {
                // Hex items store the raw value bytes as an unsigned BigInteger in base 16, which
                // drops leading zero digits. For example bytes 04 02 AB CD become "402abcd".
                string value = new br.com.prinodor.math.BigInteger(1, av.getValue().getByteArray()).toString(16);
                this.nameElements.add(new X509Principal.NameItem(t, value));
            }
            else
            {
                ASN1GenericString value = extractString(av.getValue());
                this.nameElements.add(new X509Principal.NameItem(t, value));
            }
        }

        /// <summary>
        /// Runs only while nameElements is null. It visits every RDN and every attribute inside it
        /// in order, appending one item each, so the grouping into RDNs is lost. An empty or absent
        /// sequence leaves an empty list.
        /// </summary>
        private void createElements()
        {
            if (this.nameElements == null)
            {
                if (cat.isDebugEnabled())
                    cat.debug("creating elements");
                this.createName();
                this.nameElements = new java.util.ArrayList();

                RDNSequence rdn = this.cachedName.getRdnSequence();
                if (rdn == null || (rdn.size() == 0))
                    return;

                int j;
                int i = 0;
                while (i < rdn.size())
                {
                    {
                        RelativeDistinguishedName el = rdn.get(i);
                        j = 0;
                        while (j < el.size())
                        {
                            {
                                AttributeTypeAndValue av = el.get(j);
                                this.parse(av);
                            }
                            j++;
                        }
                    }
                    i++;
                }
                cat.debug("elements created");
            }
        }

        /// <summary>
        /// Leaves nameElements intact because the items are the data every cache is rebuilt from.
        /// </summary>
        private void clearCache()
        {
            this.cachedName = null;
            this.cachedEncodedName = null;
            this.cachedStringName = null;
            this.cachedTrimmedStringName = null;
            this.cachedHashCode = null;
            this.originalFromName = false;
        }

        /// <summary>
        /// Names are equal when they have the same number of items and each pair at the same
        /// position matches under NameItem.Equals, so order matters. A decoding failure on either
        /// side yields false instead of an exception.
        /// </summary>
        public override bool Equals(object o)
        {
            bool ret = false;
            if (o is X509Principal)
            {
                try
                {
                    X509Principal principal = (X509Principal)o;
                    principal.createElements();
                    this.createElements();

                    if (this.nameElements.size() == principal.nameElements.size())
                    {
                        Iterator i, j;

                        i = this.nameElements.iterator();
                        j = principal.nameElements.iterator();
                        ret = true;
                        while (i.hasNext())
                        {
                            X509Principal.NameItem thisItem = (X509Principal.NameItem)i.next();
                            X509Principal.NameItem thatItem = (X509Principal.NameItem)j.next();
                            if (!thisItem.Equals(thatItem))
                            {
                                ret = false;
                                break;
                            }
                        }
                    }
                }
                catch (X509Exception)
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Falls back to the object identity hash when the items cannot be built.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                this.createHashcode();
            }
            catch (X509Exception)
            {
                return base.GetHashCode();
            }
            return this.cachedHashCode.intValue();
        }

        /// <summary>
        /// Joins the items last to first. For example items C=US, O=Org, CN=Ana give
        /// "CN=Ana,O=Org,C=US". Failures become RuntimeException.
        /// </summary>
        public virtual string getReversedName()
        {
            try
            {
                this.createElements();
            }
            catch (X509Exception e)
            {
                throw new java.lang.RuntimeException("Unexpected error:" + e);
            }
            StringBuilder sb = new StringBuilder(200);
            if (this.nameElements.size() > 0)
                sb.Append(this.nameElements.get(this.nameElements.size() - 1));
            for (int i = this.nameElements.size() - 2; i >= 0; i += -1)
                sb.Append("," + this.nameElements.get(i));
            return sb.ToString();
        }

        /// <summary>
        /// Plain case-insensitive prefix test on the string forms, not on items. "C=US,O=Org"
        /// counts as a sub-name of "C=US", and "C=US,O=Or" also passes against "C=US,O=Org".
        /// </summary>
        public virtual bool isSubNameOf(java.security.Principal p)
        {
            string name = this.ToString();
            string subName = p.ToString();
            if (name.Length < subName.Length)
                return false;
            name = name.Substring(0, subName.Length);
            return StringImpl.equalsIgnoreCase(name, subName);
        }
    }
}
