/*
 * Holds the revocation reason flags as nine separate booleans and converts them to and from the
 * ASN.1 ReasonFlags object and an integer bit mask. The constructor that takes ReasonFlags and
 * getReasonFlags copy every flag one to one, so a round trip keeps all nine. The integer form
 * leaves out the unused flag. getReasons packs the eight other flags into bit values 1 to 128, and
 * setReasons rebuilds them, setting unused only when the mask is zero. Equality compares all nine
 * flags, and isNoneSet treats a set unused flag as meaning no reason at all.
 */
namespace br.com.prinodor.pkix.x509.imp {
	using System;
	
	public class X509ReasonFlags {
		private bool unused;
		
		private bool keyCompromise;
		
		private bool cACompromise;
		
		private bool affiliationChanged;
		
		private bool superseded;
		
		private bool cessationOfOperation;
		
		private bool certificateHold;
		
		private bool privilegeWithdrawn;
		
		private bool aACompromise;
		
		public X509ReasonFlags() {
		}
		
		public X509ReasonFlags(br.com.prinodor.pkix.x509.imp.asn1.ReasonFlags flags) {
			unused = flags.isUnused();
			keyCompromise = flags.isKeyCompromise();
			cACompromise = flags.isCACompromise();
			affiliationChanged = flags.isAffiliationChanged();
			superseded = flags.isSuperseded();
			cessationOfOperation = flags.isCessationOfOperation();
			certificateHold = flags.isCertificateHold();
			privilegeWithdrawn = flags.isPrivilegeWithdrawn();
			aACompromise = flags.isAACompromise();
		}
		
		public virtual void setUnused(bool value) {
			unused = value;
		}
		
		public virtual bool isUnused() {
			return unused;
		}
		
		public virtual void setKeyCompromise(bool value) {
			keyCompromise = value;
		}
		
		public virtual bool isKeyCompromise() {
			return keyCompromise;
		}
		
		public virtual void setCACompromise(bool value) {
			cACompromise = value;
		}
		
		public virtual bool isCACompromise() {
			return cACompromise;
		}
		
		public virtual void setAffiliationChanged(bool value) {
			affiliationChanged = value;
		}
		
		public virtual bool isAffiliationChanged() {
			return affiliationChanged;
		}
		
		public virtual void setSuperseded(bool value) {
			superseded = value;
		}
		
		public virtual bool isSuperseded() {
			return superseded;
		}
		
		public virtual void setCessationOfOperation(bool value) {
			cessationOfOperation = value;
		}
		
		public virtual bool isCessationOfOperation() {
			return cessationOfOperation;
		}
		
		public virtual void setCertificateHold(bool value) {
			certificateHold = value;
		}
		
		public virtual bool isCertificateHold() {
			return certificateHold;
		}
		
		public virtual void setPrivilegeWithdrawn(bool value) {
			privilegeWithdrawn = value;
		}
		
		public virtual bool isPrivilegeWithdrawn() {
			return privilegeWithdrawn;
		}
		
		public virtual void setAACompromise(bool value) {
			aACompromise = value;
		}
		
		public virtual bool isAACompromise() {
			return aACompromise;
		}
		
		/// <summary>
		/// Builds a new ASN.1 object on each call, with all nine flags copied into it.
		/// </summary>
		public virtual br.com.prinodor.pkix.x509.imp.asn1.ReasonFlags getReasonFlags() {
			br.com.prinodor.pkix.x509.imp.asn1.ReasonFlags flags = new br.com.prinodor.pkix.x509.imp.asn1.ReasonFlags();
			flags.setAACompromise(aACompromise);
			flags.setPrivilegeWithdrawn(privilegeWithdrawn);
			flags.setCertificateHold(certificateHold);
			flags.setCessationOfOperation(cessationOfOperation);
			flags.setSuperseded(superseded);
			flags.setAffiliationChanged(affiliationChanged);
			flags.setCACompromise(cACompromise);
			flags.setKeyCompromise(keyCompromise);
			flags.setUnused(unused);
			return flags;
		}
		
