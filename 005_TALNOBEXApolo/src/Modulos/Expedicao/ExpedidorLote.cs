/*
 * Builds dispatch documents (ExpedicaoDocumento) for a form, filling their text fields and then
 * creating one document per protocol in a batch. The static AdicionaControles seeds the
 * Expedidor's CamposPreDefinidos from supplied values and from party-group fields.
 * CarregaCamposEChaves then resolves each entry of ApoloApp.CamposEChaves into content rows,
 * replacing "@name" markers through AtualizarValoresPadroes. GerarExpedicao walks
 * ApoloApp.ListaProtocolos, building items with GetItensDocumento and copies with CopyFrom, and
 * saves them all in one SubmitChanges on the static DataContext. Much of the state lives in
 * ApoloApp globals and in this instance's ListaDeErros, xProtocolo and progressBarPosition, which
 * GerarExpedicao sets before the helpers read them.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Data;

using System.Linq;
using System;
using System.Windows.Forms;
using System.Collections;
using TALNOBEX.Apolo.Lib.Componentes;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Interface.Interfaces;
using System.Data.Linq;
using System.ComponentModel;

using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Modulos.Expedicao
{
    public class ExpedidorLote
    {
        #region Declaração de variáveis

        /// <summary>
        /// Holds the protocol currently being processed, as text, so GetItensDocumento can name it
        /// in its ListaDeErros messages.
        /// </summary>
        private string xProtocolo = "";

        #endregion
        /// <summary>
        /// Shared by all instances until a batch fails to be generated, so entities from every batch are
        /// tracked by the same context.
        /// </summary>
        private static SQLMandadosDataContext dataContext = null;
        /// <summary>
        /// Creates the context on first use and points it at ApoloApp.GetConnection(); after
        /// GerarExpedicao's catch disposes it and sets the field to null, the next access builds a
        /// fresh one.
        /// </summary>
        private static SQLMandadosDataContext DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }

                return dataContext;
            }
        }

        /// <summary>
        /// Incremented once per protocol that produced a document; GerarExpedicao never resets it,
        /// so a second call on the same instance keeps counting from the previous total.
        /// </summary>
        public int progressBarPosition;

        /// <summary>
        /// Replaced by a new list at the start of GerarExpedicao, and again in its catch, where it
        /// then holds only the failure message.
        /// </summary>
        public List<string> ListaDeErros;

        /// <summary>
        /// Set only after the batch has been submitted, to the lowest IDExpedicaoDocumento among
        /// the inserted documents.
        /// </summary>
        public int IdPrimeiroDocumento { get; private set; }

        #region Construtores
        public ExpedidorLote()
        {

        }
        /// <summary>
        /// Loads the Expedidor for the given protocol and form, seeds its predefined fields from
        /// the form's field definitions, and then resolves field contents with
        /// CarregaCamposEChaves.
        /// </summary>
        public ExpedidorLote(int protocolo, int idformulario, int chaveOcorrencia)
        {
            var bOExpedidor = new Expedidor { Protocolo = protocolo, IDFormulario = idformulario };
            var processo = bOExpedidor.Processo;

            // An empty dictionary here means no field gets a supplied value, so only the
            // party-group fields (type 120) add predefined entries.
            var camposPreDefionidos = new Dictionary<String, String>();

            // Must run before the ParteExpedicao loop below, because a "_pessoasObjeto_" field
            // replaces bOExpedidor.ParteExpedicao inside this call.
            AdicionaControles(bOExpedidor, bOExpedidor.Formulario.ExpedicaoCampoFormularios.ToList(), camposPreDefionidos);

            var documento = new ExpedicaoDocumento();

            // A single item with zone 0 is created, so FirstOrDefault below always returns this
            // item.
            documento.ExpedicaoDocumentoItems.Add(new ExpedicaoDocumentoItem { IDZona = 0 });

            // Each party of the Expedidor becomes a part row of that single item, with its party
            // code, address sequence and party type.
            bOExpedidor.ParteExpedicao.ForEach(x =>
            {
                documento.ExpedicaoDocumentoItems.FirstOrDefault().ExpedicaoDocumentoPartes.Add(new ExpedicaoDocumentoParte
                {
                    IDParte = x.CodParte,
                    IDEnderecoParte = x.SeqEndereco,
                    IDTipoParte = x.IDTipoParte,
                    IDTipoCampo = 455
                });
            });

            // Reads ApoloApp.CamposEChaves, so the result depends on what that global holds when
            // the constructor runs.
            CarregaCamposEChaves(bOExpedidor);
        }

        public static string AtualizarValoresPadroes(Dictionary<String, String> camposPreDefinidos, string texto, bool visivel)
        {
            if (camposPreDefinidos != null)
            {
                foreach (var itemCP in camposPreDefinidos)
                {
                    string campoTexto = itemCP.Value;
                    if (campoTexto != null)
                    {
                        // Values built by AdicionaControles for party-group fields start with
                        // "{Variaveis}" and are never substituted into the text.
                        if (!campoTexto.StartsWith("{Variaveis}"))
                        {
                            // RTF values are turned into plain text first, so their markup is not
                            // inserted into the target text.
                            if (StringHelper.isRtf(campoTexto))
                            {
                                campoTexto = StringHelper.ConvertRtfToText(campoTexto);
                            }
                            // The visivel argument is not used.
                            texto = StringHelper.ReplaceInRtf(texto, "@" + itemCP.Key, campoTexto);
                        }
                    }
                }
            }
            return texto;
        }

        /// <summary>
        /// For each control in ApoloApp.CamposEChaves, resolves the control's text and then adds,
        /// updates or queues for removal the matching content row in bOExpedidor.EDocumento. Any
        /// exception stops the loop and is shown as an alert, and the rows changed before it keep
        /// their changes.
        /// </summary>
        internal static void CarregaCamposEChaves(Expedidor bOExpedidor)
        {
            try
            {
                var camposPreDefinidos = bOExpedidor.CamposPreDefinidos;

                var conteudo = bOExpedidor.EDocumento.ExpedicaoConteudoDocumentos;
                // Cleared on every call, so ConteudoToRemove holds only the rows found empty
                // during this pass.
                bOExpedidor.ConteudoToRemove = null;

                Boolean LiminarDeferida = false;
                LiminarDeferida = bOExpedidor.LiminarDeferida;

                foreach (var campo in ApoloApp.CamposEChaves)
                {
                    string texto = campo.Key.Value;

                    #region Verifica liminar Deferida
                    // The edict deadline field holds just the number of days, for example "15",
                    // which becomes "PRAZO 15 DIAS".
                    if (campo.Key.Variavel == "_prazoEdital_")
                    {
                        texto = string.Format("PRAZO {0} DIAS", texto);
                    }

                    // The existing content row for this field's code, or null; this decides
                    // between adding, updating or removing below.
                    var txt = (from x in conteudo where x.IDExpedicaoCampoFormulario == campo.Key.codigoCampo select x).FirstOrDefault();
                    #endregion

                    #region Atualiza variaveis de Liminar

                    if (texto.Contains("@"))
                    {
                        // The text is a comma list of the form "marker,textIfTrue,textIfFalse".
                        // For "@LiminarDeferida,A,B" the result is "A" when LiminarDeferida is
                        // true and "B" otherwise. Fewer than three parts throws, which ends up in
                        // the alert.
                        if (texto.Contains("LiminarDeferida"))
                        {
                            // Only elements 1 and 2 are read, so any text after a third comma is
                            // ignored.
                            var option = texto.Split(',').ToList();

                            if (LiminarDeferida)
                            {
                                texto = option[1].ToString();
                            }
                            else
                            {
                                texto = option[2].ToString();
                            }
                        }
                        else
                        {
                            // For a text "chave|resto @X" where "chave" is a predefined key, texto
                            // becomes "resto @X". When the key is not found, the whole text is
                            // kept.
                            var textoChave = texto.Split('|').ToList();
                            var opcaoVar = textoChave[0].ToString();

                            // If the key matches but the text has no '|', textChave[1] throws and
                            // the error is shown through the alert.
                            if (camposPreDefinidos.Any(x => x.Key == opcaoVar))
                            {
                                var variavel = (from v in camposPreDefinidos where v.Key == opcaoVar select v.Value).First();

                                if (!string.IsNullOrEmpty(opcaoVar))
                                {
                                    texto = textoChave[1];
                                }
                            }
                        }

                        // The resolved text is written back into the predefined fields under this
                        // control's variable, so later controls see it when their "@" markers are
                        // replaced. This only happens for texts that contained "@".
                        if (camposPreDefinidos.Any(x => x.Key.ToLower() == campo.Value.ToLower()))
                        {
                            camposPreDefinidos[campo.Value] = texto;
                        }
                    }
                    #endregion

                    var fields = new string[] { "OpcaoFinalidade", "Complemento", "TipoMandado" };
                    // Substitution runs for non-empty text, and also for the three listed fields
                    // and for optional controls even when their text is empty.
                    if (!string.IsNullOrEmpty(texto) || fields.Contains(campo.Value) || !campo.Key.EhObrigatorio)
                    {
                        texto = AtualizarValoresPadroes(camposPreDefinidos, texto, campo.Key.linhaImprimivel);
                    }

                    #region Adiciona Conteudo no Controle
                    // A new row is only created for non-empty text. An existing row is updated
                    // when the text still has content after removing "/" and trimming. A blank
                    // date mask such as "  /  /    " counts as empty, and the row is queued in
                    // ConteudoToRemove instead.
                    if (txt == null)
                    {
                        if (!string.IsNullOrEmpty(texto))
                        {
                            ExpedicaoConteudoDocumento expedicao = new ExpedicaoConteudoDocumento();

                            expedicao.IDExpedicaoCampoFormulario = campo.Key.codigoCampo;

                            expedicao.Conteudo = texto;

                            if (campo.Key.linhaImprimivel)
                            {
                                expedicao.Conteudo = texto;
                            }

                            conteudo.Add(expedicao);
                        }
                    }
                    else if (!string.IsNullOrEmpty(texto.Replace("/", "").Trim()))
                    {
                        (from x in bOExpedidor.EDocumento.ExpedicaoConteudoDocumentos where x.IDExpedicaoCampoFormulario == campo.Key.codigoCampo select x).FirstOrDefault().Conteudo = texto;
                    }
                    else
                    {
                        // The list is created lazily, so it stays null when no existing row ends
                        // up empty.
                        if (bOExpedidor.ConteudoToRemove == null)
                        {
                            bOExpedidor.ConteudoToRemove = new List<ExpedicaoConteudoDocumento>();
                        }

                        bOExpedidor.ConteudoToRemove.Add(txt);
                    }
                    #endregion
                }
            }
            catch (Exception ex1)
            {
                // Shows the exception's message to the user instead of passing it on to the
                // caller.
                WindowHelper.Alert(ex1.Message, "Atenção");
            }
        }

        /// <summary>
        /// Returns true when the controls are prepared and false after showing an alert for any
        /// exception.
        /// </summary>
        public bool Construir(Expedidor bOExpedidor, bool inserirRodape)
        {
            try
            {
                List<ExpedicaoCampoFormulario> Item = bOExpedidor.ExpedicaoCampoFormulario;

                // Discards the controls and keys gathered for any previous form by replacing the
                // global dictionary with an empty one.
                ApoloApp.CamposEChaves = new Dictionary<IExpedicaoControle, string>();

                var pnCampos = new StackPanel();

                AdicionaControles(bOExpedidor, Item, pnCampos, false);

                return true;
            }
            catch (Exception err)
            {
                WindowHelper.Alert(err.Message, "Atenção");

                return false;
            }
        }

        /// <summary>
        /// Clears and disables the given panel, then passes the fields whose default value contains
        /// "TornarVisivel" to ExpedicaoHelper.GetNomeComponenteDinamico.
        /// </summary>
        private void AdicionaControles(Expedidor bOExpedidor, List<ExpedicaoCampoFormulario> Item, StackPanel pnCampos, bool v)
        {
            pnCampos.Controls.Clear();
            pnCampos.Enabled = false;
            // Fields with a null or empty ValorPadrao are filtered out first, so Contains is never
            // called on null.
            var visible = Item.Where(x => !string.IsNullOrEmpty(x.ValorPadrao)).Where(x => x.ValorPadrao.Contains("TornarVisivel")).ToList();

            ExpedicaoHelper.GetNomeComponenteDinamico(visible);

            #region Inicialização de Variáveis
            // Replaces the global delegate with one that returns false for every call.
            ApoloApp.DesabilitadoPorComponente = () => false;
            #endregion

            #region Alimentando os Controles
            foreach (var i in Item.OrderBy(x => x.Ordem))
            {
                int codTipoCampo = i.IDTipoCampoExpedicao;
                int tamanho = i.Tamanho;
                string label = i.Rotulo;
                string texto = i.ValorPadrao;
                string variavel = i.Variavel;
            }
            #endregion
        }

        /// <summary>
        /// Walks the form's fields in ascending Ordem and adds entries to
        /// boExpedidor.CamposPreDefinidos. Add throws on a duplicate key, so calling this twice for
        /// the same Expedidor with the same variables raises ArgumentException, and nothing here
        /// catches it.
        /// </summary>
        public static void AdicionaControles(Expedidor boExpedidor, List<ExpedicaoCampoFormulario> Item, Dictionary<String, String> valores)
        {
            #region Alimentando os Controles
            foreach (var item in Item.OrderBy(x => x.Ordem))
            {
                int codTipoCampo = item.IDTipoCampoExpedicao;
                int tamanho = item.Tamanho;
                string label = item.Rotulo;
                string texto = item.ValorPadrao;
                string variavel = item.Variavel;

                // A supplied value for the field's variable replaces its default text and is
                // stored as a predefined field. For a type-120 field, that supplied text is what
                // gets parsed as the group list.
                if (valores.Any(x => x.Key == item.Variavel))
                {
                    texto = valores.Where(x => x.Key == item.Variavel).FirstOrDefault().Value;
                    boExpedidor.CamposPreDefinidos.Add(item.Variavel, texto);
                }

                // Fields of type 120 name groups of parties. Their text is turned into either a
                // predefined party-id list or the Expedidor's party list.
                if (codTipoCampo == 120)
                {
                    // A list like "{GrupoParte;1,2}" is split on commas into the group codes
                    // 1 and 2. A non-numeric remainder throws FormatException.
                    var myarray = texto.Replace("{", "").Replace("}", "").Replace("[?]", "").Replace("GrupoParte;", "");
                    var grupo = myarray.Split(',').Select(x => int.Parse(x)).ToArray();
                    var retorno = "";
                    var ssep = "";

                    // Collects the party codes of the process parties whose group is one of the
                    // listed codes.
                    var listaPartes = boExpedidor.ParteProcesso.Where(x => grupo.Contains(x.CodGrupoParte)).Select(x => x.CodParte).ToList();

                    // For any variable other than "_pessoasObjeto_", the parties are stored as
                    // text. With parties 5 and 7, the value is "{Variaveis}idsParte;5#10,7#10".
                    // With no matching parties, it is just "{Variaveis}".
                    if (item.Variavel != "_pessoasObjeto_")
                    {
                        listaPartes.ForEach((id) =>
                        {
                            retorno += ssep + id.ToString() + "#" + 10.ToString();
                            ssep = ",";
                        });

                        if (!string.IsNullOrEmpty(retorno))
                        {
                            retorno = "idsParte;" + retorno;
                        }

                        // The "{Variaveis}" prefix makes AtualizarValoresPadroes skip this value.
                        retorno = "{Variaveis}" + retorno;
                        boExpedidor.CamposPreDefinidos.Add(item.Variavel, retorno);
                    }
                    else
                    {
                        // For "_pessoasObjeto_", the Expedidor's party list is replaced by the
                        // matching parties, each placed in zone 0.
                        var partes = new List<ParteExpedicao>();
                        listaPartes.ForEach((x) => { partes.Add(new ParteExpedicao() { CodParte = x, IDZona = 0 }); });
                        boExpedidor.ParteExpedicao = partes;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds one document per protocol in ApoloApp.ListaProtocolos from the template
        /// eDocumento and conteudo, reporting progress through worker, then inserts them all in one
        /// submit. Errors for individual protocols go to ListaDeErros and that protocol is skipped.
        /// A failure anywhere else abandons the whole batch.
        /// </summary>
        public void GerarExpedicao(Expedidor bOExpedidor, ExpedicaoDocumento eDocumento, EntitySet<ExpedicaoConteudoDocumento> conteudo, ref BackgroundWorker worker)
        {
            // The batch number is the number of seconds since midnight, rounded, so it ranges from
            // 0 to 86400. For example, 10:30:15 gives 37815.
            try
            {
                // Lote
                double lote = Math.Round(DateTime.Now.TimeOfDay.TotalSeconds);
                // Protocolos
                var ListaProtocolos = ApoloApp.ListaProtocolos;
                var expedicoes = new List<ExpedicaoDocumento>();

                // Must exist before GetItensDocumento runs, because that method adds its
                // per-protocol messages here.
                ListaDeErros = new List<string>();

                int itemCount = ListaProtocolos.Count();
                var camposPreDefinidos = bOExpedidor.CamposPreDefinidos;
                foreach (var Protocolo in ListaProtocolos)
                {
                    xProtocolo = Protocolo.ToString();
                    // Called for each protocol before that protocol's parties are read in
                    // GetItensDocumento.
                    BizParte.VinculaEnderecoProcesso2(Protocolo);

                    var bOExpedidorNew = new Expedidor();

                    bOExpedidorNew.IDFormulario = bOExpedidor.IDFormulario;
                    bOExpedidorNew.Formulario = bOExpedidor.Formulario;
                    bOExpedidorNew.Protocolo = Protocolo;
                    bOExpedidorNew.IDExpedicao = 0;
                    bOExpedidorNew.Estado = bOExpedidor.Estado;
                    // Every per-protocol Expedidor shares the same dictionary object as
                    // bOExpedidor, not a copy of it.
                    bOExpedidorNew.CamposPreDefinidos = camposPreDefinidos;

                    // carrega processo
                    var bOProcesso = bOExpedidorNew.Processo;

                    eDocumento.Protocolo = Protocolo;

                    var numeroOficio = "";
                    // An office number is only taken when the form has a document sequence above
                    // 0; otherwise NumeroOficio is set to an empty string.
                    if (bOExpedidor.Formulario.IDSequenciaDoc.GetValueOrDefault() > 0)
                    {
                        numeroOficio = GetNumeroDocumento(eDocumento, bOExpedidor.Formulario.IDSequenciaDoc.GetValueOrDefault(), ApoloApp.CodigoLotacao);
                    }
                    eDocumento.NumeroOficio = numeroOficio;

                    #region Atualiza reu preso dos protocolos
                    // Comparing with true turns anything other than true into false.
                    var isReuPreso = bOExpedidorNew.Processo.Reu_preso == true;
                    eDocumento.ReuPreso = isReuPreso;
                    #endregion

                    #region Cria Itens do Documento
                    var itensDocumento = GetItensDocumento(bOExpedidorNew, ApoloApp.TipoPolo);

                    // A null result means the protocol failed in GetItensDocumento, so no document
                    // is built for it and progress is not advanced.
                    if (itensDocumento != null)
                    {
                        eDocumento.ExpedicaoDocumentoItems = itensDocumento;

                        eDocumento.ExpedicaoConteudoDocumentos = GetConteudoDocumento(conteudo);

                        // The template eDocumento is reused and changed on every iteration. Each
                        // copy takes this protocol's newly built item and content sets, the
                        // protocol, the prisoner flag and the batch number.
                        var lDocumento = CopyFrom(eDocumento, isReuPreso, Protocolo, (int)lote);

                        expedicoes.Add(lDocumento);
                        #endregion

                        progressBarPosition++;
                        // Progress is measured against every protocol, skipped ones included. For
                        // example, 3 of 12 gives 25, and a batch with skipped protocols ends below
                        // 100.
                        var myProcessPercentage = ((float)progressBarPosition / (float)itemCount) * 100;
                        worker.ReportProgress((int)myProcessPercentage);
                    }

                    #region Salva o documento no banco, faz o Lote e retorna o id do documento
                }

                // All documents from the loop are inserted together, so none are saved if an
                // exception is thrown before this point.
                var table = DataContext.ExpedicaoDocumentos;

                table.InsertAllOnSubmit(expedicoes);
                // ContinueOnConflict makes LINQ to SQL attempt every change and report all
                // conflicts together at the end, which the catch below handles.
                table.Context.SubmitChanges(ConflictMode.ContinueOnConflict);

                bOExpedidor.Lote = (int)lote;
                // The lowest id among the documents just inserted is taken as the batch's first
                // document. If nothing was inserted, FirstOrDefault returns null and the exception
                // is reported through ListaDeErros.
                bOExpedidor.IDExpedicao = (from x in expedicoes orderby x.IDExpedicaoDocumento select x).FirstOrDefault().IDExpedicaoDocumento;
                // Pegar o id do primeiro documento pra levar pra tela de rastreamento
                IdPrimeiroDocumento = bOExpedidor.IDExpedicao;
                #endregion
            }
            catch (Exception erro)
            {
                // Any error collected for individual protocols is replaced by this single message.
                ListaDeErros = new List<string>();
                ListaDeErros.Add(erro.Message + "Ocorreu um erro de processamento, o lote não foi gerado.");
                // Disposing the shared context and clearing the field forces the DataContext
                // property to build a new one for the next batch.
                if (dataContext != null)
                {
                    dataContext.Dispose();
                }
                dataContext = null;
            }
        }

        /// <summary>
        /// Copies each content row into a new entity with IDExpedicaoDocumento 0, keeping the field
        /// code and text. This gives each protocol's document its own row objects, separate from
        /// the template set.
        /// </summary>
        private EntitySet<ExpedicaoConteudoDocumento> GetConteudoDocumento(EntitySet<ExpedicaoConteudoDocumento> conteudos)
        {
            var items = new EntitySet<ExpedicaoConteudoDocumento>();

            foreach (var item in conteudos)
            {
                ExpedicaoConteudoDocumento item_novo = new ExpedicaoConteudoDocumento();

                item_novo.IDExpedicaoConteudoDocumento = item.IDExpedicaoConteudoDocumento;
                item_novo.IDExpedicaoDocumento = 0;
                item_novo.IDExpedicaoCampoFormulario = item.IDExpedicaoCampoFormulario;
                item_novo.Conteudo = item.Conteudo;

                items.Add(item_novo);
            }

            return items;
        }

        /// <summary>
        /// Gets the next number from sequence 3 for the current year and the given lotação, and
        /// formats it as number, "/" and the four-digit year, for example "42/" followed by the
        /// year.
        /// </summary>
        internal string GetNumeroDocumento(ExpedicaoDocumento eDocumento, int idDoc, string codLotacao)
        {
            int sequencia = 3;
            int nrOficio = TALNOBEX.Apolo.Core.Biz.BizApolo.InsertOrUpdateSequenciasLivros(codLotacao, DateTime.Now.Year, idDoc, sequencia);

            return nrOficio + "/" + DateTime.Now.Year;
        }

        /// <summary>
        /// Builds a new document from the template. Protocol, prisoner flag and batch come from the
        /// arguments, and the listed fields come from the template. Fields not listed, including
        /// IDExpedicaoDocumento, keep their defaults.
        /// </summary>
        public static ExpedicaoDocumento CopyFrom(ExpedicaoDocumento from, bool reuPreso, int protocolo, int lote)
        {
            return new ExpedicaoDocumento
            {
                Protocolo = protocolo,
                ReuPreso = reuPreso,
                CodigoUsuario = from.CodigoUsuario,
                DataExpedicao = from.DataExpedicao,
                IDExpedicaoFormulario = from.IDExpedicaoFormulario,
                ExpedicaoDocumentoItems = from.ExpedicaoDocumentoItems,
                CodUsuarioAssinou = from.CodUsuarioAssinou,
                CodUsuarioConferencia = from.CodUsuarioConferencia,
                ChaveDeterminacao = from.ChaveDeterminacao,
                ChaveCumprimento = from.ChaveCumprimento,
                AtoUrgente = from.AtoUrgente,
                PodeCumprirForaExpediente = from.PodeCumprirForaExpediente,
                IDTipoAssinatura = from.IDTipoAssinatura,
                JuizoDeprecado = from.JuizoDeprecado,
                PrazoCumprimentoCP = from.PrazoCumprimentoCP,
                NumeroOficio = from.NumeroOficio,
                Complemento = from.Complemento,
                ExpedicaoConteudoDocumentos = from.ExpedicaoConteudoDocumentos,
                Lote = lote
            };
        }

        /// <summary>
        /// Returns the keys that GetItensDocumento creates one item for, ignoring parties with
        /// IDComponente 100.
        /// </summary>
        private IEnumerable<int> GetItensDocumentoExpedicao(List<ParteExpedicao> partes, int tipoEntrega, int protocolo)
        {
            try
            {
                IEnumerable<int> intes = null;

                // Delivery type 1 yields the distinct zones, so zones 3, 3 and 5 give 3 and 5.
                // Type 2 yields the party codes without removing duplicates.
                if (tipoEntrega == 1)
                {
                    intes = partes.Where(x => x.IDComponente != 100).Select(x => x.IDZona).Distinct();
                }
                else if (tipoEntrega == 2)
                {
                    intes = partes.Where(x => x.IDComponente != 100).Select(x => x.CodParte).ToList();
                }

                // Any other delivery type, or an empty result, falls back to the single key 0.
                if (intes == null || intes.Count() == 0)
                {
                    intes = new List<int>() { 0 };
                }

                return intes;

            }
            catch (Exception erro)
            {
                // Errors are shown in a message box and the method then returns null.
                MessageBox.Show("ItensDocumento" + erro.Message);
            }

            return null;
        }

        /// <summary>
        /// Fills a mailing label for one party with its address, protocol, user and lotação, marks
        /// it EmProducao, and chooses the letter and service codes.
        /// </summary>
        private void AtualizaEtiqueta(ref Etiqueta etiqueta,
            int IDDocumento,
            int codParte,
            int codUsuario,
            int Protocolo,
            string xLotacao,
            Enderecos_Parte EnderecoParte,
            bool maoPropria,
            string cidadeSedeComarca,
            string NomeParte,
            string numeroUnico
            )
        {
            etiqueta.COD_PARTE = codParte.ToString();
            etiqueta.COD_USUARIO = codUsuario;
            etiqueta.PROTOCOLO = Protocolo;
            etiqueta.COD_LOTACAO = xLotacao;
            etiqueta.NOME_PARTE = NomeParte;
            etiqueta.TIPO_ETIQUETA = 2;
            etiqueta.ENDERECO_PARTE = EnderecoParte.Endereco;
            etiqueta.tipo_carta = 3;
            etiqueta.BAIRRO_PARTE = EnderecoParte.Bairro;
            etiqueta.CIDADE_PARTE = EnderecoParte.Cidade;
            etiqueta.CEP_PARTE = EnderecoParte.Cep;
            etiqueta.UF_PARTE = EnderecoParte.Uf;
            etiqueta.conteudo = "";
            etiqueta.Status = (int)EtiquetaStatus.EmProducao;
            etiqueta.conteudo = string.Format("Protocolo: {0}, Número Único: {1}, Id Expedição {2}", Protocolo, numeroUnico, IDDocumento);
            etiqueta.cod_servico = "75043";
            etiqueta.servicos_adicionais = "";
            etiqueta.gerou_and = false;

            // By default the label uses letter type 3, service "75043", no extra services and a
            // cleared NR_CORREIO. When delivery is in person, or the party's city differs from the
            // seat city, it switches to type 1, service "10065", extra "1".
            if (maoPropria || cidadeSedeComarca != EnderecoParte.Cidade)
            {
                etiqueta.tipo_carta = 1;
                etiqueta.cod_servico = "10065";
                etiqueta.servicos_adicionais = "1";

                // Only in-person delivery inside the seat city changes the extra service to "2".
                // In-person delivery to another city keeps "1". The city comparison is an exact
                // string match.
                if (maoPropria && cidadeSedeComarca == EnderecoParte.Cidade)
                {
                    etiqueta.servicos_adicionais = "2";
                }
            }
            else
            {
                etiqueta.NR_CORREIO = null;
            }
        }

        /// <summary>
        /// Builds the items of one protocol's document from the parties of the chosen polo and the
        /// delivery type. Type 1 gives one Mandado per zone, and type 2 gives one Etiqueta per
        /// party. Returns null after recording an error in ListaDeErros, or after showing a message
        /// box for an exception.
        /// </summary>
        internal EntitySet<ExpedicaoDocumentoItem> GetItensDocumento(Expedidor bOExpedidor, TipoPolo tipoPolo)
        {
            try
            {
                var camposPreDefinidos = bOExpedidor.CamposPreDefinidos.OrderBy(x => x.Key);
                var items = new EntitySet<ExpedicaoDocumentoItem>();

                var ac = false;
                var pl = false;
                var mp = false;
                int codRegraProd = 0;
                int tipoEntrega = 0;

                var protocolo = bOExpedidor.Protocolo;
                var codLotacao = ApoloApp.CodigoLotacao;
                var codUsuario = ApoloApp.CodigoUsuario;
                var cidade = ApoloApp.Cidade;
                var numeroUnico = bOExpedidor.Processo.NumeroUnico;

                // When no signatures-and-acts settings exist, the flags stay false and the
                // delivery type and productivity rule stay 0.
                if (ApoloApp.AssinaturasEAtos != null)
                {
                    ac = ApoloApp.AssinaturasEAtos.AtoUrgente;
                    pl = ApoloApp.AssinaturasEAtos.Plantao;
                    mp = ApoloApp.AssinaturasEAtos.MaoPropria;
                    codRegraProd = ApoloApp.AssinaturasEAtos.CodRegraProdutividade;
                    tipoEntrega = ApoloApp.AssinaturasEAtos.TipoEntrega;
                }

                // The tipoPolo argument is overwritten here, so the polo always comes from
                // ApoloApp.TipoPolo.
                tipoPolo = ApoloApp.TipoPolo;

                var parts = new List<ParteExpedicao>();

                #region Verificação do polo escolhido
                // Active and passive polos ask for parties with polo 1 or 2, and any other polo
                // uses the two-argument overload. For zone delivery with zoning enabled, parties
                // without a zone are dropped.
                switch (tipoPolo)
                {
                    case TipoPolo.Ativo:
                        parts = BizExpedicao.GetParteProcesso(protocolo, 1, 0).ToList();

                        if (tipoEntrega == 1 && ApoloApp.Zoneamento > 0)
                        {
                            parts = parts.Where(x => !string.IsNullOrEmpty(x.Zona)).ToList();
                        }
                        break;
                    case TipoPolo.Passivo:
                        parts = BizExpedicao.GetParteProcesso(protocolo, 2, 0).ToList();

                        if (tipoEntrega == 1 && ApoloApp.Zoneamento > 0)
                        {
                            parts = parts.Where(x => !string.IsNullOrEmpty(x.Zona)).ToList();
                        }
                        break;
                    // No parties are loaded for this polo, which is the only case that may
                    // continue with an empty list.
                    case TipoPolo.SemExigencia: // O relatório deve apresentar apenas a ação ou execução sem partes
                        break;
                    default:
                        parts = BizExpedicao.GetParteProcesso(protocolo, 0).ToList();

                        if (tipoEntrega == 1 && ApoloApp.Zoneamento > 0)
                        {
                            parts = parts.Where(x => !string.IsNullOrEmpty(x.Zona)).ToList();
                        }
                        break;
                }
                #endregion

                // A protocol with no party for the selected polo is rejected here, and the caller
                // skips it.
                if (parts.Count() == 0 && tipoPolo != TipoPolo.SemExigencia)
                {
                    ListaDeErros.Add(String.Format("Processo de código {0} sem parte para o Polo Selecionado", xProtocolo));
                    return null;
                }

                // The hearing date is only parsed when it has content after removing "/" and
                // trimming. An unparsable value throws and is caught below.
                var data_string = DocumentoHelper.GetValue(bOExpedidor, "data_audiencia");

                DateTime? dt_audiencia = null;

                if (data_string != null)
                {
                    var strData = data_string.Replace("/", "").Trim();
                    if (!string.IsNullOrEmpty(strData))
                    {
                        dt_audiencia = DateTime.Parse(data_string);
                    }
                }

                // In delivery type 1 the keys are zones, and in type 2 they are party codes, which
                // are then stored in IDZona.
                var documentos = GetItensDocumentoExpedicao(parts, tipoEntrega, bOExpedidor.Protocolo);

                bOExpedidor.ItensToRemove = items.Where(l => !documentos.Contains(l.IDZona.GetValueOrDefault()) && l.ExpedicaoDocumentoPartes.Where(y => y.IDTipoCampo != 100).Count() == 0).ToList();

                foreach (var i in documentos)
                {
                    // Items are reused by key, so a party code repeated under type 2 updates the
                    // same item.
                    ExpedicaoDocumentoItem item = items.Where(x => x.IDZona == i).FirstOrDefault();

                    if (item == null)
                    {
                        item = new ExpedicaoDocumentoItem();
                        items.Add(item);
                    }

                    item.IDZona = i;

                    List<ParteExpedicao> lParte;

                    // Type 1 takes the parties of the zone, type 2 the parties with this code, and
                    // any other type takes every party.
                    if (tipoEntrega == 1)
                    {
                        lParte = parts.Where(x => x.IDZona == i).ToList();
                    }
                    else if (tipoEntrega == 2)
                    {
                        lParte = parts.Where(x => x.CodParte == i).ToList();
                    }
                    else
                    {
                        lParte = parts;
                    }

                    // Under type 2, a key with no addressable party rejects the protocol. For
                    // example, if every party has IDComponente 100, the only key is 0 and no party
                    // has code 0.
                    if (parts.Where(x => x.CodParte == i).ToList().Where(x => x.IDComponente != 100).Count() == 0 && tipoEntrega == 2)
                    {
                        ListaDeErros.Add(String.Format("Processo de código {0} sem endereço vinculado ao processo ou a parte.", xProtocolo));
                        return null;
                    }

                    var itensDoc = new List<ExpedicaoDocumentoParte>();

                    // Each zone item carries one Mandado, reused if present, filled from the
                    // session settings, the form type and the hearing date, with the zone key as
                    // Cod_tipo_oficial.
                    if (tipoEntrega == 1)
                    {
                        Mandado mandado = item.Mandados.FirstOrDefault();

                        if (mandado == null)
                        {
                            mandado = new Mandado();

                            item.Mandados.Add(mandado);
                        }

                        mandado.Protocolo = protocolo;
                        mandado.Cod_lotacao = codLotacao;
                        mandado.Cod_usuario = codUsuario;
                        mandado.Plantao = pl;
                        mandado.Urgente = ac;
                        mandado.Data_inclusao = DateTime.Now;

                        ExpedicaoFormulario expForm = bOExpedidor.Formulario;

                        var expForm2 = expForm.ExpedicaoTipoFormularios;

                        mandado.Finalidade = expForm2.Finalidade;
                        mandado.Cod_tipo_mandado = expForm2.IDExpedicaoTipoFormulario;

                        mandado.Data_audiencia = dt_audiencia;

                        mandado.Cod_tipo_oficial = i;

                        mandado.Cod_regra_produtividade = codRegraProd;
                        mandado.Segredo = false;
                        mandado.Recaptura = false;
                        mandado.Produtividade = false;
                        mandado.Conexao_oficial = false;
                    }
                    else if (tipoEntrega == 2)
                    {
                        // The label's text carries whatever IDExpedicao the Expedidor holds at
                        // this point.
                        Int32 idExpedicao = bOExpedidor.IDExpedicao;

                        if (parts != null)
                        {
                            //  aqui ele vai preenchendo as informaçãoes
                            var enderecoParte = parts.Where(x => x.CodParte == i).Where(x => x.IDComponente != 100).FirstOrDefault().EnderecoParte;

                            // Labels are matched by party code, so each party of an item has at
                            // most one label from this step.
                            Etiqueta etiqueta = item.Etiquetas.Where(zk => zk.COD_PARTE == i.ToString()).FirstOrDefault();

                            if (etiqueta == null)
                            {
                                etiqueta = new Etiqueta();

                                item.Etiquetas.Add(etiqueta);
                            }

                            string xNomePart = parts.Where(x => x.CodParte == i).Select(x => x.NomeParte).FirstOrDefault();

                            //trecho executado mais de uma vez pois o processo para cada polo pde conter 1 ou mais partes

                            AtualizaEtiqueta(ref etiqueta,
                            idExpedicao,
                            i,
                            codUsuario,
                            protocolo,
                            codLotacao,
                            enderecoParte,
                            mp,
                            cidade,
                            xNomePart,
                            numeroUnico);
                        }
                    }

                    // Parties with IDComponente 100 are attached to every item alongside the
                    // parties that share the current party code.
                    foreach (var x in lParte)
                    {
                        // olha o que esta sendo passado como parametro e pegas todas as partes do processo que tem aquela caracteristica 
                        foreach (var xParte in parts.Where(k => k.CodParte == x.CodParte || k.IDComponente == 100).ToList())
                        {
                            // An existing part row counts as the same only when party, party type
                            // and field type all match. Otherwise a new row is created.
                            ExpedicaoDocumentoParte item_parte =
                                    item.ExpedicaoDocumentoPartes.Where(xk => xk.IDParte == xParte.CodParte)
                                                                .Where(xk => xk.IDTipoParte == xParte.IDTipoParte)
                                                                .Where(xk => xk.IDTipoCampo == xParte.IDComponente)
                                                                .FirstOrDefault();

                            if (item_parte == null)
                            {
                                var expItem = new ExpedicaoDocumentoParte();

                                expItem.IDParte = xParte.CodParte;
                                expItem.IDEnderecoParte = xParte.SeqEndereco;
                                expItem.IDTipoCampo = xParte.IDComponente;
                                expItem.IDTipoParte = xParte.IDTipoParte;

                                itensDoc.Add(expItem);

                                item.ExpedicaoDocumentoPartes.AddRange(itensDoc);
                            }
                            else
                            {
                                item_parte.IDTipoCampo = xParte.IDComponente;
                            }
                        }
                    }

                    // Reassigned for every item, so after the loop it holds only the last item's
                    // rows whose party is no longer among the loaded parties.
                    bOExpedidor.PartesToRemove = item.ExpedicaoDocumentoPartes
                           .Where(x => !parts.Any(k => k.CodParte == x.IDParte))
                           .Where(x => x.IDExpedicaoDocumentoItem == item.IDExpedicaoDocumentoItem).ToList();
                }

                return items;
            }
            catch (Exception erro)
            {
                // Shown with a "Itens" prefix. The caller then skips the protocol without a
                // ListaDeErros entry for it.
                MessageBox.Show("Itens" + erro.Message);
            }
            return null;
        }
        #endregion construtores
    }
}
