/*
 * Models an ASN.1 CHOICE between UTCTime at index 0 and GeneralizedTime at index 1. The static
 * constructor binds each alternative's tag to its index. The setters store an alternative under
 * that index, and which() reports the one currently held.
 */
using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
	public partial class Time : ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

		/// <summary>
		/// The indexes registered here must match the ones passed to set_Object and tested against
		/// which().
		/// </summary>
		static Time()
		{
			new ASN1UTCTime()._fillTagMap(_map, 0);
			new ASN1GeneralizedTime()._fillTagMap(_map, 1);
		}

		
		public Time() : base(_map, _info)
		{
		}
		
		/// <summary>
		/// Null is refused, and this is returned for chaining.
		/// </summary>
		public virtual Time setUtcTime(ASN1UTCTime utcTime)
		{
			if (utcTime == null) throw new IllegalArgumentException("Valor nulo nao aceito em utcTime");
			((ASN1Choice)(object) this).set_Object(0, (ASN1Object) utcTime);
			return this;
		}
		
		/// <summary>
		/// Casts whatever alternative is held, so call isUtcTime first to know the cast matches.
		/// </summary>
		public virtual ASN1UTCTime getUtcTime()
		{
			return (ASN1UTCTime) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isUtcTime()
		{
			int num;
			if (((ASN1Choice)(object) this).which() != 0) num = 0;
			else num = 1;
			return num != 0;
		}
		
		public virtual Time setGeneralTime(ASN1GeneralizedTime generalTime)
		{
			if (generalTime == null) throw new IllegalArgumentException("Valor nulo nao aceito em generalTime");
			((ASN1Choice)(object) this).set_Object(1, (ASN1Object) generalTime);
			return this;
		}
		
		/// <summary>
		/// The same cast rule applies here: check isGeneralTime first.
		/// </summary>
		public virtual ASN1GeneralizedTime getGeneralTime()
		{
			return (ASN1GeneralizedTime) ((ASN1Choice)(object) this).get_Object();
		}
		
		public virtual bool isGeneralTime()
		{
			return (((ASN1Choice)(object) this).which() == 1 ? 1 : 0) != 0;
		}
		
		[JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void accept(PKIX1Explicit88Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
