/*
 * Fills the placeholder keys of an Expedidor's document with data from its Processo: identifiers,
 * dates, parties grouped by role, the CDA list, the judge and the lotação. Every value is written
 * through DocumentoHelper.Atualiza under a key name. The judge and _lotacao_ keys are written more
 * than once, so the order of the writes matters: the signing judge and the case's own lotação are
 * written after the defaults. GetJuiz picks a judge from the active judges of the lotação's
 * substitution key for today's date.
 */
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using System.Linq;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    class ProcessoHelper
    {
        /// <summary>
        /// Dereferences Processo and TipoProcesso before any null check, so both must be set.
        /// Formulario may be null. Later the method also reads ParteProcesso, EDocumento and
        /// CodigoJuiz from the same Expedidor.
        /// </summary>
        internal static void AtualizaVariaveisProcesso(Expedidor bOExpedidor)
        {
            Processo processo = bOExpedidor.Processo;
            string tipo_Processo = bOExpedidor.TipoProcesso.Tipo_processo;

            // Both flags stay false without a Formulario. circunstanciaPessoa is true only for a
            // secret (Segredo) case printed on an Edital form. These flags are passed to most of
            // the party formatting calls below.
            bool abreviarNomeMenorIdade = false;
            bool circunstanciaPessoa = false;
            if (bOExpedidor.Formulario != null)
            {
                abreviarNomeMenorIdade = bOExpedidor.Formulario.AbreviarNomeMenorIdade;
                circunstanciaPessoa = bOExpedidor.Processo.Segredo && bOExpedidor.TipoFormulario == TipoFormulario.Edital;
            }

            DocumentoHelper.Atualiza(bOExpedidor, "_Especie_", tipo_Processo, false);
            string format = "Código: {0} - Número Único: {1}";
            // Concatenating with "" turns a null NumeroUnico into empty text, so Protocolo 123
            // with no number gives "Código: 123 - Número Único: ".
            string processoNumero = string.Format(format, processo.Protocolo.ToString(), processo.NumeroUnico + "");
            DocumentoHelper.Atualiza(bOExpedidor, "_Processo_", processoNumero, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_numeroUnico_", processo.NumeroUnico + "", false);
            DocumentoHelper.Atualiza(bOExpedidor, "_protocolo_", processo.Protocolo.ToString(), false);
            // "C" formats with the current culture's currency, and only the "R$" symbol is
            // stripped. Under pt-BR, 1500.5 becomes "1.500,50".
            DocumentoHelper.Atualiza(bOExpedidor, "_valorCausa_", processo.Valor_causa.ToString("C").Replace("R$", "").Trim(), false);
            // Only the Criminal jurisdiction code maps to "Crime"; every other Cod_tipo_feito
            // value gives "Cível".
            DocumentoHelper.Atualiza(bOExpedidor, "_tipoF_", processo.Cod_tipo_feito == (int)BizApolo.Tipo_de_Jurisdicao.Criminal ? "Crime" : "Cível", false);
            DocumentoHelper.Atualiza(bOExpedidor, "_classeCNJ_", bOExpedidor.TipoProcesso.ClasseCNJ);
            #region
            // The city is cached on ApoloApp after the first load from the parameters, so later
            // calls skip the lookup.
            if (string.IsNullOrEmpty(ApoloApp.Cidade))
            {
                ApoloApp.Cidade = BizPadroes.GetParametros().Cidade;
            }
            DocumentoHelper.Atualiza(bOExpedidor, "_cidadeComarca_", "COMARCA " + ApoloApp.Cidade.ToUpper());
            #endregion
            if (processo.Data_receb_denuncia != null)
            {
                DocumentoHelper.Atualiza(bOExpedidor, "_dataDenuncia_", ((System.DateTime)(processo.Data_receb_denuncia)).ToString("dd/MM/yyyy"));
            }

            // The year is appended only when present, so 45 with year 2019 gives "45/2019" and 45
            // alone gives "45". The key is left unset when there is no inquérito number.
            if (processo.Numero_inquerito != null)
            {
                string numeroInquerito = processo.Numero_inquerito.ToString();
                string anoInquerito = "";
                if (processo.Ano_inquerito != null)
                {
                    anoInquerito = "/" + processo.Ano_inquerito.ToString();
                }
                numeroInquerito += anoInquerito;
                DocumentoHelper.Atualiza(bOExpedidor, "_numeroInquerito_", numeroInquerito);
            }

            if (processo.Data_distrib_inquerito != null)
            {
                DocumentoHelper.Atualiza(bOExpedidor, "_dataInquerito_", ((System.DateTime)(processo.Data_distrib_inquerito)).ToString("dd/MM/yyyy"));
            }



            if (!string.IsNullOrEmpty(processo.Cod_lotacao))
            {
                var lotacao = TALNOBEX.Apolo.Core.Biz.BizPadroes.GetLotacaoByCodigo(processo.Cod_lotacao).Lotacao1;
            }

            // _dataProtocolo_ prefers Data_protocolo and falls back to Data_Distribuicao. With
            // neither set, the key is not written. The value goes through ToString and then Parse
            // in the current culture before it is reformatted as dd/MM/yyyy.
            if (processo.Data_protocolo != null)
            {
                DocumentoHelper.Atualiza(bOExpedidor, "_dataProtocolo_", System.DateTime.Parse(processo.Data_protocolo.ToString()).ToString("dd/MM/yyyy"));
            }
            else if (processo.Data_Distribuicao != null)
            {
                DocumentoHelper.Atualiza(bOExpedidor, "_dataProtocolo_", System.DateTime.Parse(processo.Data_Distribuicao.ToString()).ToString("dd/MM/yyyy"));
            }
            // Parties are selected by CodGrupoParte: 1 for the active pole, 2 for the passive pole
            // and 7 for victims. _criancaAdolescente_ instead takes the parties whose IDTipoParte
            // is 88. Each group is formatted in several styles, one per key.
            string poloAtivo = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 1).ToList(), ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUma, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            string poloAtivoCNMA = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.IDTipoParte == 88).ToList(), ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUma, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            string poloAtivoADVCLOTE = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 1).ToList(), ParteEstiloFormatacao.ComQualificacao, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            string poloAtivoADV = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 1).ToList(), ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUmaComAdv, true, abreviarNomeMenorIdade, circunstanciaPessoa);

            DocumentoHelper.Atualiza(bOExpedidor, "_poloAtivo_", poloAtivo, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_criancaAdolescente_", poloAtivoCNMA, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloAtivoAdv_", poloAtivoADV, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloAtivoCQ_", poloAtivoADVCLOTE, false);

            // Unlike the other party keys, the CQADV variants pass false for the last three
            // arguments, so the form's abbreviation and secrecy flags do not apply to them.
            string poloAtivoADVCLOTE1 = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 1).ToList(), ParteEstiloFormatacao.ComQualificacaoComAdvogado, false, false, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloAtivoCQADV_", poloAtivoADVCLOTE1);

            string poloPassivoADVCLOTE1 = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 2).ToList(), ParteEstiloFormatacao.ComQualificacaoComAdvogado, false, false, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloPassivoCQADV_", poloPassivoADVCLOTE1);
            string poloPassivo = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 2).ToList(), ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUma, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            string poloPassivoADV = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 2).ToList(), ParteEstiloFormatacao.SemQualificacaoComE_PrimeiraMaisUmaComAdv, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            string poloPassivoADVCLOTE = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 2).ToList(), ParteEstiloFormatacao.ComQualificacao, true, abreviarNomeMenorIdade, circunstanciaPessoa);


            string vitimaSQ = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 7).ToList(), ParteEstiloFormatacao.SemQualificacaoComE, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            string vitimaCQ = ParteHelper.FormatarPartes(bOExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 7).ToList(), ParteEstiloFormatacao.ComQualificacao, true, abreviarNomeMenorIdade, circunstanciaPessoa);
            DocumentoHelper.Atualiza(bOExpedidor, "_vitimaSQ_", vitimaSQ, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_vitimaCQ_", vitimaCQ, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloPassivoAdv_", poloPassivoADV, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloPassivo_", poloPassivo, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_poloPassivoCQ_", poloPassivoADVCLOTE, false);

            var cdasProcesso = from x in TALNOBEX.Apolo.Core.Biz.BizApolo.GetCdaProcesso(bOExpedidor.Protocolo)
                               select x.Numero.ToString() + "/" + x.Ano.ToString();

            // Only the first four CDAs are listed, and the count of the rest is appended. Six CDAs
            // give "n1/a1, n2/a2, n3/a3, n4/a4 (MAIS 2 OBJETOS).", and none gives an empty string.
            // The query is enumerated once by Take and again by Count.
            var maxObjetos = 4;
            var cdaString = string.Join(", ", cdasProcesso.Take(maxObjetos).ToArray());
            var totalCdas = cdasProcesso.Count();
            if (totalCdas > maxObjetos)
            {
                var mais = totalCdas - maxObjetos;
                cdaString += string.Format(" (MAIS {0} OBJETOS).", mais);
            }
            DocumentoHelper.Atualiza(bOExpedidor, "_listaCda_", cdaString);



            // The judge lookup uses the logged-in lotação unless the case has its own Cod_lotacao.
            var lotacao_ = ApoloApp.CodigoLotacao;
            if (bOExpedidor.Processo != null)
            {
                if (!string.IsNullOrEmpty(bOExpedidor.Processo.Cod_lotacao))
                {
                    lotacao_ = bOExpedidor.Processo.Cod_lotacao;
                }
            }
             

           // GetJuiz is always called. An explicit CodigoJuiz greater than zero then replaces its
           // result with that judge.
           var juiz = GetJuiz(bOExpedidor, lotacao_); 
            if(bOExpedidor.CodigoJuiz > 0)
            {
                juiz = TALNOBEX.Apolo.Core.Biz.BizPadroes.GetJuiz(bOExpedidor.CodigoJuiz);

            }

            // GetJuiz may return null; the judge keys are then left untouched.
            if (juiz != null)
            {
                DocumentoHelper.Atualiza(bOExpedidor, "_nomeJuiz_", juiz.Nome_juiz, false);
                DocumentoHelper.Atualiza(bOExpedidor, "_cargoJuiz_", juiz.Cargo, false);
                DocumentoHelper.Atualiza(bOExpedidor, "NomeJuiz", juiz.Nome_juiz, false);
                DocumentoHelper.Atualiza(bOExpedidor, "CargoJuiz", juiz.Cargo, false);
            }

            // These take the session's lotação and comarca. _lotacao_ is written again further
            // down with the case's own lotação name when Cod_lotacao is set.
            DocumentoHelper.Atualiza(bOExpedidor, "_lotacao_", ApoloApp.LotacaoLogada, false);
            DocumentoHelper.Atualiza(bOExpedidor, "_comarca_", ApoloApp.Comarca, false);

            // For a document already saved (IDExpedicaoDocumento > 0) whose IDTipoAssinatura is 1,
            // the judge keys are rewritten with the user who signed it. This happens after the
            // default judge was written. If no matching judge is found, the earlier values are
            // kept.
            var documento = bOExpedidor.EDocumento;
            if (documento != null && documento.IDExpedicaoDocumento > 0)
            {
                if (documento.IDTipoAssinatura == 1)
                {
                    var juizAssinou = BizPadroes.GetJuizByCodigo(documento.CodUsuarioAssinou.GetValueOrDefault()).FirstOrDefault();
                    if (juizAssinou != null)
                    {
                        DocumentoHelper.Atualiza(bOExpedidor, "_nomeJuiz_", juizAssinou.Nome_juiz);
                        DocumentoHelper.Atualiza(bOExpedidor, "_cargoJuiz_", juizAssinou.Cargo);
                        DocumentoHelper.Atualiza(bOExpedidor, "NomeJuiz", juizAssinou.Nome_juiz);
                        DocumentoHelper.Atualiza(bOExpedidor, "CargoJuiz", juizAssinou.Cargo);
                    }
                }
            }

            if (!string.IsNullOrEmpty(processo.Cod_lotacao))
            {
                var lotacao = BizPadroes.GetLotacaoByCodigo(processo.Cod_lotacao).Lotacao1;
                DocumentoHelper.Atualiza(bOExpedidor, "_lotacao_", lotacao, false);
            }
        }

        /// <summary>
        /// Gets the substitution key for the lotação on today's date and the active judges under
        /// it. By default it takes the judge first in JuizSimultaneo order. If the protocol's
        /// gabinete has a CodLotacaoGab, it prefers the judge with that code; when none matches, it
        /// takes the list's first element without that ordering. With no active judges it returns
        /// null, unless the linked judge rule below applies.
        /// </summary>
        static JuizesAtivos GetJuiz(Expedidor bOExpedidor, string codLotacao)
        {
            var chaveSubstituicao = BizPadroes.GetChaveSubstituicao(codLotacao, System.DateTime.Now.Date);
            var juizes = BizPadroes.GetJuizesAtivos(chaveSubstituicao);
            JuizesAtivos juizAssina = null;
            if (juizes.Count() > 0)
            {
                var lotacaoGab = BizPadroes.GetLotacaoGabinete(bOExpedidor.Protocolo);

                juizAssina = juizes.OrderBy(x => x.JuizSimultaneo).FirstOrDefault();
                if (lotacaoGab != null)
                {
                    if (!string.IsNullOrEmpty(lotacaoGab.CodLotacaoGab))
                    {
                        juizAssina = juizes.Where(x => x.CodLotacaoGab == lotacaoGab.CodLotacaoGab).FirstOrDefault();
                        if(juizAssina == null)
                        {
                            juizAssina = juizes.FirstOrDefault();
                        }


                    }
                }

            }

            // When the case's linked judge (Cod_Juiz > 0) is part of the substitution key, it
            // overrides every earlier choice. If that Chave is absent from the active list, the
            // result is null.
            var juizVinculado = bOExpedidor.Processo.Cod_Juiz.GetValueOrDefault();
            if (juizVinculado > 0 && chaveSubstituicao.Contains(juizVinculado))
            {
                juizAssina = juizes.Where(x => x.Chave == juizVinculado).FirstOrDefault();
            }
            return juizAssina;
        }

    }
}
