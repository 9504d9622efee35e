/*
 * Models a two-field ASN.1 sequence: an organization DisplayText followed by NoticeNumbers. It
 * converts that sequence to and from encoded form. recalculateContentSize, encodeContent and
 * decodeContent all handle the two fields in the same fixed order, so the summed size matches what
 * is written and read. Both fields are mandatory. They start out null, the setters refuse null,
 * and sizing or encoding throws while either one is still unset.
 */
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.imp.asn1 {
	public partial class NoticeReference : ASN1Sequence {
		private DisplayText organization;
		private NoticeNumbers noticeNumbers;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void recalculateContentSize(Encoder encoder)
		{
			// Content size is the sum of the two child sizes. Each child is re-sized first, so
			// get_Size reflects its current value.
			int size = (int) (0);
			if (this.organization == null)
				throw new RuntimeException("Campo organization nao pode ser nulo");
			this.organization._recalculateSize(encoder);
			size += this.organization.get_Size();
			if (this.noticeNumbers == null)
				throw new RuntimeException("Campo noticeNumbers nao pode ser nulo");
			this.noticeNumbers._recalculateSize(encoder);
			size += this.noticeNumbers.get_Size();
			base.set_ContentSize((int) (size));
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void encodeContent(Encoder encoder)
//br.com.prinodor.asn1.EncodingException
		{
			// Uses the same null checks as sizing, but a missing field is raised here as
			// EncodingException rather than RuntimeException.
			if (this.organization == null)
				throw new EncodingException("Campo organization nao pode ser nulo");
			this.organization._encode(encoder);
			if (this.noticeNumbers == null)
				throw new EncodingException("Campo noticeNumbers nao pode ser nulo");
			this.noticeNumbers._encode(encoder);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")][global::com.ms.vjsharp.cor.JavaFlags(4)]
public override void decodeContent(Decoder decoder, int length)
//br.com.prinodor.asn1.DecodingException
		{
			// Existing child objects are reused and decoded in place. length is not consulted,
			// because both fields must be present; each child reads the next element in turn.
			if (this.organization == null)
				this.organization = new DisplayText();
			this.organization._decode(decoder);
			if (this.noticeNumbers == null)
				this.noticeNumbers = new NoticeNumbers();
			this.noticeNumbers._decode(decoder);

		}
		
		public override void toString(string tab, StringBuffer sb) {
			// Each field line is indented two spaces past tab, and its value is printed with that
			// deeper indent, so nested sequences show their nesting.
			sb.append(tab + "[seq NoticeReference : \n");
			//organization
			if (this.organization!=null) {
				sb.append(tab + "  organization :");
				this.organization.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   organization : null\n");
			//noticeNumbers
			if (this.noticeNumbers!=null) {
				sb.append(tab + "  noticeNumbers :");
				this.noticeNumbers.toString(tab + "  ", sb);
				sb.append('\n');
			}else
				sb.append(tab + "   noticeNumbers : null\n");
		}
		public virtual NoticeReference setOrganization(DisplayText organization) {
			if (organization == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em organization");
			this.organization = organization;
			return this;
		}	
		public virtual DisplayText getOrganization() {
			return organization;
		}
		public virtual NoticeReference setNoticeNumbers(NoticeNumbers noticeNumbers) {
			if (noticeNumbers == null)
				throw new IllegalArgumentException("Valor nulo nao aceito em noticeNumbers");
			this.noticeNumbers = noticeNumbers;
			return this;
		}	
		public virtual NoticeNumbers getNoticeNumbers() {
			return noticeNumbers;
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
public virtual void accept(PKIX1Implicit88Visitor visitor) //br.com.prinodor.asn1.VisitorException
		{
			// Double dispatch selects the visitor's overload for NoticeReference.
			visitor.visit(this);
		}
	}
}
