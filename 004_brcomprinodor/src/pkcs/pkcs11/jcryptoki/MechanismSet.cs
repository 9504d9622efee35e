/*
 * Keeps a set of MechanismType values in a java.util.HashSet, with add, remove, membership, clear
 * and size operations and an array export. Duplicates are stored once, and membership depends on
 * MechanismType equality. Text output is built by toString(StringBuffer, tab), which ToString
 * calls with an empty indent, so callers can nest the set inside larger indented output.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using java.lang;
    using java.util;
    public class MechanismSet {
        private java.util.Set mechanisms;
        /// <summary>
        /// Adds each element through the virtual addMechanism, so an override also sees these
        /// additions; a null array throws.
        /// </summary>
        public MechanismSet(br.com.prinodor.pkcs.pkcs11.MechanismType[] mecs) {
            this.mechanisms = new java.util.HashSet();
            for (int i = 0; i < mecs.Length; i++) {
                addMechanism(mecs[i]);
            }
        }
        public MechanismSet() {
            this.mechanisms = new java.util.HashSet();
        }
        public virtual bool hasMechanism(br.com.prinodor.pkcs.pkcs11.MechanismType mechanism) {
            return this.mechanisms.contains(mechanism);
        }
        public virtual void addMechanism(br.com.prinodor.pkcs.pkcs11.MechanismType mechanism) {
            this.mechanisms.add(mechanism);
        }
        public virtual void removeMechanism(br.com.prinodor.pkcs.pkcs11.MechanismType mechanism) {
            this.mechanisms.remove(mechanism);
        }
        public virtual void clear() {
            this.mechanisms.clear();
        }
        public virtual int size() {
            return this.mechanisms.size();
        }
        /// <summary>
        /// Sizes the array from the current set and fills it with toArray; the order follows
        /// HashSet iteration, not insertion.
        /// </summary>
        public virtual br.com.prinodor.pkcs.pkcs11.MechanismType[] getMechanism() {
            MechanismType[] retVal = new MechanismType[mechanisms.size()];
            this.mechanisms.toArray((object[])retVal);
            return retVal;
        }
        /// <summary>
        /// Writes a header line, one line per mechanism indented by tab plus a tab character, and a
        /// closing line; with tab "" and mechanisms A and B the text is
        /// "\n[MechanismSet\n\tA\n\tB\n]".
        /// </summary>
        public virtual void toString(java.lang.StringBuffer sb, string tab) {
            sb.append("\n").append(tab).append("[MechanismSet");
            java.util.Iterator it = mechanisms.iterator();
            while (it.hasNext()) {
                sb.append("\n").append(tab).append("\t").append((object)it.next());
            }
            sb.append("\n").append(tab).append("]");
        }
        public override string ToString() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            this.toString(sb, "");
            return sb.ToString();
        }
        /// <summary>
        /// base.MemberwiseClone makes a shallow copy, so the copy shares the same HashSet, and
        /// adding to it changes the original too.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227076)]
        public virtual object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