		/// <summary>
		/// Appends a bracketed block with one line per flag, each line prefixed by tab plus one
		/// more tab.
		/// </summary>
		public virtual void toString(java.lang.StringBuffer sb, System.String tab) {
			sb.append("\n" + tab + "[X509ReasonFlags\n");
			sb.append(tab + "\tunused:").append(unused).append("\n");
			sb.append(tab + "\tkeyCompromise:").append(keyCompromise).append("\n");
			sb.append(tab + "\tcACompromise:").append(cACompromise).append("\n");
			sb.append(tab + "\taffiliationChanged:").append(affiliationChanged).append("\n");
			sb.append(tab + "\tsuperseded:").append(superseded).append("\n");
			sb.append(tab + "\tcessationOfOperation:").append(cessationOfOperation).append("\n");
			sb.append(tab + "\tcertificateHold:").append(certificateHold).append("\n");
			sb.append(tab + "\tprivilegeWithdrawn:").append(privilegeWithdrawn).append("\n");
			sb.append(tab + "\taACompromise:").append(aACompromise).append("\n");
			sb.append(tab + "]");
		}
		
		public override System.String ToString() {
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			toString(sb, "");
			return sb.ToString();
		}
		
		/// <summary>
		/// Only another X509ReasonFlags can be equal; null and other types give false.
		/// </summary>
		public  override bool Equals(System.Object obj) {
			bool mc = false;
			if (obj is X509ReasonFlags) {
				X509ReasonFlags flags = (X509ReasonFlags) obj;
				if (unused == flags.unused && keyCompromise == flags.keyCompromise && cACompromise == flags.cACompromise && affiliationChanged == flags.affiliationChanged && superseded == flags.superseded && cessationOfOperation == flags.cessationOfOperation && certificateHold == flags.certificateHold && privilegeWithdrawn == flags.privilegeWithdrawn && aACompromise == flags.aACompromise)
					mc = true;
			}
			return mc;
		}
		
		/// <summary>
		/// Returns true whenever unused is set, whatever the other flags hold. Otherwise it returns
		/// true only if all eight reason flags are false. Example: keyCompromise alone set gives
		/// false.
		/// </summary>
		public virtual bool isNoneSet() {
			bool value = false;
			if (unused)
				value = true;
			else
				value = !(keyCompromise | cACompromise | affiliationChanged | superseded | cessationOfOperation | certificateHold | privilegeWithdrawn | aACompromise);
			return value;
		}
		
		/// <summary>
		/// Bit values are keyCompromise 1, cACompromise 2, affiliationChanged 4, superseded 8,
		/// cessationOfOperation 16, certificateHold 32, privilegeWithdrawn 64 and aACompromise 128;
		/// unused never contributes. Example: superseded and certificateHold give 8 | 32 = 40.
		/// </summary>
		public virtual int getReasons() {
			int ret = 0;
			if (keyCompromise)
				ret |= 1;
			if (cACompromise)
				ret |= 2;
			if (affiliationChanged)
				ret |= 4;
			if (superseded)
				ret |= 8;
			if (cessationOfOperation)
				ret |= 16;
			if (certificateHold)
				ret |= 32;
			if (privilegeWithdrawn)
				ret |= 64;
			if (aACompromise)
				ret |= 128;
			return ret;
		}
		
		/// <summary>
		/// Reverses getReasons, testing each bit with the same values, and ignores bits above 128.
		/// A mask holding only such higher bits is still nonzero, so unused stays false while all
		/// eight flags clear. Example: 40 sets superseded and certificateHold and clears the rest,
		/// while 0 clears all eight and sets unused.
		/// </summary>
		public virtual void  setReasons(int reasons) {
			if (reasons == 0)
				setUnused(true);
			else
				setUnused(false);
			setKeyCompromise((reasons & 1) > 0);
			setCACompromise((reasons & 2) > 0);
			setAffiliationChanged((reasons & 4) > 0);
			setSuperseded((reasons & 8) > 0);
			setCessationOfOperation((reasons & 16) > 0);
			setCertificateHold((reasons & 32) > 0);
			setPrivilegeWithdrawn((reasons & 64) > 0);
			setAACompromise((reasons & 128) > 0);
		}
	}
}
