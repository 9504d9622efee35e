namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* This class is part of RFC 2634 and understands a ASN.1 choice type.
	*/
	public partial class ReceiptsFrom:br.com.prinodor.asn1.ASN1Choice
	{
		private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
		private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0)), new br.com.prinodor.asn1.ASN1ChoiceElementInfo(false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1)) };

		static ReceiptsFrom()
		{
			new AllOrFirstTier().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 0), 0);
			new ReceiptList().fillTagMap(_map, false, new br.com.prinodor.asn1.Tag(br.com.prinodor.asn1.Tag.CONTEXT_SPECIFIC_CLASS, 1), 1);
		}

		/**
		* Creates a <tt>ReceiptsFrom</tt> with no initial value.
		*/
		public ReceiptsFrom():base(_map, _info)
		{
		}
		
		/**
		* Set the allOrFirstTier field value.
		*
		* @param allOrFirstTier the value to be set.
		* @return this <tt>ReceiptsFrom</tt> with allOrFirstTier already set.
		*/
		public virtual ReceiptsFrom setAllOrFirstTier(br.com.prinodor.asn1.ASN1Integer allOrFirstTier)
		{
			if (allOrFirstTier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em allOrFirstTier");
			// Index 0 selects the allOrFirstTier alternative and replaces any receiptList held
			// before.
			set_Object(0, new AllOrFirstTier(allOrFirstTier.getValue()));
			return this;
		}

		/**
		* Set the allOrFirstTier field value.
		*
		* @param allOrFirstTier the value to be set.
		* @return this <tt>ReceiptsFrom</tt> with allOrFirstTier already set.
		*/
		public virtual ReceiptsFrom setAllOrFirstTier(br.com.prinodor.math.BigInteger allOrFirstTier)
		{
			if ((object) allOrFirstTier == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em allOrFirstTier");
			set_Object(0, new AllOrFirstTier(allOrFirstTier));
			return this;
		}

		/**
		* Set the allOrFirstTier field value.
		*
		* @param allOrFirstTier the value to be set.
		* @return this <tt>ReceiptsFrom</tt> with allOrFirstTier already set.
		*/
		public virtual ReceiptsFrom setAllOrFirstTier(long allOrFirstTier)
		{
			// A long cannot be null, so no check is needed before the value is wrapped.
			set_Object(0, new AllOrFirstTier(allOrFirstTier));
			return this;
		}
		
		
		/**
		* Retrieves the allOrFirstTier value.
		*
		* @return the allOrFirstTier value.
		*/
		public virtual AllOrFirstTier getAllOrFirstTier()
		{
			// Throws InvalidCastException when receiptList is the current selection; call
			// isAllOrFirstTier first.
			return (AllOrFirstTier) get_Object();
		}
		
		/**
		* Checks if allOrFirstTier is the alternative selected.
		*
		* @return <tt>true</tt> if allOrFirstTier is the selected alternative, <tt>false</tt> otherwise.
		*/
		public virtual bool isAllOrFirstTier()
		{
			// Equivalent to which() == 0, going through an int.
			return ((which() == 0)?1:0) != 0;
		}
		
		
		/**
		* Set the receiptList field value.
		*
		* @param receiptList the value to be set.
		* @return this <tt>ReceiptsFrom</tt> with receiptList already set.
		*/
		public virtual ReceiptsFrom setReceiptList(ReceiptList receiptList)
		{
			if (receiptList == null)
				throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em receiptList");
			// Index 1 selects receiptList and drops any allOrFirstTier value held before.
			set_Object(1, receiptList);
			return this;
		}

		/**
		* Retrieves the receiptList value.
		*
		* @return the receiptList value.
		*/
		public virtual ReceiptList getReceiptList()
		{
			// The cast fails when allOrFirstTier is selected; check isReceiptList first.
			return (ReceiptList) get_Object();
		}
		
		/**
		* Checks if receiptList is the alternative selected.
		*
		* @return <tt>true</tt> if receiptList is the selected alternative, <tt>false</tt> otherwise.
		*/
		public virtual bool isReceiptList()
		{
			return ((which() == 1)?true:false);
		}
		
		/**
		* Invokes the appropriate {@link ExtendedSecurityServicesVisitor} <tt>visit()</tt> method for ASN.1 semantics objects.
		* This method inserts an element in <tt>visitor</tt> with `this' as parameter.
		*
		* @param visitor the visitor that will process this ASN.1 object.
		* @throws VisitorException if an internal error occurs in <tt>visitor</tt>.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			// Dispatches to the ReceiptsFrom overload of visit.
			visitor.visit(this);
		}
	}
}
