using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// O tipo DssSigValue.
    /// <code>
    /// DssSigValue ::= SEQUENCE {
    ///      r INTEGER,
    ///      s INTEGER
    /// }
    /// </code>
    /// </summary>
    public partial class DssSigValue : ASN1Sequence
    {
        private ASN1Integer r;
        private ASN1Integer s;




        /// <summary>
        /// Recalcula o tamanho do conteudo a partir do tamanho dos campos que o compoem.
        /// Este metodo primeiro chama o metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object._recalculateSize"/> de cada campo para atualiza-los, depois ajusta o 
        /// <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.get_ContentSize"/> deste pelo somatorio dos tamanhos dos campos que o compoem com as tags e lenghts 
        /// implicitas ou explicitas de acordo com a codificacao.
        /// Implementacao: Chama o metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object._recalculateSize"/> de cada campo para garantir que o calculo esta atualizado, depois ajusta o set_ContentSize pelo 
        /// somatorio dos tamanhos dos campos que o compoem.     
        /// </summary>
        [JavaFlags(4)]
        public override void recalculateContentSize(Encoder encoder)
        {
            // r and s are both mandatory; the total is their full encoded sizes after each has
            // been resized.
            int sum = 0;


            if (r == null) throw new java.lang.RuntimeException("Campo r nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) r)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) r).get_Size();


            if (s == null) throw new java.lang.RuntimeException("Campo s nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) s)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) s).get_Size();

            ((br.com.prinodor.asn1.ASN1Object) this).set_ContentSize(sum);
        }

        /// <summary>
        /// Codifica o conteudo deste universal de acordo com a codificacao passada.
        /// </summary>
        /// <param name="encoder">codificador a ser usado na codificacao.</param>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public override void encodeContent(Encoder encoder)
        {
            // r is written before s; the positional decoder reads them in the same order.
            if (r == null) throw new EncodingException("Campo r nao pode ser nulo");
            ((ASN1Object)r)._encode(encoder);


            if (s == null) throw new EncodingException("Campo s nao pode ser nulo");
            ((ASN1Object)s)._encode(encoder);

        }

        /// <summary>
        /// Decodifica o conteudo deste universal de acordo com a codificacao passada.
        /// </summary>
        /// <param name="decoder">decodificador a ser usado na decodificacao.</param>
        /// <param name="length">comprimento do conteudo a ser decodificado.</param>
        [JavaFlags(4)]
        [JavaThrownExceptions("1;br/com/prinodor/asn1/DecodingException;")]
        public override void decodeContent(Decoder decoder, int length)
        {


            // Both fields are read positionally with no optional part, so length is not consulted.
            if (r == null) r = new ASN1Integer();
            ((ASN1Object)r)._decode(decoder);


            if (s == null) s = new ASN1Integer();
            ((ASN1Object)s)._decode(decoder);

        }

        /// <summary>
        /// Retorna a representacao desta classe em string.
        /// 
        /// </summary>
        /// <param name="tab">uma string que contem os caracteres que identarao este objeto.</param>
        /// <param name="sb">o objeto string que guarda a representacao textual deste objeto.</param>
        public override void toString(string tab, StringBuffer sb)
        {
            // Null fields print as "null" so an unfilled signature can still be shown.
            sb.append(tab + "[seq DssSigValue : \n");


            if (r != null)
            {
                sb.append(tab + "  r :");
                r.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   r : null\n");


            if (s != null)
            {
                sb.append(tab + "  s :");
                s.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   s : null\n");
        }



        /// <summary>
        /// Configura o campo <code>r</code> com o objeto fornecido. Campo <code>r</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="r"> o objeto a ser configurado em <code>r</code>.</param>
        /// <returns> this objeto.</returns>
        public DssSigValue setR(ASN1Integer r)
        {
            if (r == null) throw new IllegalArgumentException("Valor nulo nao aceito em r");
            // The value is copied into a new ASN1Integer instead of keeping the caller's instance.
            this.r = new ASN1Integer(r.getValue());
            return this;
        }

        /// <summary>
        /// Configura o campo <code>r</code> com o inteiro fornecido. Campo <code>r</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="r"> o inteiro contendo o valor a ser configurado em <code>r</code>.</param>
        /// <returns> this objeto.</returns>
        public DssSigValue setR(math.BigInteger r)
        {
            if ((object)r == null) throw new IllegalArgumentException("Valor nulo nao aceito em r");
            this.r = new ASN1Integer(r);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>r</code> com o inteiro fornecido. Campo <code>r</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="r"> o inteiro (com precisão dupla, 64 bits) contendo o valor a ser configurado em <code>r</code>.</param>
        /// <returns> this objeto.</returns>
        public DssSigValue setR(long r)
        {
            // A long limits the value to 64 bits; larger signature components need the BigInteger
            // overload.
            this.r = new ASN1Integer(r);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>r</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Caso se deseje manipular os componentes de <code>r</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of r</returns>
        public ASN1Integer getR()
        {
            return r;
        }



        /// <summary>
        /// Configura o campo <code>s</code> com o objeto fornecido. Campo <code>s</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="s"> o objeto a ser configurado em <code>s</code>.</param>
        /// <returns> this objeto.</returns>
        public DssSigValue setS(ASN1Integer s)
        {
            if (s == null) throw new IllegalArgumentException("Valor nulo nao aceito em s");
            this.s = new ASN1Integer(s.getValue());
            return this;
        }

        /// <summary>
        /// Configura o campo <code>s</code> com o inteiro fornecido. Campo <code>s</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="s"> o inteiro contendo o valor a ser configurado em <code>s</code>.</param>
        /// <returns> this objeto.</returns>
        public DssSigValue setS(math.BigInteger s)
        {
            if ((object)s == null) throw new IllegalArgumentException("Valor nulo nao aceito em s");
            this.s = new ASN1Integer(s);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>s</code> com o inteiro fornecido. Campo <code>s</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="s"> o inteiro (com precisão dupla, 64 bits) contendo o valor a ser configurado em <code>s</code>.</param>
        /// <returns> this objeto.</returns>
        public DssSigValue setS(long s)
        {
            this.s = new ASN1Integer(s);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>s</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Caso se deseje manipular os componentes de <code>s</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of s</returns>
        public ASN1Integer getS()
        {
            return s;
        }





        /// <summary>
        /// Aceita um visitante passado.
        /// </summary>
        /// <param name="visitor">visitante que ira visitar.</param>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Algorithms88Visitor visitor)
        {
            // Dispatches to the visitor overload for DssSigValue.
            visitor.visit(this);
        }



    }



}
