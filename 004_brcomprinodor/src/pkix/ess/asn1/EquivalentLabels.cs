namespace br.com.prinodor.pkix.ess.asn1
{

using br.com.prinodor.asn1;

public partial class EquivalentLabels : ASN1SequenceOf {
    private static readonly br.com.prinodor.asn1.TagMap _map = new br.com.prinodor.asn1.TagMap();

    static EquivalentLabels()
    {
    	new ESSSecurityLabel()._fillTagMap(_map, 0);
    }


    public EquivalentLabels()
        : base(_map)
    {
    }
    /**
     * Getter para valores.
     *
     * @return Elemento na posicao pos da de valores.
     */
    public virtual ESSSecurityLabel  get (int  pos)
    {
        // The cast holds because add and insert accept only ESSSecurityLabel.
        return (ESSSecurityLabel)get_Object(pos);
    }
    /**
     * Setter para valores.
     *
     * @param value
     *  Elemento que deve ser adicionado ao final da lista de valores.
     *
     * @return Objeto corrente
     */
    public virtual EquivalentLabels  add (ESSSecurityLabel  value)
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
    public virtual EquivalentLabels insert(int pos, ESSSecurityLabel value)
    {
        // pos is passed straight to the base list, so its bounds are checked there.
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
    public virtual int indexOf(ESSSecurityLabel value)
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
    public virtual EquivalentLabels remove(ESSSecurityLabel  value)
    {
        // Value removal and indexOf share the base list's matching rule.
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
    public virtual EquivalentLabels remove(int pos)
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
