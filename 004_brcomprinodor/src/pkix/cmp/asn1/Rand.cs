/*
 * Models an ASN.1 SEQUENCE of a required integer, randomNumber, followed by a required
 * GeneralName, sender. Sizing and encoding throw when either field is null. Decoding reads both
 * fields in order, into existing or newly created objects, without looking at the length. All
 * three setRandomNumber overloads store a new ASN1Integer built from the given value, while
 * setSender keeps the given object.
 */
using com.ms.vjsharp.cor;
using java.io;
using java.lang;
using java.util;

using br.com.prinodor.asn1;
using br.com.prinodor.pkix;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.x509.imp.asn1;

namespace br.com.prinodor.pkix.cmp.asn1
{
	public partial class Rand : br.com.prinodor.asn1.ASN1Sequence
	{
		/// <summary>
		/// Always holds an ASN1Integer built by this class or filled by decoding, never an object
		/// passed in by a caller.
		/// </summary>
		private br.com.prinodor.asn1.ASN1Integer randomNumber;
		/// <summary>
		/// Decoded as a GeneralName and printed through its ASN1Choice base; setSender keeps the
		/// caller's object as is.
		/// </summary>
		private br.com.prinodor.pkix.x509.imp.asn1.GeneralName sender;
		[JavaFlags(4)]
		public override void recalculateContentSize(br.com.prinodor.asn1.Encoder encoder)
		{
			// Sum of the two children's get_Size, taken after each recalculates itself.
			int a = 0;
			if (randomNumber == null) throw new RuntimeException("Campo randomNumber nao pode ser nulo");
			((ASN1Object) randomNumber)._recalculateSize(encoder);
			a += ((ASN1Object) randomNumber).get_Size();
			if (sender == null) throw new RuntimeException("Campo sender nao pode ser nulo");
			((ASN1Object) sender)._recalculateSize(encoder);
			a += ((ASN1Object) sender).get_Size();
			((ASN1Object) this).set_ContentSize(a);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
		public override void encodeContent(br.com.prinodor.asn1.Encoder encoder)
		{
			// Same null checks as in sizing, raised here as EncodingException.
			if (randomNumber == null) throw new EncodingException("Campo randomNumber nao pode ser nulo");
			((ASN1Object) randomNumber)._encode(encoder);
			if (sender == null) throw new EncodingException("Campo sender nao pode ser nulo");
			((ASN1Object) sender)._encode(encoder);
		}
		[JavaFlags(4)]
		[JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
		public override void decodeContent(br.com.prinodor.asn1.Decoder decoder, int length)
		{
			// Both fields are always decoded, so length is not used; an existing randomNumber or
			// sender object is reused.
			if (randomNumber == null) randomNumber = new br.com.prinodor.asn1.ASN1Integer();
			((ASN1Object) randomNumber)._decode(decoder);
			if (sender == null) sender = new GeneralName();
			((ASN1Object) sender)._decode(decoder);
		}
		/// <summary>
		/// Prints randomNumber, then sender, each indented two spaces more than tab, or "null" when
		/// unset.
		/// </summary>
		public override void toString(string tab, StringBuffer sb)
		{
			sb.append(new StringBuffer().append(tab).append("[seq Rand : \n").ToString());
			if (randomNumber != null)
			{
				sb.append(new StringBuffer().append(tab).append("  randomNumber :").ToString());
				randomNumber.toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   randomNumber : null\n").ToString());
			if (sender != null)
			{
				sb.append(new StringBuffer().append(tab).append("  sender :").ToString());
				((ASN1Choice) sender).toString(new StringBuffer().append(tab).append("  ").ToString(), sb);
				sb.append('\n');
			}
			else sb.append(new StringBuffer().append(tab).append("   sender : null\n").ToString());
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Rand setRandomNumber(br.com.prinodor.asn1.ASN1Integer randomNumber)
		{
			if (randomNumber == null) throw new IllegalArgumentException("Valor nulo nao aceito em randomNumber");
			// Keeps only the argument's value, wrapped in a new ASN1Integer, so the caller's
			// object is not stored.
			this.randomNumber = new ASN1Integer(randomNumber.getValue());
			return this;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Rand setRandomNumber(br.com.prinodor.math.BigInteger randomNumber)
		{
			// Casting to object makes this a reference check that no == operator on BigInteger can
			// change.
			if ((object) randomNumber == null) throw new IllegalArgumentException("Valor nulo nao aceito em randomNumber");
			this.randomNumber = new ASN1Integer(randomNumber);
			return this;
		}
		/// <summary>
		/// A long cannot be null, so no check is needed; for example, setRandomNumber(7) stores a
		/// new ASN1Integer holding 7.
		/// </summary>
		public virtual br.com.prinodor.pkix.cmp.asn1.Rand setRandomNumber(long randomNumber)
		{
			this.randomNumber = new ASN1Integer(randomNumber);
			return this;
		}
		public virtual br.com.prinodor.asn1.ASN1Integer getRandomNumber()
		{
			return randomNumber;
		}
		public virtual br.com.prinodor.pkix.cmp.asn1.Rand setSender(br.com.prinodor.pkix.x509.imp.asn1.GeneralName sender)
		{
			// Null is refused because sender is required and there is no remove method.
			if (sender == null) throw new IllegalArgumentException("Valor nulo nao aceito em sender");
			this.sender = sender;
			return this;
		}
		public virtual br.com.prinodor.pkix.x509.imp.asn1.GeneralName getSender()
		{
			return sender;
		}
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(br.com.prinodor.pkix.cmp.asn1.PKIXCMPVisitor visitor)
		{
			// Calls the visitor overload for Rand.
			visitor.visit(this);
		}
		public Rand() : base()
		{
		}
	}
}
