/*
 * Models a user-notice policy qualifier: an optional organization with its notice numbers, and
 * optional explicit text. getObject builds the ASN.1 UserNotice from these fields, and decode
 * fills them back in from encoded bytes. getOid returns the fixed identifier set by the static
 * constructor. Notice numbers are kept in a TreeSet, so equal numbers are stored once and
 * iteration follows the set's ordering. The numbers are tied to the organization: clearing the
 * organization empties them, and encoding refuses numbers without an organization.
 */
namespace br.com.prinodor.pkix.x509.imp {
	using java.lang;
	using java.util;
	using br.com.prinodor.math;
	using br.com.prinodor.asn1;
	using br.com.prinodor.pkix.x509.imp.asn1;
	
	public class X509UNoticeQualifierInfo:X509PolicyQualifierInfo {
		/// <summary>
		/// Assigned in the static constructor at the end of the class.
		/// </summary>
		public static readonly global::System.String OID;
		
		private global::System.String organization;
		
		private java.util.Set noticeNumbers;
		
		private global::System.String explicitText;
		
		public X509UNoticeQualifierInfo()
			: base(1) {
			noticeNumbers = new java.util.TreeSet();
		}
		
		public virtual global::System.String getOrganization() {
			return organization;
		}
		
		public virtual bool hasOrganization() {
			bool result;
			if (organization == null)
				result = false;
			else
				result = true;
			return result;
		}
		
		/// <summary>
		/// Passing null also empties the notice numbers, so getObject does not then reject numbers
		/// left without an organization.
		/// </summary>
		public virtual void  setOrganization(global::System.String organization) {
			this.organization = organization;
			if (organization == null)
				clearNoticeNumbers();
		}
		
		public virtual global::System.String getExplicitText() {
			return explicitText;
		}
		
		public virtual bool hasExplicitText() {
			bool result;
			if (explicitText == null)
				result = false;
			else
				result = true;
			return result;
		}
		
		/// <summary>
		/// A length of 200 is accepted. A length of 201 throws IllegalArgumentException and keeps
		/// the previous text.
		/// </summary>
		public virtual void  setExplicitText(global::System.String explicitText) {
			if (explicitText.Length > 200)
				throw new java.lang.IllegalArgumentException("ExplicitText MUST HAVE 200 characteres at most");
			this.explicitText = explicitText;
		}
		
		public virtual void  addNoticeNumber(BigInteger num) {
			this.noticeNumbers.add(num);
		}
		
		public virtual void  removeNoticeNumber(BigInteger num) {
			noticeNumbers.remove(num);
		}
		
		public virtual bool hasNoticeNumber(BigInteger num) {
			return noticeNumbers.contains(num);
		}
		
		public virtual BigInteger[] getNoticeNumbers() {
			BigInteger[] ret;
			int length = noticeNumbers.size();
			if (length < 0)
				throw new java.lang.NegativeArraySizeException();
			ret = new BigInteger[length];
			noticeNumbers.toArray((global::System.Object[]) ret);
			return ret;
		}
		
		public virtual void  clearNoticeNumbers() {
			noticeNumbers.clear();
		}
		
		public override global::System.String getOid() {
			return OID;
		}
		
		/// <summary>
		/// Throws IllegalStateException when numbers exist without an organization. The
		/// organization and explicit text are both written as UTF8String choices, and with neither
		/// set the result is an empty UserNotice.
		/// </summary>
		public override ASN1Object getObject() {
			UserNotice userNotice = new UserNotice();
			if (organization == null && noticeNumbers.size() > 0)
				throw new java.lang.IllegalStateException("Organization must be present when notice numbers are present");
			if (organization != null) {
				NoticeReference refToNotice = new NoticeReference();
				DisplayText textToOrganization = new DisplayText();
				textToOrganization.setUtf8String(organization);
				refToNotice.setOrganization(textToOrganization);
				NoticeNumbers numbers = new NoticeNumbers();
				java.util.Iterator it = noticeNumbers.iterator();
				while (it.hasNext()) {
					BigInteger big = (BigInteger) it.next();
					numbers.add(big);
				}
				refToNotice.setNoticeNumbers(numbers);
				userNotice.setNoticeRef(refToNotice);
			}
			if (explicitText != null) {
				DisplayText explicitToTextDisplayText = new DisplayText();
				explicitToTextDisplayText.setUtf8String(explicitText);
				userNotice.setExplicitText(explicitToTextDisplayText);
			}
			return userNotice;
		}
		
		/// <summary>
		/// Adds to the current fields instead of replacing them. Decoded numbers join any already
		/// in the set, and the organization or explicit text is overwritten only when present in
		/// the input. Both strings are read from whichever string choice was encoded.
		/// </summary>
		public override void decode(sbyte[] value) {
			UserNotice notice = new UserNotice();
			notice.decode(value);
			if (notice.hasNoticeRef()) {
				NoticeReference refToNotice = notice.getNoticeRef();
				ASN1GenericString orgString = ((ASN1GenericString) ((ASN1Choice) refToNotice.getOrganization()).get_Object());
				organization = orgString.ToString();
				NoticeNumbers numbers = refToNotice.getNoticeNumbers();
				for (int i = 0; i < numbers.size(); i++)
					noticeNumbers.add((global::System.Object) numbers.get(i).getValue());
			}
			if (notice.hasExplicitText()) {
				ASN1GenericString explicitGenericString = ((ASN1GenericString) ((ASN1Choice) notice.getExplicitText()).get_Object());
				explicitText = explicitGenericString.ToString();
			}
		}
		
		public override void toString(java.lang.StringBuffer sb, global::System.String tab) {
			sb.append("\n" + tab + "[UserNoticeQualifierInfo\n");
			if (organization != null)
				sb.append(tab + "\torganization:" + organization + "\n");
			if (noticeNumbers.size() > 0) {
				sb.append(tab + "\tnoticeNumbers:\n");
				java.util.Iterator iter = noticeNumbers.iterator();
				while (iter.hasNext()) {
					BigInteger num = (BigInteger) iter.next();
					// Numbers print in hexadecimal after a 0x prefix; for example, 16 prints as
					// 0x10.
					sb.append(tab + "\t\t0x" + num.toString(16) + "\n");
				}
			}
			if (explicitText != null)
				sb.append(tab + "\texplicitText:\"" + explicitText + "\"\n");
			sb.append(tab + "]");
		}
		
		static X509UNoticeQualifierInfo() {
			OID = "1.3.6.1.5.5.7.2.2";
		}
	}
}
