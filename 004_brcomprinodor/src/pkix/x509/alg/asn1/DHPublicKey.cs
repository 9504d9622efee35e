using com.ms.vjsharp.cor;
using java.lang;
using br.com.prinodor.asn1;


namespace br.com.prinodor.pkix.x509.alg.asn1
{
    /// <summary>
    /// O tipo DHPublicKey.
    /// <code>
    /// DHPublicKey ::= INTEGER
    /// </code>
    /// </summary>
    public class DHPublicKey : ASN1Integer
    {


        /// <summary>
        /// Construtor para os casos excepcionais onde é necessario apenas criar o objeto, sem inicialização.
        /// Para inicializar este objeto use o método <see cref="JavaDecl:br.com.prinodor.asn1.ASN1Object.decode(br.com.prinodor.asn1.ByteSource)" />.
        /// </summary>
        public DHPublicKey()
            : base()
        {


        }
        /// <summary>
        /// Construtor que inicializa o objeto com o valor fornecido.
        /// </summary>
        public DHPublicKey(long value)
            : base(value)
        {


        }
        /// <summary>
        /// Construtor que inicializa o objeto com o valor fornecido.
        /// </summary>
        public DHPublicKey(math.BigInteger value)
            : base(value)
        {


        }

        /// <summary>
        /// Aceita um visitante passado.
        /// </summary>
        /// <param name="visitor">visitante que ira visitar.</param>
        [JavaThrownExceptions("1;br/com/prinodor/asn1/VisitorException;")]
        public virtual void accept(PKIX1Algorithms88Visitor visitor)
        {
            // Dispatches to the visitor overload for DHPublicKey so visitors can tell it apart
            // from a plain INTEGER.
            visitor.visit(this);
        }



    }



}
