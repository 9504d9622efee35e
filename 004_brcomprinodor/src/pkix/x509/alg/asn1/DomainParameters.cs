using System;

using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// O tipo DomainParameters.
    /// <code>
    ///  DomainParameters ::= SEQUENCE {
    ///          p       INTEGER, -- odd prime, p=j*q+1
    ///          g       INTEGER, -- generator, g
    ///          q       INTEGER, -- factor of p-1
    ///          j       INTEGER OPTIONAL, -- subgroup factor
    ///          validationParms  ValidationParms OPTIONAL
    ///  }
    /// </code>
    /// </summary>
    public partial class DomainParameters : ASN1Sequence
    {
        private ASN1Integer p;
        private ASN1Integer g;
        private ASN1Integer q;
        private ASN1Integer j;
        private ValidationParms validationParms;
        private static readonly ASN1Integer J_PROTO = new ASN1Integer();
        private static readonly ValidationParms VALIDATION_PARMS_PROTO = new ValidationParms();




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
            // Content size is the sum of the full encoded sizes of p, g, q and any optional fields
            // present; each is resized first so nested totals are current.
            int sum = 0;


            // p, g and q are mandatory; a missing one stops the size pass rather than yielding a
            // short length.
            if (p == null) throw new java.lang.RuntimeException("Campo p nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) p)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) p).get_Size();


            if (g == null) throw new java.lang.RuntimeException("Campo g nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) g)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) g).get_Size();


            if (q == null) throw new java.lang.RuntimeException("Campo q nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) q)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) q).get_Size();


            // j and validationParms are OPTIONAL and add nothing when absent.
            if (j != null)
            {
                ((br.com.prinodor.asn1.ASN1Object) j)._recalculateSize(encoder);
                sum += ((br.com.prinodor.asn1.ASN1Object) j).get_Size();
            }

            if (validationParms != null)
            {
                ((br.com.prinodor.asn1.ASN1Object) validationParms)._recalculateSize(encoder);
                sum += ((br.com.prinodor.asn1.ASN1Object) validationParms).get_Size();
            }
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
            // Encoding order p, g, q, j, validationParms matches the declared sequence and the
            // positional decoder below.
            if (p == null) throw new EncodingException("Campo p nao pode ser nulo");
            ((ASN1Object)p)._encode(encoder);


            if (g == null) throw new EncodingException("Campo g nao pode ser nulo");
            ((ASN1Object)g)._encode(encoder);


            if (q == null) throw new EncodingException("Campo q nao pode ser nulo");
            ((ASN1Object)q)._encode(encoder);


            if (j != null)
            {
                ((ASN1Object)j)._encode(encoder);
            }

            if (validationParms != null)
            {
                ((ASN1Object)validationParms)._encode(encoder);
            }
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
            // endPos is used only for a definite length; a negative length means indefinite form,
            // ended by the end-of-content tag.
            int endPos = decoder.getPosition() + length;


            if (p == null) p = new ASN1Integer();
            ((ASN1Object)p)._decode(decoder);


            if (g == null) g = new ASN1Integer();
            ((ASN1Object)g)._decode(decoder);


            if (q == null) q = new ASN1Integer();
            ((ASN1Object)q)._decode(decoder);


            // If the content ends right after q, both optional fields are absent.
            if (((length >= 0) && (decoder.getPosition() >= endPos)) || (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)))
            {
                j = null;
                validationParms = null;
            }
            else
            {
                // j and validationParms are both optional and follow q, so each is recognised by
                // its tag; a tag that is not j's leaves j null and is then tried as
                // validationParms.
                if (((ASN1Object)J_PROTO).hasTag(decoder.peekTag()))
                {
                    if (j == null) j = new ASN1Integer();
                    ((ASN1Object)j)._decode(decoder);
                }
                else
                {
                    j = null;
                }
                // The end test is repeated because decoding j may have consumed the rest of the
                // content.
                if (((length >= 0) && (decoder.getPosition() >= endPos)) || (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)))
                {
                    validationParms = null;
                }
                else if (((ASN1Object)VALIDATION_PARMS_PROTO).hasTag(decoder.peekTag()))
                {
                    if (validationParms == null) validationParms = new ValidationParms();
                    ((ASN1Object)validationParms)._decode(decoder);
                }
                else
                {
                    validationParms = null;
                }
            }
        }

        /// <summary>
        /// Retorna a representacao desta classe em string.
        /// 
        /// </summary>
        /// <param name="tab">uma string que contem os caracteres que identarao este objeto.</param>
        /// <param name="sb">o objeto string que guarda a representacao textual deste objeto.</param>
        public override void toString(string tab, StringBuffer sb)
        {
            // Null fields print as "null" so partially built parameters can still be shown.
            sb.append(tab + "[seq DomainParameters : \n");


            if (p != null)
            {
                sb.append(tab + "  p :");
                p.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   p : null\n");


            if (g != null)
            {
                sb.append(tab + "  g :");
                g.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   g : null\n");


            if (q != null)
            {
                sb.append(tab + "  q :");
                q.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   q : null\n");


            if (j != null)
            {
                sb.append(tab + "  j :");
                j.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   j : null\n");

            if (validationParms != null)
            {
                sb.append(tab + "  validationParms :");
                validationParms.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   validationParms : null\n");

        }



        /// <summary>
        /// Configura o campo <code>p</code> com o objeto fornecido. Campo <code>p</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="p"> o objeto a ser configurado em <code>p</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setP(ASN1Integer p)
        {
            // The value is copied into a new ASN1Integer, so the caller's object is not shared
            // with this sequence.
            if (p == null) throw new IllegalArgumentException("Valor nulo nao aceito em p");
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
        public DomainParameters setP(math.BigInteger p)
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
        public DomainParameters setP(long p)
        {
            // A long covers only 64-bit values; real primes need the BigInteger overload.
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
        /// Configura o campo <code>g</code> com o objeto fornecido. Campo <code>g</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="g"> o objeto a ser configurado em <code>g</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setG(ASN1Integer g)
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
        public DomainParameters setG(math.BigInteger g)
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
        public DomainParameters setG(long g)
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
        /// Configura o campo <code>q</code> com o objeto fornecido. Campo <code>q</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="q"> o objeto a ser configurado em <code>q</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setQ(ASN1Integer q)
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
        public DomainParameters setQ(math.BigInteger q)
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
        public DomainParameters setQ(long q)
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
        /// Configura o campo <code>j</code> com o objeto fornecido. Campo <code>j</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="j"> o objeto a ser configurado em <code>j</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setJ(ASN1Integer j)
        {
            // No null check here, unlike the mandatory setters; to clear j use removeJ.
            this.j = new ASN1Integer(j.getValue());
            return this;
        }

        /// <summary>
        /// Configura o campo <code>j</code> com o inteiro fornecido. Campo <code>j</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="j"> o inteiro contendo o valor a ser configurado em <code>j</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setJ(math.BigInteger j)
        {
            // A null BigInteger is not rejected here, unlike in setP.
            this.j = new ASN1Integer(j);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>j</code> com o inteiro fornecido. Campo <code>j</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="j"> o inteiro (com precisão dupla, 64 bits) contendo o valor a ser configurado em <code>j</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setJ(long j)
        {
            this.j = new ASN1Integer(j);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>j</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Integer" />.  		
        /// Caso se deseje manipular os componentes de <code>j</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of j</returns>
        public ASN1Integer getJ()
        {
            return j;
        }

        /// <summary>
        /// Averigua se o campo j foi configurado com um valor nao null.		
        /// </summary>
        /// <returns> <code>true</code> caso o campo <code>j</code> tenha sido configurado com algum valor.</returns>
        public bool hasJ()
        {
            return (j != null) ? (true) : (false);
        }

        /// <summary>
        /// Retira o valor configurado no campo j.		
        /// </summary>
        /// <returns> this</returns>
        public DomainParameters removeJ()
        {
            j = null;
            return this;
        }




        /// <summary>
        /// Configura o campo <code>validationParms</code> com o objeto fornecido. Campo <code>validationParms</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.ValidationParms" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="validationParms"> o objeto a ser configurado em <code>validationParms</code>.</param>
        /// <returns> this objeto.</returns>
        public DomainParameters setValidationParms(ValidationParms validationParms)
        {
            // Null is accepted and leaves validationParms out of the encoding, the same as
            // removeValidationParms.
            this.validationParms = validationParms;
            return this;
        }



        /// <summary>
        /// Recupera o valor do campo <code>validationParms</code> do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.ValidationParms" />.  		
        /// Caso se deseje manipular os componentes de <code>validationParms</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of validationParms</returns>
        public ValidationParms getValidationParms()
        {
            return validationParms;
        }

        /// <summary>
        /// Averigua se o campo validationParms foi configurado com um valor nao null.		
        /// </summary>
        /// <returns> <code>true</code> caso o campo <code>validationParms</code> tenha sido configurado com algum valor.</returns>
        public bool hasValidationParms()
        {
            return (validationParms != null) ? (true) : (false);
        }

        /// <summary>
        /// Retira o valor configurado no campo validationParms.		
        /// </summary>
        /// <returns> this</returns>
        public DomainParameters removeValidationParms()
        {
            validationParms = null;
            return this;
        }





        /// <summary>
        /// Aceita um visitante passado.
        /// </summary>
        /// <param name="visitor">visitante que ira visitar.</param>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Algorithms88Visitor visitor)
        {
            // Dispatches to the visitor overload for DomainParameters.
            visitor.visit(this);
        }


    }



}
