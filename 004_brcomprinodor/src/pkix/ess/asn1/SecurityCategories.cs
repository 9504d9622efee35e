namespace br.com.prinodor.pkix.ess.asn1
{
	/*
	* This class is part of RFC 2634 and understands a ASN.1 setof SecurityCategory type.
	*/
	public partial class SecurityCategories:br.com.prinodor.asn1.ASN1SetOf
	{
		private static readonly SecurityCategoriesSelector _selector = new SecurityCategoriesSelector();
		/**
		* Createate a new <tt>SecurityCategories</tt> with default constructor on its elements.
		*/
		public SecurityCategories():base(_selector)
		{
		}

		/**
		* Retrieves the element in the sequence, in the position <tt>pos</tt>, specified as parameter.
		*
		* @param pos position of the sequence.
		* @return the item placed in the position 'pos' of the sequence.
		*/
		public  virtual SecurityCategory get(int pos)
		{
			// The elements are SecurityCategory objects, and the cast relies on that.
			return (SecurityCategory) get_Object(pos);
		}
		
		/**
		* Adds the specified element at the end of the set.
		*
		* @param value element to be added.
		* @return this <tt>SecurityCategories</tt> with the new add item.
		*/
		public virtual SecurityCategories add(SecurityCategory value)
		{
			// A set-of is unordered, so the positions used by get, indexOf and remove(int) are
			// only the storage order, not an order fixed by the encoding.
			add_Object(value);
			return this;
		}
		
		/**
		* Removes the item specified as parameter from the set if
		* it exists.
		*
		* @param value the value that will remove.
		* @return this <tt>SecurityCategories</tt> with the item already removed.
		*/
		public virtual SecurityCategories remove(SecurityCategory value)
		{
			// Removes the matching element when it is present; an absent value leaves the set
			// unchanged.
			remove_Object(value);
			return this;
		}
		
		/**
		* Removes from the set element on position <tt>pos</tt>.
		*
		* @param pos the position of the item to be removed.
		* @return this <tt>SecurityCategories</tt> with the item already removed.
		* @throws IndexOutOfBoundsException caso <tt>pos < 0 || pos >= size()</tt>.
		*/
		public virtual SecurityCategories remove(int pos)
		{
			remove_Object(pos);
			return this;
		}

		/**
		* Retrieves the first occurrence index into the sequence of the element specified as a parameter.
		*
		* @param value element that will be retrieved.
		* @return the index of an element, -1 otherwise.
		*/
		public virtual int indexOf(SecurityCategory value)
		{
			// Returns -1 when the element is absent; with duplicates, only the first position is
			// reported.
			return indexOf_Object(value);
		}
		
		/**
		* Invokes the appropriate {@link ExtendedSecurityServicesVisitor} <tt>visit(...)</tt> method
		*	for ASN.1 semantics items.
		* 
		* @param visitor the <tt>SecurityCategories</tt> visitor.
		* @throws VisitorException if an internal error occurs in <tt>visitor</tt>.
		*/
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
		public virtual void  accept(ExtendedSecurityServicesVisitor visitor)
		{
			// Dispatches to the SecurityCategories overload of visit.
			visitor.visit(this);
		}
		[global::com.ms.vjsharp.cor.JavaInterfaces("1;br/com/prinodor/asn1/ASN1PrototypeSelector;")]
		[global::com.ms.vjsharp.cor.JavaFlags(32)]
		[global::com.ms.vjsharp.cor.InnerAttribute()]
		public partial class SecurityCategoriesSelector : br.com.prinodor.asn1.ASN1PrototypeSelector
		{
			private br.com.prinodor.asn1.ASN1Object obj;
			/// <summary>
			/// The tag is ignored: every element is read as a SecurityCategory. The same prototype
			/// instance is returned on every call, so the caller must copy or clone it before
			/// filling it in.
			/// </summary>
			public virtual br.com.prinodor.asn1.ASN1Object select(br.com.prinodor.asn1.Tag tag)
			{
				return obj;
			}
			public virtual System.String getDescription()
			{
				// Used as the type's label in descriptions and messages.
				return "SecurityCategories";
			}
			public SecurityCategoriesSelector()
			{
				// The prototype is created once per selector and shared by every select call.
				obj = new SecurityCategory();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227076)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				// Runs the runtime's clone check first, which throws CloneNotSupportedException as
				// declared; only then is the shallow copy made.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
