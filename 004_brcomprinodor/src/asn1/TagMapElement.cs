/*
 * One entry of a tag map: the prototype object for the tag, whether the tag is explicit, and an
 * optional extra tag. TagMap.addTag keys the entry by the extra tag in place of the prototype's
 * own tag. The one-argument constructor means not explicit and no extra tag.
 */
using br.com.prinodor.j128;

namespace br.com.prinodor.asn1
{
	public partial class TagMapElement
	{
		private br.com.prinodor.asn1.ASN1Object prototype;
		private bool @explicit;
		private br.com.prinodor.asn1.Tag extraTag;

		public TagMapElement(br.com.prinodor.asn1.ASN1Object prototype, bool @explicit, br.com.prinodor.asn1.Tag extraTag)
		{
			br.com.prinodor.j128.License.checkJ128ASN1License();
			this.prototype = prototype;
			this.@explicit = @explicit;
			this.extraTag = extraTag;
		}

		public TagMapElement(br.com.prinodor.asn1.ASN1Object prototype) : this(prototype, false, null)
		{
		}

		public virtual bool isExplicit()
		{
			return @explicit;
		}

		public virtual br.com.prinodor.asn1.Tag getExtraTag()
		{
			return extraTag;
		}

		public virtual br.com.prinodor.asn1.ASN1Object getPrototype()
		{
			return prototype;
		}
	}
}
