namespace br.com.prinodor.j128.rc2asn1
{
	using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ByteSource = br.com.prinodor.asn1.ByteSource;
	/// <summary> The code for class <code>RC2CBCParameter</code> corresponds to the following
	/// ASN1 production: <br>
	/// RC2CBCParameter ::= CHOICE {
	/// iv  IV, params RC2VersionParams }
	/// </summary>
	/// <version>  $Revision: 1.0</version>
	public partial class RC2CBCParameter:ASN1Choice
	{
		/// <summary>The tags of the two alternatives, iv (OCTET STRING) and params (SEQUENCE), in this order.</summary>
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		/// <summary>
		/// There is one info entry per alternative, in the same order as the tag map indices: 0 for
		/// iv and 1 for params.
		/// </summary>
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };
		
		static RC2CBCParameter()
		{
			// The indices given here (0 for iv, 1 for params) are the ones used by set_Object and
			// checked by which().
			new IV()._fillTagMap(_map, 0);
			new RC2VersionParams()._fillTagMap(_map, 1);
		}
		
		public RC2CBCParameter():base(_map, _info)
		{
		}
		/// <exception cref="java.lang.IllegalArgumentException">If iv is null</exception>
		public virtual RC2CBCParameter setIv(IV iv)
		{
			// Null is rejected so that the choice always holds a value for the alternative
			// selected.
			if (iv == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");
			set_Object(0, iv);
			return this;
		}
		
		/// <exception cref="java.lang.IllegalArgumentException">If bytes is null</exception>
		public virtual RC2CBCParameter setIv(sbyte[] bytes)
		{
			if (bytes == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");
			set_Object(0, new IV(bytes));
			return this;
		}
		
		/// <exception cref="br.com.prinodor.asn1.EncodingException">If encoding fails</exception>
		/// <exception cref="java.lang.IllegalArgumentException">If 'object' is null</exception>
		public virtual RC2CBCParameter setIv(ASN1Object object_Renamed)
		{
			if (object_Renamed == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");
			set_Object(0, new IV(object_Renamed));
			return this;
		}
		
		/// <exception cref="java.lang.IllegalArgumentException">If byteSource is null</exception>
		public virtual RC2CBCParameter setIv(ByteSource byteSource)
		{
			if (byteSource == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em iv");
			set_Object(0, new IV(byteSource));
			return this;
		}
		
		public virtual IV getIv()
		{
			// Check isIv first, because the cast fails while the params alternative is held.
			return (IV) get_Object();
		}
		
		public virtual bool isIv()
		{
			return which() == 0;
		}
		
		public virtual RC2CBCParameter setParams(RC2VersionParams params_Renamed)
		{
			if (params_Renamed == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em params");
			set_Object(1, params_Renamed);
			return this;
		}
		
		public virtual RC2VersionParams getParams()
		{
			// Check isParams first, because the cast fails while the iv alternative is held.
			return (RC2VersionParams) get_Object();
		}
		
		public virtual bool isParams()
		{
			return which() == 1;
		}
		
		public virtual void  accept(RC2Visitor visitor)
		{
			visitor.visit(this);
		}
	}
}
