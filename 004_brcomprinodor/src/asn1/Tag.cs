/*
 * An ASN.1 tag: a class number, one of the four class constants, paired with a tag number.
 * Equality compares both numbers, so two separately built tags with the same pair are equal. The
 * constructor does not check the class, but ToString needs it in 0–3 because it indexes the name
 * table.
 */
using java.lang;
using br.com.prinodor.j128;
namespace br.com.prinodor.asn1 {
	public class Tag {
		public const int UNIVERSAL_CLASS = 0;
		public const int APPLICATION_CLASS = 1;
		public const int CONTEXT_SPECIFIC_CLASS = 2;
		public const int PRIVATE_CLASS = 3;
		
		private int classNumber;
		private int tagNumber;
		
		private static readonly System.String[] className = new System.String[] {"UNIVERSAL", "APPLICATION", "CSPEC", "PRIVATE"};
		
		public Tag(int classNumber, int tagNumber) {
			License.checkJ128ASN1License();
			this.classNumber = classNumber;
			this.tagNumber = tagNumber;
		}
		
		public virtual int getClassNumber() {
			return classNumber;
		}
		
		public virtual int getTagNumber() {
			return tagNumber;
		}
		
		public override System.String ToString() {
			// For example, new Tag(2, 16) prints "[CSPEC 16]".
			return "[" + className[classNumber] + " " + tagNumber + "]";
		}
		
		public override bool Equals(System.Object o) {
			Tag rhs = (Tag) o;
			return rhs.classNumber == this.classNumber && rhs.tagNumber == this.tagNumber;
		}
		
		public new virtual System.Object MemberwiseClone() {
			try {
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			} catch (CloneNotSupportedException e) {
				e.printStackTrace();
				return null;
			}
		}
	}
}
