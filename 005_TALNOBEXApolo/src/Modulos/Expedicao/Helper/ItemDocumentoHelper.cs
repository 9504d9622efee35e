/*
 * Builds the printable list of expedition items for the document held by an Expedidor, one
 * ExpedicaoItem2 per document item, in the document's item order. For each item it combines
 * warrant flags, the first label, zone and diligence text, any overrides from the pipe-separated
 * Complemento field, party data and an optional certificate. It also writes shared state:
 * ApoloApp.SepararZona is set before the loop, party entries collected across all items are
 * assigned to bOExpedidor.ParteExpedicao after the loop, and for form type 1 the prison warrant
 * keys are updated on the expedidor through DocumentoHelper.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Model.Expedicao;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    class ItemDocumentoHelper
    {
        /// <summary>
        /// Maneira revista para pegar os dados do itens do documento para imprimir
        /// </summary>
        /// <param name="bOExpedidor"></param>
        /// <returns></returns>
        internal static List<ExpedicaoItem2> GetItemsDocumento(Expedidor bOExpedidor)
        {
            ExpedicaoDocumento edocumento = bOExpedidor.EDocumento;
            EntitySet<ExpedicaoDocumentoItem> itensEDocumento = edocumento.ExpedicaoDocumentoItems;
            List<ExpedicaoItem2> list = new List<ExpedicaoItem2>();
            // Passed by ref to GetDadosParte for every item that has a party, so it collects
            // entries across the whole loop and only replaces bOExpedidor.ParteExpedicao at the
            // end.
            List<ParteExpedicao> parteExpedicTemp = new List<ParteExpedicao>();

            var configExpedidor = bOExpedidor.ConfigExpedidor;
            // Reset first so the flag from an earlier call does not carry over when the config is
            // missing or imprimirZona is anything other than exactly "Sim" (the comparison is
            // case-sensitive).
            ApoloApp.SepararZona = false;
            if (configExpedidor != null && configExpedidor.imprimirZona == "Sim")
            {
                ApoloApp.SepararZona = true;
            }
            foreach (ExpedicaoDocumentoItem edi in itensEDocumento)
            {
                var mandado = edi.Mandados.FirstOrDefault();
                string descricaoZona = DocumentoHelper.GetDescricaoZona(edi);
                // Stays -1 when the item has no warrant, while a warrant with a null rule gives 0,
                // so GetTipoDiligencia can receive either value.
                int codRegraProd = -1;
                // Defaults to the document's AtoUrgente, but a present warrant replaces it
                // completely: a document marked urgent with a warrant whose Urgente is null yields
                // an item that is not urgent.
                bool mandadoUrgente = edocumento.AtoUrgente ?? false;
                if (mandado != null)
                {
                    codRegraProd = mandado.Cod_regra_produtividade ?? 0;
                    mandadoUrgente = mandado.Urgente ?? false;
                }

                bool reuPreso = edocumento.ReuPreso ?? false;
                int numeroMandado = mandado?.Numero_mandado ?? 0;
                bool isPlantao = mandado?.Plantao ?? false;

                ExpedicaoItem2 item = new ExpedicaoItem2();
                item.IDExpedicaoItem = edi.IDExpedicaoDocumentoItem;
                item.Plantao = isPlantao ? "PLANTÃO" : "";
                item.NumeroMandado = numeroMandado;
                item.Urgente = mandadoUrgente ? "URGENTE" : "";
                item.ReuPreso = reuPreso ? "RECUPERANDO" : "";

                var typeProcesso = bOExpedidor.TipoProcesso;

                // The class lookup depends only on the expedidor, so every item gets the same
                // result; TipoProcesso must not be null here.
                int seqClasse = typeProcesso.Seq_classe_cnj;
                BizApolo.TipoClassificacao tipoClass = bOExpedidor.Classificacao
                    .Where(x => x.seq_classe == seqClasse)
                    .FirstOrDefault();

                if (tipoClass != null && configExpedidor != null)
                {
                    if (reuPreso)
                    {
                        switch (tipoClass.Tipo)
                        {
                            case "C":
                                if (!string.IsNullOrEmpty(configExpedidor.reuConhecimento))
                                {
                                    item.ReuPreso = configExpedidor.reuConhecimento;
                                }                                
                                break;
                            case "I":
                                if (!string.IsNullOrEmpty(configExpedidor.reuInquerito))
                                {
                                    item.ReuPreso = configExpedidor.reuInquerito;
                                }
                                break;
                            case "E":
                                if (!string.IsNullOrEmpty(configExpedidor.reuExecutivo))
                                {
                                    item.ReuPreso = configExpedidor.reuExecutivo;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Only the first label of the item is used; without one, NumeroCorreio and
                // SeqEtiqueta keep their defaults.
                var etiqueta = edi.Etiquetas.FirstOrDefault();

                if (etiqueta != null)
                {
                    item.NumeroCorreio = etiqueta.NR_CORREIO;
                    item.SeqEtiqueta = etiqueta.Seq_etiqueta;
                }
                item.DescricaoZona = descricaoZona;
                item.TipoDiligencia = DocumentoHelper.GetTipoDiligencia(codRegraProd);
                // Default that an entry in Complemento below can override.
                item.HoraCerta = "Não";

                if (bOExpedidor.TipoFormulario == TipoFormulario.CartaPrecatoria || bOExpedidor.TipoFormulario == TipoFormulario.Mandado)
                {
                    var complemento = bOExpedidor.EDocumento.Complemento;
                    if (!string.IsNullOrEmpty(complemento))
                    {
                        // Example: "_tipoDiligencia_;Positiva|_horaCerta_;Sim" splits into two
                        // entries, and stripping each "_key_;" prefix gives TipoDiligencia
                        // "Positiva" and HoraCerta "Sim". Only the first entry containing a key is
                        // used, and a key without the following semicolon is left in the value.
                        var listaComplemento = complemento.Split('|').ToList();
                        string tipoDiligencia = listaComplemento.Where(x => x.Contains("_tipoDiligencia_")).FirstOrDefault();
                        string horaCerta = listaComplemento.Where(x => x.Contains("_horaCerta_")).FirstOrDefault();
                        string seloDigital = listaComplemento.Where(x => x.Contains("_seloDigital_")).FirstOrDefault();
                        if (tipoDiligencia != null)
                        {
                            string tipoDiligenciaTmp = tipoDiligencia.Replace("_tipoDiligencia_;", "").Replace("|", "");
                            item.TipoDiligencia = tipoDiligenciaTmp;
                        }
                        if (horaCerta != null)
                        {
                            string horaCertaTmp = horaCerta.Replace("_horaCerta_;", "").Replace("|", "");
                            item.HoraCerta = horaCertaTmp;
                        }
                        if (seloDigital != null)
                        {
                            string seloDigitalTmp = seloDigital.Replace("_seloDigital_;", "").Replace("|", "");
                            item.SeloDigital = seloDigitalTmp;
                        }
                    }
                }

                // Only the item's first party is used; with no party, no party data is filled in
                // for the item and the accumulator is left unchanged.
                var documentoParte = edi.ExpedicaoDocumentoPartes.FirstOrDefault();
                List<ParteExpedicao> listaExpedicaoParte;
                if (documentoParte != null)
                {
                    var parteItems = BizExpedicao.GetParteItemDocumento(bOExpedidor.EDocumento.IDExpedicaoDocumento, edi.IDExpedicaoDocumentoItem);
                    listaExpedicaoParte = parteItems.ToList();
                    ParteDocumentoHelper.GetDadosParte(bOExpedidor, item, documentoParte, listaExpedicaoParte, ref parteExpedicTemp);
                }
                item.Etiqueta = BizApolo.GetEtiqueta(edi.IDExpedicaoDocumentoItem);

                // The document's own form takes precedence, and the expedidor's form is used only
                // when the document has none.
                ExpedicaoFormulario formularioExp = edocumento.ExpedicaoFormulario;
                if (formularioExp == null)
                {
                    formularioExp = bOExpedidor.Formulario;
                }

                if(formularioExp.IncluirCertidao ?? false)
                {
                    item.Certidao = DocumentoHelper.GerarCertidao(bOExpedidor, edi.IDExpedicaoDocumentoItem);
                }

                // Added before the steps below, which do not change the item.
                list.Add(item);

                // For criminal jurisdiction, GetOutrosDadosGuia is called with the address of the
                // item's first party, once per item that has one.
                if (bOExpedidor.Processo.Cod_tipo_feito == (int)BizApolo.Tipo_de_Jurisdicao.Criminal)
                {
                    if (documentoParte != null)
                    {
                        ExpedicaoHelper.GetOutrosDadosGuia(documentoParte.IDEnderecoParte);
                    }
                }

                // Checks bOExpedidor.Formulario rather than formularioExp, so the document's own
                // form does not affect this step; it runs again for each item and rewrites the
                // same keys.
                if (bOExpedidor.Formulario.ExpedicaoTipoFormularios.IDExpedicaoTipoFormulario == 1)//formulário com código 1 é o formulario de Mandado.
                {
                    var mandadoPrisao = bOExpedidor.MandadoPrisao;
                    if (mandadoPrisao != null)
                    {
                        if (mandadoPrisao.Data_validade != null)
                        {
                            DateTime datavalidade = (DateTime)mandadoPrisao.Data_validade;
                            // The date is formatted day/month/four-digit year after the "Validade:
                            // " prefix.
                            DocumentoHelper.Atualiza(bOExpedidor, "_prazoMandado_", "Validade: " + datavalidade.ToString("dd/MM/yyyy"));
                        }

                        int prazoPrisao = mandadoPrisao.PrazoDaPrisao ?? 0;
                        // The key is removed before it is written conditionally, so a zero,
                        // negative or missing term leaves no earlier value behind.
                        DocumentoHelper.DeleteKey(bOExpedidor, "_prazoPrisao_");
                        if (prazoPrisao > 0)
                        {
                            DocumentoHelper.Atualiza(bOExpedidor, "_prazoPrisao_", prazoPrisao.ToString());
                        }
                    }
                }
            }

            // Assigned once after the loop, so it holds the parties gathered from all items
            // together.
            bOExpedidor.ParteExpedicao = parteExpedicTemp;
            return list;

        }



    }
}
