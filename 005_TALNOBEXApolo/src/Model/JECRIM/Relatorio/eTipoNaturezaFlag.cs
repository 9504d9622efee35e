/*
 * Declares two numbered lists, offence natures from 1 to 27 and drug types from 1 to 10, so
 * neither has a named member at 0.
 */
namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio
{
    public enum eTipoNaturezaFlag
    {
        ContravencaoCriançaAdolescente = 1,
        /// <summary>
        /// Implicit numbering continues from the explicit 1, so this member is 2; inserting a
        /// member above it shifts every later value.
        /// </summary>
        ContravencaoIdoso,
        Calunia,
        Difamacao,
        Injuria,
        ViolacaoDomicilio,
        Ameaca,
        ConstrangimentoIlegal,
        Dano,
        FurtoCoisaComum,
        Desacato,
        Desobediencia,
        Resistencia,
        AbusoAutoridade,
        PosseDrogasConsumoPessoal,
        CrimesTransito,
        LesaoCorporal,
        AbandonoIncapaz,
        OmissaoSocorro,
        Rixa,
        Embriaguez,
        ViasDeFato,
        PerturbacaoTranquilidade,
        PerturbacaoCerimonia,
        FalsaComunicacaoCrime,
        ExercicioArbitrarioPropriasRazoes,
        AtentadoOfensivoPudor,
    }

    public enum eTipoDrogaFlag
    {
        BebidasAlcoolicas = 1,
        TabacoCigarro = 2,
        Maconha = 3,
        Cocaina = 4,
        PastaBase = 5,
        Crack = 6,
        Lsd = 7,
        Ecstasy = 8,
        InalantesSolventes = 9,
        Outras = 10,
    }
}
