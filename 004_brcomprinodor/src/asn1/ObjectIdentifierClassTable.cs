/*
 * Keeps a two-way registry between object identifiers and classes. put stores both directions: OID
 * text to class, and class to OID object. getOID maps an object's runtime class to its OID.
 * getObject goes the other way and creates a new instance of the registered class. getInstance
 * lazily creates one shared table, but the public constructor also allows separate tables.
 */
namespace br.com.prinodor.asn1 {
    using System;

    public class ObjectIdentifierClassTable {
        private static ObjectIdentifierClassTable instance;
        private java.util.Map oidToClass;
        private java.util.Map classToOid;
        public static ObjectIdentifierClassTable getInstance() {
            // The shared table is created on first use, and later calls return the same instance.
            if (instance == null) instance = new ObjectIdentifierClassTable();
            return instance;
        }
        public ObjectIdentifierClassTable() {
            this.oidToClass = new java.util.HashMap();
            this.classToOid = new java.util.HashMap();
            //license checking
            br.com.prinodor.j128.License.checkJ128ASN1License();

        }
        public virtual void put(java.lang.Class c, ASN1ObjectIdentifier oid) {
            // The forward map is keyed by the OID's string form, so any OID object with the same
            // text finds the entry. Registering a class again under a new OID replaces its
            // class-to-OID entry, but the old OID text still maps to that class.
            this.oidToClass.put(oid.ToString(), c);
            this.classToOid.put(c, oid);
        }
        public virtual ASN1ObjectIdentifier getOID(Object obj) {
            // The lookup uses the object's exact runtime class. A subclass that was not registered
            // itself gets null.
            return (ASN1ObjectIdentifier)this.classToOid.get(global::com.ms.vjsharp.lang.ObjectImpl.getClass(obj));
        }
        /// <summary>A new instance of the class registered for the OID, or null when none is.</summary>
        public virtual Object getObject(ASN1ObjectIdentifier oid) {
            java.lang.Class c = (java.lang.Class)this.oidToClass.get(oid.ToString());
            // The registered class must be instantiable through newInstance, which needs a
            // constructor with no arguments. Failures from that call propagate to the caller.
            return c == null ? null : c.newInstance();
        }
        public virtual void toString(java.lang.StringBuffer sb, String tab) {
            sb.append("\n" + tab + "[ObjectIdentifierClassTable\n");
            // Keys come from a HashMap, so the order of the listed entries is not fixed.
            java.util.Iterator iter = this.oidToClass.keySet().iterator();
            while (iter.hasNext()) {
                String oid = (String)iter.next();
                java.lang.Class cls = (java.lang.Class)this.oidToClass.get(oid);
                // Each entry is written as OID text, an equals sign, then the class name.
                sb.append(tab + "\t" + oid + "=" + cls.getName() + "\n");
            }
            sb.append(tab + "]");
        }
        public override String ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual Object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // The copy is shallow and shares both maps with the original.
            return base.MemberwiseClone();
        }
    }
}
