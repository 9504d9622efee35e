namespace br.com.prinodor.pkix.x509.exp.asn1{
	using System;
    using global::com.ms.vjsharp.cor;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1PrototypeSelector = br.com.prinodor.asn1.ASN1PrototypeSelector;
	using ASN1SetOf = br.com.prinodor.asn1.ASN1SetOf;
	using Tag = br.com.prinodor.asn1.Tag;

    /// <summary>
    /// Classe que implementa a estrutura RelativeDistinguishedName.
    /// </summary><remarks>
    /// Classe que implementa a estrutura RelativeDistinguishedName.
    /// </remarks>
    public partial class RelativeDistinguishedName : ASN1SetOf
    {
        private static readonly AttributeTypeAndValueSelector _selector = new AttributeTypeAndValueSelector();
        /// <summary>
        /// _selector supplies the prototype for each element decoded into this set.
        /// </summary>
        public RelativeDistinguishedName():base(_selector)
        {
        }

        /// <summary>
        /// Obtem o item na dada posicao da lista
        /// </summary><remarks>
        /// Obtem o item na dada posicao da lista
        /// </remarks>
        public virtual AttributeTypeAndValue get(int pos)
        {
            // The cast assumes every element is an AttributeTypeAndValue.
            return (AttributeTypeAndValue) (this.get_Object(pos));
        }

        /// <summary>
        /// Adiciona um AttributeTypeAndValue na ultima posicao da lista
        /// </summary><remarks>
        /// Adiciona um AttributeTypeAndValue na ultima posicao da lista
        /// </remarks>
        public virtual RelativeDistinguishedName add(AttributeTypeAndValue value_Renamed)
        {
            // This set has no insert overload, only add and remove.
            this.add_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Remove o AttributeTypeAndValue passado da lista.
        /// </summary><remarks>
        /// Remove o AttributeTypeAndValue passado da lista.
        /// </remarks>
        public virtual RelativeDistinguishedName remove(AttributeTypeAndValue value_Renamed)
        {
            this.remove_Object(value_Renamed);
            return this;
        }

        /// <summary>
        /// Remove o AttributeTypeAndValue da lista que esta na posicao passada
        /// </summary><remarks>
        /// Remove o AttributeTypeAndValue da lista que esta na posicao passada
        /// </remarks>
        public virtual RelativeDistinguishedName remove(int pos)
        {
            this.remove_Object(pos);
            return this;
        }

        /// <summary>
        /// Obtem a posicao do AttributeTypeAndValue procurado.
        /// </summary><remarks>
        /// Obtem a posicao do AttributeTypeAndValue procurado.
        /// </remarks>
        public virtual int indexOf(AttributeTypeAndValue value_Renamed)
        {
            return this.indexOf_Object(value_Renamed);
        }

        /// <summary>
        /// Metodo para aceitar um visitor.
        /// </summary><remarks>
        /// Metodo para aceitar um visitor.
        /// </remarks>
        [JavaThrownExceptions(new string[] {"br/com/prinodor/asn1/VisitorException;"})]
        public virtual void  accept(PKIX1Explicit88Visitor visitor)
        {
            visitor.visit(this);
        }

        [JavaFlags(/*PRIVATE*/ 32)]
        [InnerAttribute]
        [JavaInterfaces(new string[] {"br/com/prinodor/asn1/ASN1PrototypeSelector;"})]
        public partial class AttributeTypeAndValueSelector:ASN1PrototypeSelector
        {
            private br.com.prinodor.asn1.ASN1Object obj;
            // Every tag yields the same prototype instance whatever its value. Each element of the
            // set is therefore decoded as an AttributeTypeAndValue.
            public  virtual ASN1Object select(Tag tag)
            {
                return obj;
            }


            // This text names the enclosing set, not the element type.
            public virtual System.String getDescription()
            {
                return "RelativeDistinguishedName";
            }


            public  AttributeTypeAndValueSelector()
            {
                // A single prototype is created per selector and returned on every select call.
                obj = new AttributeTypeAndValue();
            }

            [JavaFlags(4227076)]
            [JavaThrownExceptions(new string[] {"java/lang/CloneNotSupportedException;"})]
            public virtual System.Object MemberwiseClone()
            {
                // Runs the runtime's clone hook before the shallow copy, which makes the copied
                // selector share obj.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override System.String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
