namespace TALNOBEX.Apolo.Lib.Helper
{
    /// <summary>
    /// The trailing comments show the text layout each style produces. Values are implicit from
    /// zero, so reordering changes the numbers.
    /// </summary>
    public enum ParteEstiloFormatacao
    {
        ComQualificacao,                // [polo] [nome], [qualificação],
        SemQualificacaoNovaLinha,       // [nome] 
                                        // [polo] 
                                        // [qualificação]
        SemQualificacaoComE,            // [nome] e [polo], [qualificação] 
        /// <summary>
        /// Same layout as SemQualificacaoComE, but only for the first party.
        /// </summary>
        SemQualificacaoComE_SomentePrimeira, 
                                        // [nome] e [polo] [qualificação] 
        DadosPessoais,                  // [nome], [nacionalidade(campo enum.Sexo.Masculino = "brasileiro(a)", enum.Sexo.Feminino = "brasileira(a)")] [est_civil] [profissão], portador da cedula de identidade [tipo_doc] (campo1: [num_doc1] [emissor1] [uf_emis1], campo2: [num_doc2] [emissor2] [uf_em2]) CPF: [num_cpf] [num_cpf2]
        /// <summary>
        /// The first comment line is the layout for two witnesses. The second is the layout for
        /// one.
        /// </summary>
        Testemunhas,                    // [nome1] e [nome2] brasileiros○, portadores da Cédula de Identidade RG. nos [tipo_doc1] nºs [num_doc1] [emissor1] [uf_emis1] e [tipo_doc2] nº [num_doc2] [emissor2] [uf_em2], respectivamente.
                                        // [nome1] brasileiro○(a), portador(a) da Cédula de Identidade RG. n.º [num_doc1] [emissor1] [uf_emis1]"
        DocumentosPessoais,             // ("número do rg" "órgão emissor do rg" "UF do rg" "número do cpf" "tipo do documento", sendo este último campo opcional)
        /// <summary>
        /// Same fields as DocumentosPessoais, led by the name.
        /// </summary>
        DocumentosPessoaisComNome,      // ("nome" "número do rg" "órgão emissor do rg" "UF do rg" "número do cpf" "tipo do documento", sendo este último campo opcional)
        DadosPessoaisComNomeEndereco,   // "nome" "endereço completo e número do imóvel" (campo tipedit do endereco)
        Enderecos,                      // "endereco" "municipio" "uf"
        EstabelecimentoPenal,           // "endereco" "municipio" "uf" "cep"
        /// <summary>
        /// Adds a second party to the first one.
        /// </summary>
        SemQualificacaoComE_PrimeiraMaisUma, 
                                        // [nome] e [parte P2] no DOC2 [FI] suprido no DOC3 [polo],[qualificação]
        SemQualificacaoComE_PrimeiraMaisUmaComAdv, 
                                        // [nome] e [parte P2] no DOC2 [parte P0 suprido no DOC3 [polo],[qualificação] e ADVOGADO(S): [advogado]
        ComQualificacaoComAdvogado,
        /// <summary>
        /// Same layout as DadosPessoais, kept as a separate value for notices.
        /// </summary>
        DadosPessoaisEdital,            // [nome], [nacionalidade(campo enum.Sexo.Masculino = "brasileiro(a)", enum.Sexo.Feminino = "brasileira(a)")] [est_civil] [profissão], portador da cedula de identidade [tipo_doc] (campo1: [num_doc1] [emissor1] [uf_emis1], campo2: [num_doc2] [emissor2] [uf_em2]) CPF: [num_cpf] [num_cpf2]
        /// <summary>
        /// Last member, so appending after it keeps the earlier values.
        /// </summary>
        ComQualificacaoFunajuris    // [nome] e [eventual tipo: reu preso] [nacionalidade] [estado civil] [profissão], [dados do documento] [estabelecimento penal] [advogado] [lotacao]
    }
}
