/*
 * Decodes a UTF8String into text, joining the segments of a constructed, indefinite-length
 * encoding into one string, and encodes the current text directly.
 */
using System;

namespace br.com.prinodor.asn1
{
	
	using java.lang;
	
	public partial class ASN1UTF8String:ASN1GenericString
	{
		private java.lang.StringBuffer constructedValue;
		/// <summary>Nesting depth of a constructed (segmented) string being decoded.</summary>
		private int building;
		public ASN1UTF8String():base(ASN1Constants.UTF8_STRING_TAG)
		{
			constructedValue = new StringBuffer();
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public ASN1UTF8String(string text):base(ASN1Constants.UTF8_STRING_TAG, text)
		{
			constructedValue = new StringBuffer();
			br.com.prinodor.j128.License.checkJ128ASN1License();
		}
		
		public override void  recalculateContentSize(Encoder encoder)
		{
			set_ContentSize(encoder.getUTF8StringContentSize((getText())));
		}
		
		public override void  encodeContent(Encoder encoder)
		{
			encoder.encodeUTF8StringContent(getText());
		}
		
		public override void  decodeContent(Decoder decoder, int length)
		{
			// A definite length appends one segment to the buffer. A negative length reads nested
			// segment headers and recurses until the end-of-contents tag, raising building while
			// it does so. The joined text is stored and the buffer reset only when building is
			// back at 0, so segments ab and cd become abcd.
			if (length >= 0)
				constructedValue.append(decoder.decodeUTF8StringContent(length));
			else
			{
				building += 1;
				bool oldConstructed = isConstructed();
				setConstructed(true);
				Tag tag = decoder.peekTag();
				while (!tag.Equals(ASN1Constants.END_OF_CONTENT_TAG))
				{
					decoder.decodeElementHeader();
					int newLength = decoder.getLastElementContentLength();
					decodeContent(decoder, newLength);
					tag = decoder.peekTag();
				}
				setConstructed(oldConstructed);
				building -= 1;
			}
			if (building == 0)
			{
				this.setText(constructedValue.ToString());
				constructedValue = new StringBuffer();
			}
		}


        // UTF8 string aceita qualquer coisa na hora de decodificar, portanto validacao eh desnecessaria
        public virtual bool isValid(string text) {
            return true;
        }
	}
}
