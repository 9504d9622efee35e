/*
 * Turns a stored initial JECRIM interview into display text for a report, by extending
 * JecrimEntrevistaInicial with read-only string properties. Numeric codes on the interview and its
 * linked sections become Portuguese labels through the private Filtro helpers. Multi-choice
 * answers are flattened by joining the Nome of each linked lookup row with ", ". Each value is
 * recomputed on every read from the inherited navigation properties, so the sections a property
 * touches must be set before it is read. The drug-use properties pick one row per drug code and
 * pass its age-range or frequency code to a shared helper.
 */
using System.Linq;

namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio
{
    /// <summary>
    /// Adds only computed getters (plus _CorRacaID), so a report can bind to ready-made strings
    /// while the interview data stays in the inherited members.
    /// </summary>
    public class RelatorioJecrimEntrevista : JecrimEntrevistaInicial
    {
        /// <summary>
        /// Labels every selected nature of the offence, in list order, using the fixed code table
        /// in FiltroNatureza.
        /// </summary>
        public string Naturezas
        {
            get
            {
                return FiltroNatureza(this.JecrimEntrevistaInicial_VlNatureza);
            }
        }
        /// <summary>
        /// Reads JecrimIdentificacao on each call, so that section must be set or the getter
        /// throws.
        /// </summary>
        public string OrientacaoSexual
        {
            get
            {
                // Code 5 has no fixed label: the free-text OrientacaoSexualOutros is shown
                // instead, even when it is null or empty.
                if (JecrimIdentificacao.OrientacaoSexualID == 5)
                    return JecrimIdentificacao.OrientacaoSexualOutros;

                // Codes 1 to 4 map to fixed labels; null or any other code gives "".
                return FiltroOrientacaoSexual(this.JecrimIdentificacao.OrientacaoSexualID);
            }
        }

        /// <summary>
        /// Builds the text by appending one fixed label per item, each followed by ", ", so the
        /// result keeps a trailing separator. For example, IDs 3 then 7 give "Calúnia, Ameaça, ".
        /// An empty list gives "". An ID outside 1 to 27 adds nothing, and a repeated ID adds its
        /// label again.
        /// </summary>
        private string FiltroNatureza(System.Collections.Generic.List<JecrimEntrevistaInicial_VlNatureza> JecrimEntrevistaInicial_VlNatureza)
        {
            // The string is rebuilt on every append; the list is expected to be short.
            string _enumeradorString = "";

            foreach (var Natureza in JecrimEntrevistaInicial_VlNatureza)
            {
                if (Natureza.NaturezaID == 1)
                    _enumeradorString = _enumeradorString + "Contravenção contra Criança / Adolescente, ";
                else if (Natureza.NaturezaID == 2)
                    _enumeradorString = _enumeradorString + "Contravenção contra Idoso, ";
                else if (Natureza.NaturezaID == 3)
                    _enumeradorString = _enumeradorString + "Calúnia, ";
                else if (Natureza.NaturezaID == 4)
                    _enumeradorString = _enumeradorString + "Difamação, ";
                else if (Natureza.NaturezaID == 5)
                    _enumeradorString = _enumeradorString + "Injúria, ";
                else if (Natureza.NaturezaID == 6)
                    _enumeradorString = _enumeradorString + "Violação de domicílio, ";
                else if (Natureza.NaturezaID == 7)
                    _enumeradorString = _enumeradorString + "Ameaça, ";
                else if (Natureza.NaturezaID == 8)
                    _enumeradorString = _enumeradorString + "Constrangimento ilegal, ";
                else if (Natureza.NaturezaID == 9)
                    _enumeradorString = _enumeradorString + "Dano, ";
                else if (Natureza.NaturezaID == 10)
                    _enumeradorString = _enumeradorString + "Furto de coisa comum, ";
                else if (Natureza.NaturezaID == 11)
                    _enumeradorString = _enumeradorString + "Desacato, ";
                else if (Natureza.NaturezaID == 12)
                    _enumeradorString = _enumeradorString + "Desobediência, ";
                else if (Natureza.NaturezaID == 13)
                    _enumeradorString = _enumeradorString + "Resistência, ";
                else if (Natureza.NaturezaID == 14)
                    _enumeradorString = _enumeradorString + "Abuso de Autoridade, ";
                else if (Natureza.NaturezaID == 15)
                    _enumeradorString = _enumeradorString + "Art. 28 da Lei 11.343 / 06 - Posse de Drogas para Consumo Pessoal, ";
                else if (Natureza.NaturezaID == 16)
                    _enumeradorString = _enumeradorString + "Crimes de Trânsito, ";
                else if (Natureza.NaturezaID == 17)
                    _enumeradorString = _enumeradorString + "Lesão Corporal, ";
                else if (Natureza.NaturezaID == 18)
                    _enumeradorString = _enumeradorString + "Abandono de incapaz, ";
                else if (Natureza.NaturezaID == 19)
                    _enumeradorString = _enumeradorString + "Omissão de socorro, ";
                else if (Natureza.NaturezaID == 20)
                    _enumeradorString = _enumeradorString + "Rixa, ";
                else if (Natureza.NaturezaID == 21)
                    _enumeradorString = _enumeradorString + "Embriaguez, ";
                else if (Natureza.NaturezaID == 22)
                    _enumeradorString = _enumeradorString + "Vias de Fato, ";
                else if (Natureza.NaturezaID == 23)
                    _enumeradorString = _enumeradorString + "Perturbação de Tranquilidade, ";
                else if (Natureza.NaturezaID == 24)
                    _enumeradorString = _enumeradorString + "Perturbação Cerimonia, ";
                else if (Natureza.NaturezaID == 25)
                    _enumeradorString = _enumeradorString + "Falsa Comunicação de Crime, ";
                else if (Natureza.NaturezaID == 26)
                    _enumeradorString = _enumeradorString + "Exercício Arbitrário das Próprias Razões, ";
                else if (Natureza.NaturezaID == 27)
                    _enumeradorString = _enumeradorString + "Atentado Ofensivo ao Pudor, ";
            }
            // Returned as built, with no trimming of the final ", ".
            return _enumeradorString;
        }

        /// <summary>
        /// Takes a nullable code; comparing a null int? with a number is false in C#, so null falls
        /// through every branch to "".
        /// </summary>
        private string FiltroOrientacaoSexual(int? orientacaoSexualID)
        {
            if (orientacaoSexualID == 1)
                return "Heterossexual";
            else if (orientacaoSexualID == 2)
                return "Homossexual";
            else if (orientacaoSexualID == 3)
                return "Bissexual";
            else if (orientacaoSexualID == 4)
                return "Transexual";
            return "";
        }

        /// <summary>
        /// Backing code for CorRaca; nothing in this file sets it, so whoever fills the report must
        /// assign it.
        /// </summary>
        public int? _CorRacaID { get; set; }

        /// <summary>
        /// Maps _CorRacaID to a label: null gives "", codes 1 to 4 have their own labels, and every
        /// other non-null value takes the final branch.
        /// </summary>
        public string CorRaca
        {
            get
            {
                if (_CorRacaID == null)
                    return "";
                else if (_CorRacaID == 1)
                    return "Branca";
                else if (_CorRacaID == 2)
                    return "Preta";
                else if (_CorRacaID == 3)
                    return "Parda";
                else if (_CorRacaID == 4)
                    return "Amarela";
                else
                    return "Indígena";
            }
            set
            {
                // The label follows _CorRacaID, so an assigned label is not kept.
            }
        }

        /// <summary>
        /// Turns the nullable flag into three outcomes: null gives "", true gives "Sim", and false
        /// gives "Não".
        /// </summary>
        public string ExperimentouDroga
        {
            get
            {
                // JecrimDadosComportamentaisEDeSaude is dereferenced directly, so it must be set.
                if (this.JecrimDadosComportamentaisEDeSaude.ExperimentouDroga == null)
                    return "";
                else if (this.JecrimDadosComportamentaisEDeSaude.ExperimentouDroga == true)
                    return "Sim";

                return "Não";
            }
        }

        /// <summary>
        /// Joins the Nome of each linked reason with ", ". Unlike FiltroNatureza there is no
        /// trailing separator, and an empty collection gives "". Each link's
        /// JecrimVlMotivoParouEstudar must be set.
        /// </summary>
        public string MotivoQueParouDeEstudar
        {
            get
            {
                return string.Join(", ", JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlMotivoParouEstudar.Select(e => e.JecrimVlMotivoParouEstudar.Nome).ToArray());
            }
        }
        /// <summary>
        /// Lists the benefit names from the respondent's own benefit links, joined with ", ".
        /// </summary>
        public string TipoBeneficioPensao
        {
            get
            {
                return string.Join(", ", JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_Beneficio.Select(e => e.JecrimVlBeneficio.Nome).ToArray());
            }
        }

        /// <summary>
        /// Uses the same lookup type as TipoBeneficioPensao, but reads the family-benefit links.
        /// </summary>
        public string AlguemNaFamiliaRecebeBeneficioPensao
        {
            get
            {
                return string.Join(", ", JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_FamiliaBeneficio.Select(e => e.JecrimVlBeneficio.Nome).ToArray());
            }
        }

        /// <summary>
        /// Lists the household members from the linked lookup rows, joined with ", ", in collection
        /// order.
        /// </summary>
        public string ComQuemMora
        {
            get
            {
                return string.Join(", ", JecrimDadosSocioEconomicosECulturais.JecrimDadosSocioEconomicosECulturais_VlComQuemMora.Select(e => e.JecrimVlComQuemMora.Nome).ToArray());
            }
        }

        /// <summary>
        /// Picks the first history row with DrogaID 1 and turns its age-range code into text. If no
        /// row has that code, FirstOrDefault gives null rather than "". If a row exists with an
        /// unknown or null range, the result is "". Any later row with the same DrogaID is ignored.
        /// </summary>
        public string Hist_BebidaAlcoolica
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 1).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same lookup as Hist_BebidaAlcoolica, but for DrogaID 2.
        /// </summary>
        public string Hist_Tabaco
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 2).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 3.
        /// </summary>
        public string Hist_Maconha
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 3).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 4.
        /// </summary>
        public string Hist_Cocaina
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 4).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 5.
        /// </summary>
        public string Hist_PastaBase
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 5).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 6.
        /// </summary>
        public string Hist_Crack
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 6).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 7.
        /// </summary>
        public string Hist_Lsd
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 7).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 8.
        /// </summary>
        public string Hist_Ectasy
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 8).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 9.
        /// </summary>
        public string Hist_InalanteSolvente
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 9).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// DrogaID 10 covers the remaining drugs; it returns only the age range, not the name of
        /// the drug.
        /// </summary>
        public string Hist_Outras
        {
            get
            {
                return this.JecrimHistoricoUsoDrogas.JecrimHistoricoUsoDrogas_Droga.Where(x => x.DrogaID == 10).Select(x => FiltroHistoricoUsoDrogas(x.FaixaIdadeID)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Maps age-range codes 1 to 4 to fixed labels. The default of 0 only applies when the
        /// argument is omitted; every caller passes FaixaIdadeID, so a null code reaches here and,
        /// like 0, gives "".
        /// </summary>
        private string FiltroHistoricoUsoDrogas(int? faixaIdade = 0)
        {
            if (faixaIdade == 1)
            {
                return "De 08 a 10 anos";
            }
            else if (faixaIdade == 2)
            {
                return "De 11 a 14 anos";
            }
            else if (faixaIdade == 3)
            {
                return "De 15 a 18 anos";
            }
            else if (faixaIdade == 4)
            {
                return "Mais de 19 anos";
            }
            return "";
        }

        /// <summary>
        /// Reads the current-use section (JecrimDadosUsoDrogas), not the history section, and maps
        /// the first row for DrogaID 1 through FiltroDadosUsoDrogas. No matching row gives null; an
        /// unknown frequency gives "".
        /// </summary>
        public string Dados_BebidaAlcoolica
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 1).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same lookup as Dados_BebidaAlcoolica, for DrogaID 2.
        /// </summary>
        public string Dados_Tabaco
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 2).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 3.
        /// </summary>
        public string Dados_Maconha
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 3).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 4.
        /// </summary>
        public string Dados_Cocaina
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 4).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 5.
        /// </summary>
        public string Dados_PastaBase
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 5).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 6.
        /// </summary>
        public string Dados_Crack
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 6).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 9; the codes match the ones used by the Hist_ properties.
        /// </summary>
        public string Dados_InalanteSolvente
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 9).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }
        /// <summary>
        /// Same pattern, DrogaID 10.
        /// </summary>
        public string Dados_Outras
        {
            get
            {
                return this.JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_Droga.Where(x => x.DrogaID == 10).Select(x => FiltroDadosUsoDrogas(x.FrequenciaUsoDrogaID)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Maps frequency codes 1 to 7 to fixed labels, with 7 reading "Outros"; null, 0 or any
        /// other code gives "".
        /// </summary>
        private string FiltroDadosUsoDrogas(int? frequenciaUsoDrogaID = 0)
        {
            if (frequenciaUsoDrogaID == 1)
            {
                return "Uso diário";
            }
            else if (frequenciaUsoDrogaID == 2)
            {
                return "1 a 2 vezes por semana";
            }
            else if (frequenciaUsoDrogaID == 3)
            {
                return "3 a 4 vezes por semana";
            }
            else if (frequenciaUsoDrogaID == 4)
            {
                return "5 vezes por semana";
            }
            else if (frequenciaUsoDrogaID == 5)
            {
                return "1 vez por quinzena";
            }
            else if (frequenciaUsoDrogaID == 6)
            {
                return "1 vez por mês";
            }
            else if (frequenciaUsoDrogaID == 7)
            {
                return "Outros";
            }
            return "";
        }

        /// <summary>
        /// Joins the Nome of each person recorded as knowing about the drug use, using the same ",
        /// " format as the other list properties.
        /// </summary>
        public string AlguemSabeSobreUsoDrogas
        {
            get
            {
                return string.Join(", ", JecrimDadosUsoDrogas.JecrimDadosUsoDrogas_AlguemSabeSobre.Select(e => e.JecrimVlAlguemSabeSobreUsoDrogasQuem.Nome).ToArray());
            }
        }
        /// <summary>
        /// Reads the health-history section and lists the health consequences recorded for drug
        /// use.
        /// </summary>
        public string ConsequenciasUsoDrogas
        {
            get
            {
                return string.Join(", ", JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_DrogaConsequenciaSaude.Select(e => e.JecrimVlDrogaConsequenciaSaude.Nome).ToArray());
            }
        }
        /// <summary>
        /// Comes from the same health-history section as ConsequenciasUsoDrogas, but lists
        /// treatment modalities.
        /// </summary>
        public string Modalidades
        {
            get
            {
                return string.Join(", ", JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoModalidade.Select(e => e.JecrimVlTratamentoModalidade.Nome).ToArray());
            }
        }
        /// <summary>
        /// Lists treatment forms, a separate link collection from Modalidades within the same
        /// section.
        /// </summary>
        public string FormasDeTratamento
        {
            get
            {
                return string.Join(", ", JecrimDadosSaudeHistoricoUso.JecrimDadosSaudeHistoricoUso_TratamentoForma.Select(e => e.JecrimVlTratamentoForma.Nome).ToArray());
            }
        }
        /// <summary>
        /// Reads the interpersonal section; each link's lookup row must be set or the projection
        /// throws.
        /// </summary>
        public string ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar
        {
            get
            {
                return string.Join(", ", JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_ConsumoDrogasTrouxeConsequenciaRelacaoFamiliar.Select(e => e.JecrimVlConsumoDrogasTrouxeConsequenciaRelacaoFamiliar.Nome).ToArray());
            }
        }
        /// <summary>
        /// Same join over the social-life impact links of the interpersonal section.
        /// </summary>
        public string HouveImpactoUsoDrogasVidaSocial
        {
            get
            {
                return string.Join(", ", JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaSocial.Select(e => e.JecrimVlHouveImpactoUsoDrogasVidaSocial.Nome).ToArray());
            }
        }
        /// <summary>
        /// Same join over the financial impact links.
        /// </summary>
        public string HouveImpactoUsoDrogasVidaFinanceira
        {
            get
            {
                return string.Join(", ", JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_HouveImpactoUsoDrogasVidaFinanceira.Select(e => e.JecrimVlHouveImpactoUsoDrogasVidaFinanceira.Nome).ToArray());
            }
        }

        /// <summary>
        /// Lists the kinds of violence suffered, joined with ", ".
        /// </summary>
        public string VitimaDeViolenciaTipo
        {
            get
            {
                return string.Join(", ", JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_VitimaDeViolenciaTipo.Select(e => e.JecrimVlVitimaDeViolenciaTipo.Nome).ToArray());
            }
        }

        /// <summary>
        /// Unlike the other list properties, this projects the lookup's Natureza member rather than
        /// Nome.
        /// </summary>
        public string NaturezaProblemaJustica
        {
            get
            {
                return string.Join(", ", JecrimRelacionamentoInterpessoal.JecrimRelacionamentoInterpessoal_NaturezaProblemaJustica.Select(e => e.JecrimVlNaturezaProblemaJustica.Natureza).ToArray());
            }
        }

        /// <summary>
        /// Reads JecrimCondutaAdotada and lists the chosen referrals in collection order, joined
        /// with ", ".
        /// </summary>
        public string Encaminhamentos
        {
            get
            {
                return string.Join(", ", JecrimCondutaAdotada.JecrimCondutaAdotada_Encaminhamentos.Select(e => e.JecrimVlEncaminhamentos.Nome).ToArray());
            }
        }
    }
}
