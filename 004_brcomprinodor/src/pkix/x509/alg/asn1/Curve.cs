using System;

using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;

namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// O tipo Curve.
    /// <code>
    /// Curve ::= SEQUENCE {
    ///          a                FieldElement,
    ///          b                FieldElement,
    ///          seed             CommomBitString OPTIONAL 
    /// }
    /// </code>
    /// </summary>
    public partial class Curve : ASN1Sequence
    {
        private FieldElement a;
        private FieldElement b;
        private CommomBitString seed;
        private static readonly CommomBitString SEED_PROTO = new CommomBitString();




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
            // The content size is the sum of each field's full encoded size, tag and length
            // included, so every field must be resized first or a stale nested size would leak
            // into this total.
            int sum = 0;


            // a is mandatory in the Curve sequence; a missing value stops the size pass instead of
            // producing a length that omits it.
            if (a == null) throw new java.lang.RuntimeException("Campo a nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) a)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) a).get_Size();


            if (b == null) throw new java.lang.RuntimeException("Campo b nao pode ser nulo");
            ((br.com.prinodor.asn1.ASN1Object) b)._recalculateSize(encoder);
            sum += ((br.com.prinodor.asn1.ASN1Object) b).get_Size();


            // seed is OPTIONAL, so when absent it contributes zero bytes and no tag at all.
            if (seed != null)
            {
                ((br.com.prinodor.asn1.ASN1Object) seed)._recalculateSize(encoder);
                sum += ((br.com.prinodor.asn1.ASN1Object) seed).get_Size();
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
            // Fields are written in declaration order a, b, seed; the decoder reads them back
            // positionally, so this order must not change.
            if (a == null) throw new EncodingException("Campo a nao pode ser nulo");
            ((ASN1Object)a)._encode(encoder);


            if (b == null) throw new EncodingException("Campo b nao pode ser nulo");
            ((ASN1Object)b)._encode(encoder);


            // An absent seed writes nothing, which the decoder detects by reaching the end of the
            // content.
            if (seed != null)
            {
                ((ASN1Object)seed)._encode(encoder);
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
            // endPos is only meaningful for a definite length; with an indefinite length
            // (negative) the end is found by the end-of-content tag instead.
            int endPos = decoder.getPosition() + length;


            // An existing field object is reused and overwritten; a new one is created only when
            // the field was never set.
            if (a == null) a = new FieldElement();
            ((ASN1Object)a)._decode(decoder);


            if (b == null) b = new FieldElement();
            ((ASN1Object)b)._decode(decoder);


            // seed is treated as absent when the definite-length content is exhausted or an
            // end-of-content tag follows b.
            if (((length >= 0) && (decoder.getPosition() >= endPos)) || (decoder.peekTag().Equals(ASN1Constants.END_OF_CONTENT_TAG)))
            {
                seed = null;
            }
            else if (((ASN1Object)SEED_PROTO).hasTag(decoder.peekTag()))
            {
                // seed is decoded only when the next tag matches SEED_PROTO; any other tag leaves
                // seed null and the element unread here.
                if (seed == null) seed = new CommomBitString();
                ((ASN1Object)seed)._decode(decoder);
            }
            else
            {
                seed = null;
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
            // Mandatory fields print as "null" rather than throwing, so this text form also works
            // on partially built objects.
            sb.append(tab + "[seq Curve : \n");


            if (a != null)
            {
                sb.append(tab + "  a :");
                ((ASN1OctetString) a).toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   a : null\n");


            if (b != null)
            {
                sb.append(tab + "  b :");
                ((ASN1OctetString) b).toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   b : null\n");


            if (seed != null)
            {
                sb.append(tab + "  seed :");
                seed.toString(tab + "  ", sb);
                sb.append('\n');
            }
            else sb.append(tab + "   seed : null\n");

        }



        /// <summary>
        /// Configura o campo <code>a</code> com o objeto fornecido. Campo <code>a</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="a"> o objeto a ser configurado em <code>a</code>.</param>
        /// <returns> this objeto.</returns>
        public Curve setA(FieldElement a)
        {
            // Null is rejected because a is mandatory; the given object is stored as-is, so later
            // changes to it show up here.
            if (a == null) throw new IllegalArgumentException("Valor nulo nao aceito em a");
            this.a = a;
            return this;
        }



        /// <summary>
        /// Configura o campo <code>a</code> com os bytes fornecidos. Campo <code>a</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="bytes">bytes a serem configurados em <code>a</code>.</param>
        /// <returns> this</returns>
        public Curve setA(sbyte[] bytes)
        {
            if (bytes == null) throw new IllegalArgumentException("Valor nulo nao aceito em a");
            // The bytes are wrapped in a new FieldElement, replacing any previous value.
            a = new FieldElement(bytes);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>a</code> com o valor representado pelo objeto fornecido. Campo <code>a</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// A tag do objeto passado eh ignorada. A construcao eh feita pelos bytes de conteudo do parametro.
        /// </summary>
        /// <param name="object">objeto contendo o valor a ser configurado em <code>a</code>.</param>
        /// <returns> this</returns>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public Curve setA(ASN1Object @object)
        {
            if (@object == null) throw new IllegalArgumentException("Valor nulo nao aceito em a");
            // Only the content bytes of the given object are used; its tag is dropped so a can
            // carry the FieldElement tag.
            a = new FieldElement(@object);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>a</code> com bytes a serem lidos do byteSource fornecido. Campo <code>a</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="byteSource">byteSource contendo o valor a ser configurado em <code>a</code>.</param>
        /// <returns> this</returns>
        public Curve setA(ByteSource byteSource)
        {
            if (byteSource == null) throw new IllegalArgumentException("Valor nulo nao aceito em a");
            a = new FieldElement(byteSource);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>a</code> do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Caso se deseje manipular os componentes de <code>a</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of a</returns>
        public FieldElement getA()
        {
            return a;
        }




        /// <summary>
        /// Configura o campo <code>b</code> com o objeto fornecido. Campo <code>b</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="b"> o objeto a ser configurado em <code>b</code>.</param>
        /// <returns> this objeto.</returns>
        public Curve setB(FieldElement b)
        {
            // Null is rejected because b is mandatory; the given object is stored by reference.
            if (b == null) throw new IllegalArgumentException("Valor nulo nao aceito em b");
            this.b = b;
            return this;
        }



        /// <summary>
        /// Configura o campo <code>b</code> com os bytes fornecidos. Campo <code>b</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="bytes">bytes a serem configurados em <code>b</code>.</param>
        /// <returns> this</returns>
        public Curve setB(sbyte[] bytes)
        {
            if (bytes == null) throw new IllegalArgumentException("Valor nulo nao aceito em b");
            b = new FieldElement(bytes);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>b</code> com o valor representado pelo objeto fornecido. Campo <code>b</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// A tag do objeto passado eh ignorada. A construcao eh feita pelos bytes de conteudo do parametro.
        /// </summary>
        /// <param name="object">objeto contendo o valor a ser configurado em <code>b</code>.</param>
        /// <returns> this</returns>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/EncodingException;")]
        public Curve setB(ASN1Object @object)
        {
            if (@object == null) throw new IllegalArgumentException("Valor nulo nao aceito em b");
            b = new FieldElement(@object);
            return this;
        }

        /// <summary>
        /// Configura o campo <code>b</code> com bytes a serem lidos do byteSource fornecido. Campo <code>b</code> é do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="byteSource">byteSource contendo o valor a ser configurado em <code>b</code>.</param>
        /// <returns> this</returns>
        public Curve setB(ByteSource byteSource)
        {
            if (byteSource == null) throw new IllegalArgumentException("Valor nulo nao aceito em b");
            b = new FieldElement(byteSource);
            return this;
        }

        /// <summary>
        /// Recupera o valor do campo <code>b</code> do tipo <see cref="JavaDecl:br.com.prinodor.pkix.x509.alg.asn1.FieldElement" />.  		
        /// Caso se deseje manipular os componentes de <code>b</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of b</returns>
        public FieldElement getB()
        {
            return b;
        }





        /// <summary>
        /// Configura o campo <code>seed</code> com o objeto fornecido. Campo <code>seed</code> é do tipo <see cref="JavaDecl:br.com.prinodor.asn1.CommomBitString" />.  		
        /// Os valores que nao forem aceitos
        /// e as excecoes geradas na configuracao dos campos serao tratadas por este metodo.
        /// </summary>
        /// <param name="seed"> o objeto a ser configurado em <code>seed</code>.</param>
        /// <returns> this objeto.</returns>
        public Curve setSeed(CommomBitString seed)
        {
            // Null is accepted here and has the same effect as removeSeed, leaving the field out
            // of the encoding.
            this.seed = seed;
            return this;
        }



        /// <summary>
        /// Recupera o valor do campo <code>seed</code> do tipo <see cref="JavaDecl:br.com.prinodor.asn1.CommomBitString" />.  		
        /// Caso se deseje manipular os componentes de <code>seed</code>, retira-se uma copia deste campo (atraves
        /// da chamada do metodo <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.copy" />, manipula-se e depois configura-se novamente. 
        /// </summary>
        /// <returns> the value of seed</returns>
        public CommomBitString getSeed()
        {
            return seed;
        }

        /// <summary>
        /// Averigua se o campo seed foi configurado com um valor nao null.		
        /// </summary>
        /// <returns> <code>true</code> caso o campo <code>seed</code> tenha sido configurado com algum valor.</returns>
        public bool hasSeed()
        {
            return (seed != null) ? (true) : (false);
        }

        /// <summary>
        /// Retira o valor configurado no campo seed.		
        /// </summary>
        /// <returns> this</returns>
        public Curve removeSeed()
        {
            seed = null;
            return this;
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
