namespace br.com.prinodor.pkix.x509.exp.asn1{
	using System;
    using global::com.ms.vjsharp.cor;
	using ASN1Choice = br.com.prinodor.asn1.ASN1Choice;
	using ASN1Integer = br.com.prinodor.asn1.ASN1Integer;
	using ASN1NumericString = br.com.prinodor.asn1.ASN1NumericString;
	using ASN1Object = br.com.prinodor.asn1.ASN1Object;
	using ASN1PrintableString = br.com.prinodor.asn1.ASN1PrintableString;

    /// <summary>
    /// Classe que implementa a estrutura PrivateDomainName.
    /// </summary><remarks>
    /// Classe que implementa a estrutura PrivateDomainName.
    /// </remarks>
    public partial class PrivateDomainName : ASN1Choice
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static PrivateDomainName()
        {
        	new ASN1NumericString()._fillTagMap(_map, 0);
        	new ASN1PrintableString()._fillTagMap(_map, 1);
        }

        /// <summary>
        /// The choice is built from _map and _info. The index passed to set_Object selects the
        /// alternative, where 0 is numeric and 1 is printable.
        /// </summary>
        public PrivateDomainName():base(_map,_info)
        {
        }

        /// <summary>
        /// Inicializa o campo numeric com ASN1NumericString.
        /// </summary><remarks>
        /// Inicializa o campo numeric com ASN1NumericString.
        /// </remarks>
        public virtual PrivateDomainName setNumeric(br.com.prinodor.math.BigInteger numeric)
        {
            // A null BigInteger is rejected before the choice is changed, so the earlier
            // alternative stays in place.
            if (numeric == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em numeric");

            this.set_Object(0, new ASN1NumericString(numeric));
            return this;
        }

        /// <summary>
        /// Inicializa o campo numeric com ASN1NumericString 
        /// a partir do long recebido
        /// </summary><remarks>
        /// Inicializa o campo numeric com ASN1NumericString 
        /// a partir do long recebido
        /// </remarks>
        public virtual PrivateDomainName setNumeric(long numeric)
        {
            // A long cannot be null, so this overload needs no check.
            this.set_Object(0, new ASN1NumericString(numeric));
            return this;
        }

        /// <summary>
        /// Retorna o ASN1NumericString.
        /// </summary><remarks>
        /// Retorna o ASN1NumericString.
        /// </remarks>
        public virtual ASN1NumericString getNumeric()
        {
            // get_Object returns the current alternative whatever it is, so call isNumeric first.
            // Otherwise the cast fails when printable is set.
            return (ASN1NumericString) (this.get_Object());
        }

        /// <summary>
        /// Verifica se o campo eh numeric.
        /// </summary><remarks>
        /// Verifica se o campo eh numeric.
        /// </remarks>
        public virtual bool isNumeric()
        {
            return (this.which() == 0)?true:false;
        }

        /// <summary>
        /// Inicializa o campo printable com ASN1PrintableString.
        /// </summary><remarks>
        /// Inicializa o campo printable com ASN1PrintableString.
        /// </remarks>
        public virtual PrivateDomainName setPrintable(System.String printable)
        {
            if (printable == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em printable");

            // The null test here can never be true, since the check above has already thrown for
            // null.
            this.set_Object(1, (printable == null)?null:new ASN1PrintableString(printable));
            return this;
        }

        /// <summary>
        /// Retorna o ASN1PrintableString.
        /// </summary><remarks>
        /// Retorna o ASN1PrintableString.
        /// </remarks>
        public virtual ASN1PrintableString getPrintable()
        {
            // The cast fails when the numeric alternative is the one set. Check isPrintable first.
            return (ASN1PrintableString) (this.get_Object());
        }

        /// <summary>
        /// Verifica se o campo eh printable.
        /// </summary><remarks>
        /// Verifica se o campo eh printable.
        /// </remarks>
        public virtual bool isPrintable()
        {
            return (this.which() == 1)?true:false;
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
    }
}
