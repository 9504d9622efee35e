using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// O tipo DssParms.
    /// <code>
    /// DssParms ::= SEQUENCE {
    ///      p INTEGER,
    ///      q INTEGER,
    ///      g INTEGER
    /// }
    /// </code>
    /// </summary>
    public partial class DssParms : ASN1Sequence
    {
        private ASN1Integer p;
        private ASN1Integer q;
        private ASN1Integer g;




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
            // All three fields are mandatory; the total is the sum of their full encoded sizes
            // after each has been resized.
            int sum = 0;


            if (p == null) throw new java.lang.RuntimeException("Campo p nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) p)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) p).get_Size();


            if (q == null) throw new java.lang.RuntimeException("Campo q nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) q)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) q).get_Size();


            if (g == null) throw new java.lang.RuntimeException("Campo g nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) g)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) g).get_Size();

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
            // The order here is p, q, g, unlike DomainParameters which uses p, g, q; the decoder
            // depends on this order.
            if (p == null) throw new EncodingException("Campo p nao pode ser nulo");
            ((ASN1Object)p)._encode(encoder);


            if (q == null) throw new EncodingException("Campo q nao pode ser nulo");
            ((ASN1Object)q)._encode(encoder);


            if (g == null) throw new EncodingException("Campo g nao pode ser nulo");
            ((ASN1Object)g)._encode(encoder);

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


            // No optional fields, so the three integers are read positionally and length is not
            // needed.
            if (p == null) p = new ASN1Integer();
            ((ASN1Object)p)._decode(decoder);


            if (q == null) q = new ASN1Integer();
            ((ASN1Object)q)._decode(decoder);


            if (g == null) g = new ASN1Integer();
            ((ASN1Object)g)._decode(decoder);

        }

        /// <summary>
        /// Retorna a representacao desta classe em string.
        /// 
        /// </summary>
        /// <param name="tab">uma string que contem os caracteres que identarao este objeto.</param>
        /// <param name="sb">o objeto string que guarda a representacao textual deste objeto.</param>
        public override void toString(string tab, StringBuffer sb)
        {
            // Null fields print as "null" rather than throwing.
            sb.append(tab + "[seq DssParms : \n");


            if (p != null)
            {
                sb.append(tab + "  p :");
                p.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   p : null\n");


            if (q != null)
            {
                sb.append(tab + "  q :");
                q.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   q : null\n");


            if (g != null)
            {
                sb.append(tab + "  g :");
                g.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   g : null\n");
        }



        /// <summary>
        /// Configura o campo <code>p</code> com o objeto fornecido. Campo <code>p</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="p"> o objeto a ser configurado em <code>p</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setP(ASN1Integer p)
        {
            if (p == null) throw new IllegalArgumentException("Valor nulo nao aceito em p");
            // A new ASN1Integer is built from the value so the caller's object stays independent.
            this.p = new ASN1Integer(p.getValue());
            return this;
        }

        /// <summary>
        /// Configura o campo <code>p</code> com o inteiro fornecido. Campo <code>p</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="p"> o inteiro contendo o valor a ser configurado em <code>p</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setP(math.BigInteger p)
        {
            if ((object)p == null) throw new IllegalArgumentException("Valor nulo nao aceito em p");
            this.p = new ASN1Integer(p);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>p</code> com o inteiro fornecido. Campo <code>p</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="p"> o inteiro (com precisão dupla, 64 bits) contendo o valor a ser configurado em <code>p</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setP(long p)
        {
            // A long limits the value to 64 bits; real parameters need the BigInteger overload.
            this.p = new ASN1Integer(p);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>p</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Caso se deseje manipular os componentes de <code>p</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of p</returns>
        public ASN1Integer getP()
        {
            return p;
        }



        /// <summary>
        /// Configura o campo <code>q</code> com o objeto fornecido. Campo <code>q</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="q"> o objeto a ser configurado em <code>q</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setQ(ASN1Integer q)
        {
            if (q == null) throw new IllegalArgumentException("Valor nulo nao aceito em q");
            this.q = new ASN1Integer(q.getValue());
            return this;
        }

        /// <summary>
        /// Configura o campo <code>q</code> com o inteiro fornecido. Campo <code>q</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="q"> o inteiro contendo o valor a ser configurado em <code>q</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setQ(math.BigInteger q)
        {
            if ((object)q == null) throw new IllegalArgumentException("Valor nulo nao aceito em q");
            this.q = new ASN1Integer(q);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>q</code> com o inteiro fornecido. Campo <code>q</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="q"> o inteiro (com precisão dupla, 64 bits) contendo o valor a ser configurado em <code>q</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setQ(long q)
        {
            this.q = new ASN1Integer(q);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>q</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Caso se deseje manipular os componentes de <code>q</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of q</returns>
        public ASN1Integer getQ()
        {
            return q;
        }



        /// <summary>
        /// Configura o campo <code>g</code> com o objeto fornecido. Campo <code>g</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="g"> o objeto a ser configurado em <code>g</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setG(ASN1Integer g)
        {
            if (g == null) throw new IllegalArgumentException("Valor nulo nao aceito em g");
            this.g = new ASN1Integer(g.getValue());
            return this;
        }

        /// <summary>
        /// Configura o campo <code>g</code> com o inteiro fornecido. Campo <code>g</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="g"> o inteiro contendo o valor a ser configurado em <code>g</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setG(math.BigInteger g)
        {
            if ((object)g == null) throw new IllegalArgumentException("Valor nulo nao aceito em g");
            this.g = new ASN1Integer(g);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>g</code> com o inteiro fornecido. Campo <code>g</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="g"> o inteiro (com precisão dupla, 64 bits) contendo o valor a ser configurado em <code>g</code>.</param>
        /// <returns> this objeto.</returns>
        public DssParms setG(long g)
        {
            this.g = new ASN1Integer(g);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>g</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Caso se deseje manipular os componentes de <code>g</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of g</returns>
        public ASN1Integer getG()
        {
            return g;
        }





        /// <summary>
        /// Aceita um visitante passado.
        /// </summary>
        /// <param name="visitor">visitante que ira visitar.</param>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Algorithms88Visitor visitor)
        {
            visitor.visit(this);
        }



    }



}
