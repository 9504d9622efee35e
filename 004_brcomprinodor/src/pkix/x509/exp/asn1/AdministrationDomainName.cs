using System;
using com.ms.vjsharp.cor;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
namespace br.com.prinodor.pkix.x509.exp.asn1
{
    /// <summary> Classe que implementa o modelo ASN.1:<BR>
    /// AdministrationDomainName ::= CHOICE {	numeric	NumericString (SIZE (0..ub-domain-name-length)),
    /// 		printable	PrintableString (SIZE (0..ub-domain-name-length)) } 
    ///
    /// </summary>
    public partial class AdministrationDomainName:ASN1Choice
    {
        private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();
        private static readonly br.com.prinodor.asn1.ASN1ChoiceElementInfo[] _info = { new br.com.prinodor.asn1.ASN1ChoiceElementInfo(), new br.com.prinodor.asn1.ASN1ChoiceElementInfo() };

        static AdministrationDomainName()
        {
        	new ASN1NumericString()._fillTagMap(_map, 0);
        	new ASN1PrintableString()._fillTagMap(_map, 1);
        }

        /// <summary> Define valor de campo under path 3
        /// Campo numeric:0
        ///
        ///</summary>
        /// <param name="newNumeric">ASN1 enbutido do NumericString
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual AdministrationDomainName setNumeric(BigInteger newNumeric)
        {
            // Alternative 0 of the CHOICE. Setting it replaces any printable value held before.
            if (((System.Object) newNumeric) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " +
                                                   "numeric" + "");
            // The index passed here must match the one isNumeric tests in which().
            set_Object(0, new ASN1NumericString(newNumeric));
            return this;
        }

        /// <summary> Define valor de campo under path 3
        /// Campo numeric:0
        ///
        ///</summary>
        /// <param name="newNumeric">ASN1 enbutido do NumericString
        ///
        ///</param>
        public virtual AdministrationDomainName setNumeric(long newNumeric)
        {
            // The long overload stores alternative 0 with no check on the value.
            set_Object(0, new ASN1NumericString(newNumeric));
            return this;
        }

        /// <summary> Obtem o atributo numeric.
        /// <p>
        ///
        /// ASN1 enbutido do NumericString<BR>
        /// Campo numeric:0
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///
        ///</returns>
        public virtual ASN1NumericString getNumeric()
        {
            // The cast assumes the numeric alternative is chosen. Call isNumeric first, or the
            // cast fails when printable is held.
            return (ASN1NumericString) ((ASN1Object) get_Object());
        }

        /// <summary> Diz se instancia Fixa e escolhida na instancia ref Choice
        /// que referencia esta instancia.
        ///
        ///</summary>
        public virtual System.Boolean isNumeric()
        {
            return (which() == 0);
        }

        /// <summary> Define valor de campo under path 3
        /// Campo printable:1
        ///
        ///</summary>
        /// <param name="newPrintable">ASN1 enbutido do PrintableString
        ///
        ///</param>
        /// <exception cref="">java.lang.IllegalArgumentException valor passado e nulo"></exception>
        public virtual AdministrationDomainName setPrintable(System.String newPrintable)
        {
            // A null here is rejected before set_Object, so the conditional on the next line
            // always takes its non-null branch.
            if (((System.Object) newPrintable) == null)
                throw new java.lang.IllegalArgumentException("Valor nulo nao aceito em " +
                                                   "printable" + "");
            set_Object(1, ((System.Object) newPrintable) == null ? null : new ASN1PrintableString(newPrintable));
            return this;
        }

        /// <summary> Obtem o atributo printable.
        /// <p>
        ///
        /// ASN1 enbutido do PrintableString<BR>
        /// Campo printable:1
        /// </p>
        /// </summary>
        /// <returns> valor do atributo.
        ///
        ///
        ///</returns>
        public virtual ASN1PrintableString getPrintable()
        {
            // The cast assumes the printable alternative is chosen. Check isPrintable first.
            return (ASN1PrintableString) ((ASN1Object) get_Object());
        }

        /// <summary> Diz se instancia Fixa e escolhida na instancia ref Choice
        /// que referencia esta instancia.
        ///
        ///</summary>
        public virtual System.Boolean isPrintable()
        {
            return (which() == 1);
        }


        /// <summary> Cria uma nova instancia de AdministrationDomainName Fixa
        /// sem valores em seus campos (nulo).
        ///
        ///</summary>
        public AdministrationDomainName():base(_map, _info)
        {
            // The CHOICE is always wrapped in an explicit tag, so every instance encodes and
            // decodes with that outer tag.
            insertExplicitTag(PKIX1Explicit88Constants.ADMINISTRATION_DOMAIN_NAME_TAG);
        }

        /// <summary> Executa determinada operacao desejada sobre esta instancia
        /// (Parte do Visitor Pattern).
        /// </summary>
        /// <param name="visitor">operacao sendo executada.
        /// </param>
        /// <exception cref="">br.com.prinodor.asn1.VisitorException
        /// </exception>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Explicit88Visitor visitor)
        {
            visitor.visit(this);
        }
    }
}
