/*
 * Builds the Word document for an expedition form and returns it as a .doc in a MemoryStream.
 * ConstruirDocumento gathers one DadosDoc per composition entry of the form type, ordered by
 * Ordem, plus an optional barcode placeholder, and passes the list to AsposeHelper.CreateDocument.
 * It then fills the placeholders for court, staff, date and address. The static field bOExpedidor
 * is set at the start of ConstruirDocumento and read by the other methods, so they depend on that
 * call order. Each method catches its own exceptions, shows an alert and returns null or exits
 * early instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aspose.Words;
using Aspose.Words.Tables;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.Expedicao;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using System.Data.Linq;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    public class DocumentoBuilderHelper
    {
        /// <summary>
        /// Holds the expedidor of the build in progress, replaced on every ConstruirDocumento call
        /// and shared by all the static helpers below.
        /// </summary>
        private static Modulos.Expedidor bOExpedidor;

        /// <summary>
        /// Returns null when any step throws, after an alert, so callers must expect a null stream.
        /// </summary>
        internal static MemoryStream ConstruirDocumento(Modulos.Expedidor boExpedidor)
        {
            try
            {
                bOExpedidor = boExpedidor;
                var lista_dados = new List<DadosDoc>();

                ExpedicaoFormulario formulario = boExpedidor.Formulario;
                // The barcode placeholder is added before any composition entry, with Ordem 0.
                if (formulario.ExpedicaoTipoFormularios.ExpedicaoTipoComposicaos.InserirBarCode)
                {
                    lista_dados.Add(GerarDadosCodigoBarra());
                }

                // Entries come sorted by Ordem. Any entry for which GerarConteudoItem returns null
                // is left out, so gaps in the sequence are possible.
                foreach (var compo in formulario.ExpedicaoTipoFormularios.ExpedicaoTipoComposicaos.ExpedicaoComposicaos.OrderBy(x => x.Ordem).ToList())
                {
                    DadosDoc item = GerarConteudoItem(compo);
                    if (item != null)
                        lista_dados.Add(item);
                }

                // A null IncluirCertidao counts as false. Only the first entry named @_certidao_
                // is removed.
                if (!ExpedicaoHelper.GetFormulario(bOExpedidor).IncluirCertidao.GetValueOrDefault())
                {
                    var certidao = lista_dados.Where(x => x.nomeVariavel == "@_certidao_").FirstOrDefault();
                    if (certidao != null)
                        lista_dados.Remove(certidao);
                }

                var tipoFormulario = boExpedidor.TipoFormulario;
                Document documento = AsposeHelper.CreateDocument(lista_dados, tipoFormulario);

                // Placeholders are replaced after composition, so markers inside the composed RTF
                // pieces are filled as well.
                PreencheDadosFundoDocumento(boExpedidor, documento);

                MemoryStream docStreamDocumento = new MemoryStream();
                documento.Save(docStreamDocumento, SaveFormat.Doc);

                return docStreamDocumento;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert("ConstruirDocumento " + ex.Message, "Atenção");
            }

            return null;
        }

        /// <summary>
        /// Replaces each fixed placeholder in the document and records the same value through
        /// DocumentoHelper.Atualiza, under the key without "@". Nothing happens at all when
        /// ImprimirWord is true.
        /// </summary>
        private static void PreencheDadosFundoDocumento(Modulos.Expedidor boExpedidor, Document documento)
        {
            try
            {
                if (boExpedidor.ImprimirWord) return;

                Parametros parametros = BizPadroes.GetParametros();

                Dictionary<string, string> dicPreenche = new Dictionary<string, string>();

                ConfigExpedidor config = boExpedidor.ConfigExpedidor;

                dicPreenche.Add("@COMARCA", parametros.Comarca);

                Lotacao _lotacao_DadosProcesso = null;

                // The lotação is chosen in this order: CodLotacao2 if set. Otherwise the process's
                // lotação, or the logged-in one when there is no process. The logged-in one also
                // wins when the config says "Sim" or the code is empty. Example: a process with
                // Cod_lotacao "X" and usaLogadaCabecalho "Não" uses "X".
                if (!string.IsNullOrEmpty(bOExpedidor.CodLotacao2))
                {
                    _lotacao_DadosProcesso = BizPadroes.GetLotacaoLogada(bOExpedidor.CodLotacao2);
                }
                else
                {
                    string lota = (((boExpedidor.Processo == null) ? ApoloApp.CodigoLotacao : boExpedidor.Processo.Cod_lotacao));
                    if (config != null && config.usaLogadaCabecalho == "Sim")
                        lota = ApoloApp.CodigoLotacao;

                    if (string.IsNullOrEmpty(lota))
                        lota = ApoloApp.CodigoLotacao;

                    _lotacao_DadosProcesso = BizPadroes.GetLotacaoLogada(lota);
                }

                // A missing escrivão id becomes 0, which leaves the gestor name as an empty
                // string.
                double escrivao_id = (_lotacao_DadosProcesso.Cod_escrivao ?? 0);

                string escrivao = "";

                if (escrivao_id > 0)
                {
                    // The double id is cast to int before the lookup. The first matching entity
                    // supplies the name.
                    var entidade = BizApolo.GetEntidadeById((int)escrivao_id).FirstOrDefault();
                    if (entidade != null)
                        escrivao = entidade.Nome_Entidade;
                }

                dicPreenche.Add("@_nomeGestor_", escrivao);
                dicPreenche.Add("@matricula", ApoloApp.Matricula.ToString());
                dicPreenche.Add("@_cargoGestor_", "Gestor(a) Judicial");
                dicPreenche.Add("@LOTACAO", _lotacao_DadosProcesso.Lotacao1);
                dicPreenche.Add("@3id", boExpedidor.IDExpedicao.ToString());
                // The time and the date come from separate DateTime.Now reads.
                dicPreenche.Add("@2horaAtual", DateTime.Now.ToString("HH:mm:ss"));
                dicPreenche.Add("@1dataAtual", DateTime.Now.Date.ToString("dd/MM/yyyy"));
                dicPreenche.Add("@formulario", "Formulário: " + boExpedidor.IDFormulario.ToString());
                dicPreenche.Add("@_assuntoProcesso_", boExpedidor.Assuntos);

                string enderecoForum = DocumentoHelper.GetEnderecoComarca(parametros);
                string enderecoForumE = DocumentoHelper.GetEnderecoComarcaE(parametros);

                // A non-empty enderecoVara in the config overrides both address variants.
                if (config != null && !string.IsNullOrEmpty(config.enderecoVara))
                {
                    enderecoForum = config.enderecoVara;
                    enderecoForumE = config.enderecoVara;
                }

                // The address is recorded once under "_enderecoForum_" here, and again as
                // "endereco_forum" by the loop below.
                DocumentoHelper.Atualiza(boExpedidor, "_enderecoForum_", enderecoForum);
                dicPreenche.Add("@endereco_forum", enderecoForum);

                // Dictionary.Add throws on a duplicate key, so every key added above must stay
                // distinct.
                foreach (var preenche in dicPreenche)
                {
                    AsposeHelper.Replace(documento, preenche.Key, preenche.Value);
                    DocumentoHelper.Atualiza(boExpedidor, preenche.Key.Replace("@", ""), preenche.Value);
                }

                // The E variant is only recorded on the expedidor and is never replaced in the
                // document.
                DocumentoHelper.Atualiza(boExpedidor, "Endereco_forumE", enderecoForumE, false);
            }
            catch (Exception ex)
            {
                WindowHelper.Alert("PreencheDadosFundoDocumento : " + ex.Message, "Atenção");
            }

        }

        /// <summary>
        /// Turns one composition entry into a DadosDoc whose name is "@" plus NomeCampo. It returns
        /// null to drop _juizOrdenou_ or _pessoasObjeto_ when their value is empty. An entry
        /// without RTF content is still returned, with null content.
        /// </summary>
        private static DadosDoc GerarConteudoItem(ExpedicaoComposicao compo)
        {
            try
            {
                string conteudo = null;

                if (compo.NomeCampo == "_juizOrdenou_")
                {
                    if (string.IsNullOrEmpty(DocumentoHelper.GetValue(bOExpedidor, "_juizOrdenou_")))
                    {
                        return null;
                    }
                }

                if (compo.NomeCampo == "_pessoasObjeto_")
                {
                    if (string.IsNullOrEmpty(DocumentoHelper.GetValue(bOExpedidor, "_pessoasObjeto_")))
                    {
                        return null;
                    }
                }

                if (compo.ExpedicaoConteudoRtf != null &&
                    compo.ExpedicaoConteudoRtf.ConteudoRtf != null)
                {
                    // The RTF bytes are copied into a fresh stream that Aspose can read.
                    MemoryStream docStream = new MemoryStream(compo.ExpedicaoConteudoRtf.ConteudoRtf.ToArray());

                    // For the process identification block, header rows whose polo or subject
                    // field is empty are removed first.
                    if (compo.NomeCampo.Contains("_identificacaoProcesso_"))
                    {
                        docStream = PreparaCabecalho(docStream, new string[] { "_poloAtivo_", "_poloPassivo_", "AssuntoOficio" });
                    }

                    conteudo = AsposeHelper.ConvertDocToRtf(docStream);
                }

                return new DadosDoc()
                {
                    Ordem = compo.Ordem,
                    nomeVariavel = "@" + compo.NomeCampo,
                    espacoAntes = compo.EspacoAntes,
                    espacoDepois = compo.EspacoDepois,
                    conteudoVariavel = conteudo,
                    Tabulacao = compo.Tabulacao,
                    Fonte = compo.Fonte
                };
            }
            catch (Exception ex)
            {
                WindowHelper.Alert("GerarConteudoItem " + ex.Message, "Atenção");
            }

            return null;
        }

        /// <summary>
        /// Loads the RTF and scans the first table of the first section. A row is marked for
        /// deletion when one of its cells contains a listed name whose value on the expedidor is
        /// empty. The result is saved back as RTF.
        /// </summary>
        private static MemoryStream PreparaCabecalho(Stream docStream, string[] removeSeVazio)
        {
            try
            {
                Document documento = new Document(docStream);

                Dictionary<string, string> camposPredefinidos = bOExpedidor.CamposPreDefinidos;

                List<int> columnDelete = new List<int>();
                Table tab = documento.FirstSection.Body.Tables[0];

                for (int i = 0; i < tab.Rows.Count; i++)
                {
                    for (int j = 0; j < tab.Rows[i].Cells.Count; j++)
                    {
                        string conteudo = tab.Rows[i].Cells[j].GetText();

                        // The match is a substring test, and only the first listed name found in a
                        // cell is checked.
                        string remove = removeSeVazio.Where(x => conteudo.Contains(x)).FirstOrDefault();

                        if (!string.IsNullOrEmpty(remove))
                        {
                            if (string.IsNullOrEmpty(DocumentoHelper.GetValue(bOExpedidor, remove)))
                            {
                                columnDelete.Add(i);
                                // The break leaves the cell loop, so each row index is recorded at
                                // most once.
                                break;
                            }
                        }
                    }
                }

                // Rows are removed from the highest index down, so earlier indices stay valid.
                // Example: marked rows 1 and 3 are removed as 3, then 1.
                columnDelete.Reverse();
                columnDelete.ForEach(col => tab.Rows[col].Remove());

                MemoryStream saida = new MemoryStream();
                documento.Save(saida, SaveFormat.Rtf);
                return saida;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert("PreparaCabecalho :" + ex.Message, "Atenção");
            }
            return null;
        }

        /// <summary>
        /// Creates the barcode placeholder with no content, no spacing, and no Tabulacao or Fonte.
        /// </summary>
        private static DadosDoc GerarDadosCodigoBarra()
        {
            try
            {
                return new DadosDoc()
                {
                    Ordem = 0,
                    nomeVariavel = "@_codigobarra_",
                    espacoAntes = 0,
                    espacoDepois = 0,
                    conteudoVariavel = null
                };
            }
            catch (Exception ex)
            {
                WindowHelper.Alert("GerarDadosCodigoBarra: " + ex.Message, "Atenção");
            }

            return null;
        }
    }
}
