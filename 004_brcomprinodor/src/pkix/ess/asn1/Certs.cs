namespace br.com.prinodor.pkix.ess.asn1
{

using br.com.prinodor.asn1;

public partial class Certs : ASN1SequenceOf {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

    static Certs()
    {
    	new ESSCertID()._fillTagMap(_map, 0);
    }


    public Certs()
        : base(_map)
    {
    }
    /**
     * Getter para valores.
     *
     * @return Elemento na posicao pos da de valores.
     */
    public virtual ESSCertID  get (int  pos)
    {
        // The cast assumes every element is an ESSCertID, which add and insert keep true through
        // their typed parameters.
        return (ESSCertID)get_Object(pos);
    }
    /**
     * Setter para valores.
     *
     * @param value
     *  Elemento que deve ser adicionado ao final da lista de valores.
     *
     * @return Objeto corrente
     */
    public virtual Certs  add (ESSCertID  value)
    {
        add_Object(value);
        return this;
    }
    /**
     * Setter para valores.
     *
     * @param pos
     *  Posicao onde adicionar o elemento na lista de valores.
     *
     * @param value
     *  Elemento que deve ser adicionado na lista de valores.
     *
     * @return Objeto corrente
     */
    public virtual Certs insert(int pos, ESSCertID value)
    {
        // pos is passed straight to the base list, so its bounds are checked there, not here.
        insert_Object(pos, value);
        return this;
    }

    /**
     * Getter para valores indexOf.
     *
     * @param  value
     *   Valor do elemento desejado.
     *
     * @return
     *   Retorna a posicao na lista do elemento requisitado.
     */
    public virtual int indexOf(ESSCertID value)
    {
        return indexOf_Object(value);
    }

    /**
     * Remove elemento valores.
     *
     * @param value
     *   Elemento que sera removido da lista de valores.
     *
     * @return
     *  Objeto corrente
     */
    public virtual Certs remove(ESSCertID  value)
    {
        // Removal by value depends on how the base list matches elements; indexOf uses the same
        // rule.
        remove_Object(value);
        return this;
    }

    /**
     * Remove elemento valores na posicao pos.
     *
     * @param  pos
     *   posicao da lista de valores que sera excluida.
     *
     * @return
     *  Objeto corrente
     */
    public virtual Certs remove(int pos)
    {
        remove_Object(pos);
        return this;
    }

    public virtual void accept(ExtendedSecurityServicesVisitor  visitor)
    {
        visitor.visit(this);
    }
}
}
