/*
 * Holds a pair of ASN.1 INTEGER values, x and y, encoded as a SEQUENCE. Sizing, encoding and
 * decoding all handle x first and then y, so the encoded order is fixed.
 */
using System;
using java.lang;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.j128
{
	/// <summary>
	/// SHARED SECRET KEY :: = SEQUENCE {
	/// x INTEGER,
	/// y INTEGER
	/// }
	/// </summary>
	public partial class ASN1SharedSecretKey : ASN1Sequence
	{
		private ASN1Integer x;
		private ASN1Integer y;
		public  override void  toString(System.String tab, java.lang.StringBuffer sb)
		{
			sb.append("\n" + tab + "[SharedSecretKey\n");
			sb.append(tab + "\tx:");
			x.toString(tab + "\t\t", sb);
			sb.append("\n" + tab + "\ty:");
			y.toString(tab + "\t\t", sb);
			sb.append("\n" + tab + "]");
		}



        /// <summary>
        /// Both x and y must be set before this runs. The content size is the sum of the two
        /// encoded integer sizes: integers of 3 and 5 bytes give 8.
        /// </summary>
        public override void recalculateContentSize(Encoder encoder)
        {
            x._recalculateSize(encoder);
            y._recalculateSize(encoder);
            base.set_ContentSize(x.get_Size() + y.get_Size());
        }

        public override void encodeContent(Encoder encoder)
        {
            x._encode(encoder);
            y._encode(encoder);
        }

        public override void decodeContent(Decoder decoder, int size)
        {
            // The size argument is not used. Decoding reads exactly two integers in order and
            // replaces any values set before.
            x = new br.com.prinodor.asn1.ASN1Integer();
            x._decode(decoder);
            y = new br.com.prinodor.asn1.ASN1Integer();
            y._decode(decoder);
        }


		
		public virtual void  setX(BigInteger x)
		{
			this.x = new br.com.prinodor.asn1.ASN1Integer(x);
		}
		
		public virtual void  setY(BigInteger y)
		{
			this.y = new br.com.prinodor.asn1.ASN1Integer(y);
		}

		public virtual ASN1Integer getX()
		{
			return x;
		}
		
		public virtual ASN1Integer getY()
		{
			return y;
		}
	}
}
