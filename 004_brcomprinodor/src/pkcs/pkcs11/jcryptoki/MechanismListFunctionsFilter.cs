/*
 * Wraps a CryptokiFunctions target and narrows the mechanism list it reports for a slot to those
 * in a fixed mask set. A failed list call is passed through untouched; on success the result keeps
 * only mechanisms that appear both in the token's list and in the mask.
 */
namespace br.com.prinodor.pkcs.pkcs11.jcryptoki {
    using java.util;
    public class MechanismListFunctionsFilter : CryptokiFunctionsFilter {
        /// <summary>
        /// Masked mechanisms; duplicates in the constructor array collapse, and matching relies on
        /// MechanismType equality and hash codes.
        /// </summary>
        private java.util.Set mechMask;
        public MechanismListFunctionsFilter(CryptokiFunctions target, MechanismType[] maskedMechs)
            : base(target) {
            this.mechMask = new java.util.HashSet();
            for (int i = 0; i < maskedMechs.Length; i++) {
                this.mechMask.add(maskedMechs[i]);
            }
        }
        public override br.com.prinodor.pkcs.pkcs11.GetMechanismListResult getMechanismList(br.com.prinodor.pkcs.pkcs11.SlotId id) {
            br.com.prinodor.pkcs.pkcs11.GetMechanismListResult tkMechanismsResult = base.getMechanismList(id);
            if (tkMechanismsResult.getResult().getValue() != 0L) {
                return tkMechanismsResult;
            }
            // Example: the token reports {A, B, C} and the mask is {B, D}; retainAll leaves {B}.
            // The returned order follows HashSet iteration, not the token's order.
            java.util.Set mechs = new java.util.HashSet(br.com.prinodor.misc.Arrays.asList(tkMechanismsResult.getMechanisms()));
            mechs.retainAll(mechMask);
            MechanismType[] res = (MechanismType[])mechs.toArray(new br.com.prinodor.pkcs.pkcs11.MechanismType[0]);
            // The original ReturnValue is reused, so the filtered result still reports success.
            return new br.com.prinodor.pkcs.pkcs11.GetMechanismListResult(res, tkMechanismsResult.getResult());
        }
    }
}
