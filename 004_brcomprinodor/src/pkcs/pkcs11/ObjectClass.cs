/*
 * Wraps a PKCS #11 object class code in an immutable value that compares and hashes by the code
 * alone, with one shared instance per known class. A static map, filled by hand in the static
 * constructor, gives each known code a name for ToString. Codes outside the map print with
 * desc:null. Unlike mechanism codes, no array of all instances is kept.
 */
using com.ms.vjsharp.lang;
using java.io;
using java.lang;
using java.util;

namespace br.com.prinodor.pkcs.pkcs11
{
    // immutable
    public class ObjectClass : Serializable
    {
        /// <summary>
        /// Each instance is declared above the constant it uses. This works because const values
        /// are fixed at compile time and do not depend on initialization order.
        /// </summary>
        public static readonly ObjectClass DATA = new ObjectClass(CLASS_DATA);
        public const long CLASS_DATA =           0x00000000;
        public static readonly ObjectClass CERTIFICATE = new ObjectClass(CLASS_CERTIFICATE);
        public const long CLASS_CERTIFICATE =    0x00000001;
        public static readonly ObjectClass PUBLIC_KEY = new ObjectClass(CLASS_PUBLIC_KEY);
        public const long CLASS_PUBLIC_KEY =     0x00000002;
        public static readonly ObjectClass PRIVATE_KEY = new ObjectClass(CLASS_PRIVATE_KEY);
        public const long CLASS_PRIVATE_KEY =    0x00000003;
        public static readonly ObjectClass SECRET_KEY = new ObjectClass(CLASS_SECRET_KEY);
        public const long CLASS_SECRET_KEY =     0x00000004;
        public static readonly ObjectClass HARDWARE_FEATURE = new ObjectClass(CLASS_HARDWARE_FEATURE);
        public const long CLASS_HARDWARE_FEATURE = 0x00000005;
        public static readonly ObjectClass DOMAIN_PARAMETERS = new ObjectClass(CLASS_DOMAIN_PARAMETERS);
        public const long CLASS_DOMAIN_PARAMETERS = 0x00000006;
        public static readonly ObjectClass VENDOR_DEFINED = new ObjectClass(CLASS_VENDOR_DEFINED);
        /// <summary>
        /// The int cast makes this -2147483648 once widened to a long, so ToString prints its hex
        /// as ffffffff80000000, and GetHashCode returns int.MinValue.
        /// </summary>
        public const long CLASS_VENDOR_DEFINED = unchecked((int)0x80000000);

        private static Map    descriptions;

        static ObjectClass()
        {
            descriptions = new HashMap();
            // The names are written out here rather than read by reflection, so a new class
            // constant needs its own put line, or it will print desc:null.
            descriptions.put(new Long(CLASS_DATA), "DATA");
            descriptions.put(new Long(CLASS_CERTIFICATE), "CERTIFICATE");
            descriptions.put(new Long(CLASS_PUBLIC_KEY), "PUBLIC_KEY");
            descriptions.put(new Long(CLASS_PRIVATE_KEY), "PRIVATE_KEY");
            descriptions.put(new Long(CLASS_SECRET_KEY), "SECRET_KEY");
            descriptions.put(new Long(CLASS_HARDWARE_FEATURE), "HARDWARE_FEATURE");
            descriptions.put(new Long(CLASS_DOMAIN_PARAMETERS), "DOMAIN_PARAMETERS");
            descriptions.put(new Long(CLASS_VENDOR_DEFINED), "VENDOR_DEFINED");
        }
        private              long cls;

        public ObjectClass(long cls)
        {
            this.cls = cls;
        }

        public virtual  long getClassCode()
        {
            return cls;
        }

        /// <summary>
        /// The cast keeps the low 32 bits of the code, so codes 0 to 6 hash to themselves.
        /// </summary>
        public override  int GetHashCode()
        {
            return (int) cls;
        }

        public override  bool Equals(object o)
        {
            if (!(o is ObjectClass))
                return false;
            // Only the code is compared, so an ObjectClass built with new ObjectClass(2) equals
            // PUBLIC_KEY.
            return ((ObjectClass) o).cls == cls;
        }

        public override  string ToString()
        {
            // For PRIVATE_KEY this gives [ObjectClass code=0x3 desc:PRIVATE_KEY].
            return "[ObjectClass code=0x" + Long.toHexString(cls) + " desc:" + (descriptions.get(new Long(cls)) ?? "null") + "]";
        }
        public new virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
