/*
 * Holds the working state for one expedition document: the process it belongs to, the chosen form
 * and its fields, the document's items and parties, and the steps for saving and deleting it. Most
 * values are lazy properties that query a static LINQ to SQL context shared by every instance.
 * Several setters clear dependent caches: IDExpedicao drops the loaded document, Protocolo drops
 * the process, and IDFormulario drops the form. For a saved id, reading EDocumento is the usual
 * entry point; it sets the protocol, process, parties, form and decision key, then has
 * DocumentoHelper refresh variables and content from this instance. SalvarDados submits the shared
 * context, while the deletion methods queue removals either on that context or on a context of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Modulos.Expedicao;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.Expedicao;
using TALNOBEX.Apolo.Core.Enum;
using System.Windows.Forms;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using System.Data.Linq;
using Processo = TALNOBEX.Apolo.Core.Data.Processo;
 
namespace TALNOBEX.Apolo.Modulos
{
    /// <summary>
    /// Each constructor stores the new instance in ApoloApp.bOExpedidor, and carregaDados stores it
    /// again whenever it loads a process, so that global points at whichever instance last did
    /// either.
    /// </summary>
    public class Expedidor
    {
        /// <summary>
        /// FormularioByClasse keeps only forms whose group id is in this list. No constructor sets
        /// it, so it must be assigned before that property is read.
        /// </summary>
        public List<int> GrupoSelecionado { get; set; }
        /// <summary>
        /// Replaced by the process's parties each time carregaDados loads a process; the default
        /// and no-process constructors start it empty.
        /// </summary>
        public List<ParteExpedicao> ParteProcesso;
        /// <summary>
        /// Set from ProcessoBO in carregaDados; only the no-process constructor starts it as an
        /// empty list.
        /// </summary>
        public List<ParteExpedicao> Testemunha;
        public EstadoFormulario Estado { get; set; }
        public ProcessoBO.TipoProcesso TipoProcesso;
        /// <summary>
        /// The three removal lists are read by the ExecutaExclusao overloads; a null list means
        /// nothing of that kind is removed.
        /// </summary>
        public List<ExpedicaoDocumentoItem> ItensToRemove;
        public List<ExpedicaoDocumentoParte> PartesToRemove;
        public List<ExpedicaoConteudoDocumento> ConteudoToRemove;

        /// <summary>
        /// Loaded for the current lotação by the default and id-based constructors. The no-process
        /// constructor uses a blank instance. The form constructor with semProcesso false leaves it
        /// unset.
        /// </summary>
        public ConfigExpedidor ConfigExpedidor;

        public Dictionary<string, string> TextoVariavel;

        /// <summary>
        /// ChaveAndamento is copied from the document's ChaveDeterminacao and is the key Sentenca
        /// uses to find the decision.
        /// </summary>
        public int ChaveAudiencia;
        public int ChaveAndamento;
        public int Lote;

        public bool IncluirCertidao { get; set; }
        public int lCodigo { get; set; }
        public int rCodigo { get; set; }
        public Dictionary<string, string> CamposPreDefinidos { get; set; }

        /// <summary>
        /// Starts with no document id, so EDocumento will hand out a new unsaved document, and
        /// loads the configuration and classification list up front.
        /// </summary>
        public Expedidor()
        {
            ErrosExpedicao = new List<string>();

            this.ParteExpedicao = new List<ParteExpedicao>();
            ParteProcesso = new List<ParteExpedicao>();

            CamposPreDefinidos = new Dictionary<string, string>();

            AceitaVazio = new List<string>();
            IDFormulariosClasse = new List<int>();

            ValorPadraoVariavel = new Dictionary<string, string>();

            // dataContext is static, so clearing it here discards the context shared by all
            // instances. The next DataContext read creates a fresh one, and changes tracked by the
            // old context are no longer submitted by SalvarDados.
            dataContext = null;
            ConfigExpedidor = BizApolo.GetExpedicaoConfiguracaoJson(ApoloApp.CodigoLotacao);
            TextoVariavel = PopulaTextoVariavel();
            // Only the exact text "Sim" turns zone separation on; nothing in this class sets it
            // back to false.
            if (ConfigExpedidor.imprimirZona == "Sim")
            {
                ApoloApp.SepararZona = true;
            }
            Classificacao = BizApolo.GetTipoClassificao();

           
                ApoloApp.bOExpedidor = this;
        }

        /// <summary>
        /// Builds an instance for a chosen form. Classificacao is not loaded here, and
        /// ConfigExpedidor is set only on the no-process path.
        /// </summary>
        public Expedidor(int IdFormulario, bool semProcesso)
        {
            ErrosExpedicao = new List<string>();
            this.ParteExpedicao = new List<ParteExpedicao>();

            CamposPreDefinidos = new Dictionary<string, string>();
            AceitaVazio = new List<string>();

            ValorPadraoVariavel = new Dictionary<string, string>();
            IDFormulariosClasse = new List<int>();

            IDFormulario = IdFormulario;

            dataContext = null;
            // Without a process, a blank Processo tied to the current lotação is used, the parties
            // and items are empty lists, and the form starts in Cadastro state.
            if (semProcesso)
            {
                Processo p = new Processo();
                p.Cod_lotacao = ApoloApp.CodigoLotacao;

                ParteProcesso = new List<ParteExpedicao>();
                Testemunha = new List<ParteExpedicao>();
                ConfigExpedidor = new ConfigExpedidor();
                Estado = EstadoFormulario.Cadastro;

                // Presetting the items list means the ExpedicaoItems getter never calls
                // ItemDocumentoHelper for this instance.
                ExpedicaoItems = new List<TALNOBEX.Apolo.Model.ExpedicaoItem2>();

                TipoProcesso = new ProcessoBO.TipoProcesso();
                // Protocolo is still 0 here, so the Processo setter keeps this blank object
                // instead of reloading it from ProcessoBO.
                Processo = p;
            }
            TextoVariavel = PopulaTextoVariavel();

            ApoloApp.bOExpedidor = this;
        }

        /// <summary>
        /// Only records the id; the document and everything derived from it are loaded on the first
        /// EDocumento read. IDFormulariosClasse stays unset until carregaDados runs.
        /// </summary>
        public Expedidor(int idExpedicao)
        {
            ErrosExpedicao = new List<string>();
            ParteExpedicao = new List<ParteExpedicao>();

            CamposPreDefinidos = new Dictionary<string, string>();
            AceitaVazio = new List<string>();
            ValorPadraoVariavel = new Dictionary<string, string>();


            IDExpedicao = idExpedicao;

            dataContext = null;
            ConfigExpedidor = BizApolo.GetExpedicaoConfiguracaoJson(ApoloApp.CodigoLotacao);
            Classificacao = BizApolo.GetTipoClassificao();
            TextoVariavel = PopulaTextoVariavel();
            ApoloApp.bOExpedidor = this;
        }

        /// <summary>
        /// Replaced by BizExpedicao.GetPartesDocumento when EDocumento loads a saved document.
        /// </summary>
        public List<ParteExpedicao> ParteExpedicao { get; set; }
        /// <summary>
        /// Shared by every instance, so entities read through one Expedidor are tracked by, and
        /// submitted with, the context of all others.
        /// </summary>
        private static SQLMandadosDataContext dataContext;
        /// <summary>
        /// Created on first use with the connection string from ApoloApp.GetConnection(), and
        /// recreated after a constructor clears it.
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

        private ExpedicaoDocumento expedicaoDocumento;
        /// <summary>
        /// With IDExpedicao 0 this yields a new document whose IDExpedicaoDocumento is 0, which
        /// SalvarDados takes as an insert. For a missing id it returns null and queries again on
        /// the next read.
        /// </summary>
        public ExpedicaoDocumento EDocumento
        {
            get
            {
                if (expedicaoDocumento == null)
                {
                    if (IDExpedicao == 0)
                    {
                        expedicaoDocumento = new ExpedicaoDocumento();
                    }
                    else
                    {
                        // The result is stored in the backing field before the loading steps
                        // below, so any read of EDocumento made during them returns this object
                        // instead of starting the load again.
                        expedicaoDocumento =
                            DataContext.ExpedicaoDocumentos.Where(ed => ed.IDExpedicaoDocumento == IDExpedicao).FirstOrDefault();

                        if (expedicaoDocumento != null)
                        {
                            // Protocolo is set before Processo so the Processo getter's protocol
                            // check matches. Setting Processo runs carregaDados by protocol, and
                            // the next two lines then run it again from the document.
                            Protocolo = expedicaoDocumento.Protocolo;
                            Processo = expedicaoDocumento.Processo;

                            ProcessoBO procBO = new ProcessoBO(expedicaoDocumento);
                            carregaDados(procBO);

                            ParteExpedicao = BizExpedicao.GetPartesDocumento(IDExpedicao);
                            
                            CodLotacao2 = BizApolo.GetEspecializada(this.processo.Protocolo);

                            // If the document's form id differs from the current one, the
                            // IDFormulario setter on the next line clears this cached form, and
                            // the Formulario getter later takes it from EDocumento again.
                            Formulario = expedicaoDocumento.ExpedicaoFormulario;
                            IDFormulario = expedicaoDocumento.IDExpedicaoFormulario;
                            // A null decision key becomes 0, and the judge is looked up only for a
                            // key above 0.
                            ChaveAndamento = expedicaoDocumento.ChaveDeterminacao.GetValueOrDefault();
                            if (ChaveAndamento > 0)
                            {
                                JuizAndamento = BizAndamento.GetJuizAndamento(ChaveAndamento);
                            }
                               

                            // Runs last because the helpers receive this instance with the
                            // process, parties, form and decision key already filled in.
                            DocumentoHelper.AtualizaVariaveisDocumento(this);
                            DocumentoHelper.AtualizaConteudoDocumento(this);
                            Lote = expedicaoDocumento.Lote.GetValueOrDefault();
                        }
                    }
                }
                return expedicaoDocumento;
            }
            set
            {
                this.expedicaoDocumento = value;
            }
        }
        /// <summary>
        /// Reading EDocumento may load the document first. Prefers the text whose version equals
        /// the document's version and leaves idRef at that version. Otherwise, with several texts,
        /// it takes the highest version and sets idRef to it. Example: document version 5 with
        /// texts at versions 3 and 7 returns version 7 with idRef 7. With only version 3, that text
        /// is returned, but idRef stays 5. With no texts, the result is null.
        /// </summary>
        public ExpedicaoModeloTexto GetTextoCampo(int iDExpedicaoCampoFormulario, ref int idRef)
        {
            int idVersao = this.EDocumento.IDExpedicaoTextoVersao ;
            var listaTextos = DataContext.ExpedicaoModeloTextos.Where(d => d.IDExpedicaoCampoFormulario == iDExpedicaoCampoFormulario).ToList();
            idRef = idVersao;
            var retornoCampo = listaTextos.FirstOrDefault();
            if (listaTextos.Any(x => x.IDExpedicaoTextoVersao == idVersao))
            { 
                return listaTextos.Where(x => x.IDExpedicaoTextoVersao == idVersao).FirstOrDefault();
            }
            else if (listaTextos.Count > 1)
            {
                var idBase = listaTextos.Select(x => x.IDExpedicaoTextoVersao).Max();
                idRef = idBase;
                return listaTextos.Where(x => x.IDExpedicaoTextoVersao == idBase).FirstOrDefault();
            }
            return retornoCampo;
        }

        private int idExpedicao;
        /// <summary>
        /// The cached document is cleared only when the id actually changes, so assigning the same
        /// id does not force a reload.
        /// </summary>
        public int IDExpedicao
        {
            get
            {
                return idExpedicao;
            }
            set
            {
                if (idExpedicao != value)
                {
                    idExpedicao = value;
                    expedicaoDocumento = null;
                }
            }
        }

        private int protocolo;
        /// <summary>
        /// A changed protocol drops the cached process so that the next Processo read loads the
        /// matching one.
        /// </summary>
        public int Protocolo
        {
            get
            {
                return protocolo;
            }
            set
            {
                if (protocolo != value)
                {
                    protocolo = value;
                    processo = null;
                }
            }
        }

        private Processo processo;
        /// <summary>
        /// Returns null while Protocolo is 0. Otherwise it loads through ProcessoBO when nothing is
        /// cached or the cached process belongs to another protocol. If that process isn't found,
        /// processo stays null and the next read queries again.
        /// </summary>
        public Processo Processo
        {
            get
            {
                if (processo != null && processo.Protocolo != protocolo)
                {
                    processo = null;
                }
                if (processo == null)
                {
                    if (protocolo == 0)
                        return null;

                    var procBO = new ProcessoBO(protocolo);
                    carregaDados(procBO);
                }
                return processo;
            }
            set
            {
                // When Protocolo is above 0, carregaDados replaces the assigned object with the
                // one ProcessoBO loads for that protocol. The assigned value is kept as is only
                // while Protocolo is 0.
                processo = value;
                if (protocolo > 0)
                {
                    var procBO = new ProcessoBO(protocolo);
                    carregaDados(procBO);
                }
            }
        }

        private List<ExpedicaoItem2> expedicaoItems;
        /// <summary>
        /// Built once by ItemDocumentoHelper from this instance; assigning a list, including null,
        /// controls what later reads return.
        /// </summary>
        public List<ExpedicaoItem2> ExpedicaoItems
        {
            get
            {
                if (expedicaoItems == null)
                {
                    expedicaoItems = ItemDocumentoHelper.GetItemsDocumento(this);
                }
                return expedicaoItems;
            }
            set
            {
                this.expedicaoItems = value;
            }
        }

        /// <summary>
        /// Every field is taken from procBO. If procBO has no process, processo becomes null and
        /// the other fields keep their previous values.
        /// </summary>
        internal void carregaDados(ProcessoBO procBO)
        {
            processo = procBO.Processo;
            if (processo != null)
            {
                ParteProcesso = procBO.ParteProcesso;
                Testemunha = procBO.Testemunha;
                // A missing process type is replaced by an empty one so later code can read
                // TipoProcesso without a null check.
                TipoProcesso = procBO.TipoDeProcesso ?? new ProcessoBO.TipoProcesso();
                IDFormulariosClasse = procBO.IDFormulariosClasse;
                // Runs after the parties, witnesses, type and class forms are set, since the
                // helper receives this instance.
                ProcessoHelper.AtualizaVariaveisProcesso(this);
                CodLotacao2 = BizApolo.GetEspecializada(this.processo.Protocolo);
                BizParte.VinculaEnderecoProcesso2(this.processo.Protocolo);
                Assuntos = procBO.AssuntoCnj;
                ApoloApp.bOExpedidor = this;
            }
        }
        private int idFormulario;
        /// <summary>
        /// A changed id clears only the cached form. ExpedicaoCampoFormulario and
        /// FormulariosAutomacao keep whatever they already loaded.
        /// </summary>
        public int IDFormulario
        {
            get
            {
                return idFormulario;
            }
            set
            {
                if (idFormulario != value)
                {
                    formulario = null;
                    this.idFormulario = value;
                }
            }
        }
        /// <summary>
        /// Ids of forms with no ExpedicaoClasseProcesso link, filled as a side effect of the
        /// ExpedicaoFormulario getter.
        /// </summary>
        internal List<int> listaFormularioLivre { get; set; }
        /// <summary>
        /// Ids of forms linked to the loaded process's class, taken from ProcessoBO in
        /// carregaDados.
        /// </summary>
        internal List<int> IDFormulariosClasse { get; set; }
        private List<ExpedicaoCampoFormulario> expedicaoCampoFormulario;
        /// <summary>
        /// Loads the fields of IDFormulario once. As a side effect, it rebuilds AceitaVazio, the
        /// placeholders allowed to stay empty, and adds default texts to ValorPadraoVariavel.
        /// </summary>
        public List<ExpedicaoCampoFormulario> ExpedicaoCampoFormulario
        {
            get
            {
                if (expedicaoCampoFormulario == null)
                {
                    expedicaoCampoFormulario = DataContext.ExpedicaoCampoFormularios.Where(ec => ec.IDExpedicaoFormulario == IDFormulario).ToList();
                    // AceitaVazio is replaced, not extended, so entries added before the first
                    // read of this property are discarded.
                    AceitaVazio = new List<string>() { "@OpcaoFinalidade", "@Complemento", "@TipoMandado", "@_certidao_", "@texto" };
                    expedicaoCampoFormulario.ForEach(x =>
                    {
                        if (!x.EhObrigatorio)
                        {
                            // Every optional field's variable is accepted empty in its
                            // "@"-prefixed form.
                            AceitaVazio.Add("@" + x.Variavel);
                            if (x.IDTipoCampoExpedicao == (int)ECampoFormulario.ValorMonetario)
                            {
                                // Monetary fields also accept two derived placeholders built from
                                // the variable without underscores. Example: "_valorTotal_" adds
                                // "@_valorTotalE_" and "@_valorTotalEF_".
                                AceitaVazio.Add("@_" + x.Variavel.Replace("_", "") + "E_");
                                AceitaVazio.Add("@_" + x.Variavel.Replace("_", "") + "EF_");
                                
                            }
                              if(x.Variavel == "_prazoValidade_")
                            {
                                AceitaVazio.Add("@_prazoMandado_");
                            }
                        }
                    });
                    // Dictionary.Add throws when a key is already present, so this succeeds only
                    // while ValorPadraoVariavel lacks these five keys.
                    ValorPadraoVariavel.Add("@_outrosProcessos_", "Não há informação acerca de outros processos");
                    ValorPadraoVariavel.Add("@_localizacaoApenado_", "Não há informações sobre localização do apenado");
                    ValorPadraoVariavel.Add("@_localOcorrenciaDelito_", "Não há informações sobre a ocorrência do delito");
                    ValorPadraoVariavel.Add("@_tipificacaoPenal_", "Informações não incluídas");
                    ValorPadraoVariavel.Add("@_camaraTribunal_", "Câmara não incluída");
                }
                return expedicaoCampoFormulario;
            }
            set
            {
                expedicaoCampoFormulario = value;
            }
        }
        public List<string> AceitaVazio { get; set; }
        public Dictionary<string, string> ValorPadraoVariavel { get; set; }

        private List<ExpedicaoFormulario> formularioAutomacao;
        /// <summary>
        /// Finds the forms linked to the current form as automation in two queries: first their
        /// ids, then the forms. Any error is shown to the user and then rethrown.
        /// </summary>
        public List<ExpedicaoFormulario> FormulariosAutomacao
        {
            get
            {
                try
                {
                    if (formularioAutomacao == null)
                    {
                        var ids = DataContext.ExpedicaoFormularioAutomacaos.Where(ef => ef.IDExpedicaoFormulario == IDFormulario).Select(ef => ef.IDExpedicaoFormularioAut).ToList();
                        formularioAutomacao = DataContext.ExpedicaoFormularios.Where(ef => ids.Contains(ef.IDExpedicaoFormulario)).ToList();
                    }
                    return formularioAutomacao;
                }
                catch (Exception ex)
                {
                    WindowHelper.Alert(ex.Message, "Atenção");
                    throw ex;
                }
            }
        }

        private List<ExpedicaoFormulario> expedicaoFormulario;
        /// <summary>
        /// Caches every active form, or every form when ApoloApp.isHomologacao() is true. It also
        /// fills listaFormularioLivre with the ids of those forms that no class-process row
        /// references.
        /// </summary>
        public List<ExpedicaoFormulario> ExpedicaoFormulario
        {
            get
            {
                if (expedicaoFormulario == null)
                {
                    expedicaoFormulario = DataContext.ExpedicaoFormularios.Where(ef => ef.Ativo == true || ApoloApp.isHomologacao() == true).ToList();

                    var lista = DataContext.ExpedicaoClasseProcessos.Select(ec => ec.IDExpedicaoFormulario).ToList().Distinct();
                    listaFormularioLivre = expedicaoFormulario.Where(x => !lista.Contains(x.IDExpedicaoFormulario)).Select(x => x.IDExpedicaoFormulario).ToList();
                }
                return expedicaoFormulario;
            }
        }

        private ExpedicaoFormulario formulario;
        /// <summary>
        /// Drops the cached form when it belongs to another id. When the document already has a
        /// form, that form wins and IDFormulario is set to it. Otherwise, the form is looked up by
        /// IDFormulario in the cached list, and the result is null if it is not found.
        /// </summary>
        public ExpedicaoFormulario Formulario
        {
            get
            {
                if (formulario != null && formulario.IDExpedicaoFormulario != IDFormulario)
                {
                    formulario = null;
                }
                if (formulario == null)
                {
                    if (EDocumento != null && EDocumento.IDExpedicaoFormulario > 0)
                    {
                        IDFormulario = EDocumento.IDExpedicaoFormulario;
                        formulario = EDocumento.ExpedicaoFormulario;
                    }
                    else
                    {
                        formulario = ExpedicaoFormulario.Where(x => x.IDExpedicaoFormulario == IDFormulario).FirstOrDefault();
                    }
                }
                return formulario;
            }
            set
            {
                this.formulario = value;
            }
        }

        /// <summary>
        /// Code used when no process is loaded; free forms with this CodigoTipoFeito are offered
        /// for any process type.
        /// </summary>
        int TipoFeitoLote = 3;
        /// <summary>
        /// Combines forms linked to the process class with free forms whose type matches the
        /// process's Cod_tipo_feito or TipoFeitoLote, both limited to GrupoSelecionado and sorted
        /// by name. Example: with Cod_tipo_feito 5, free forms coded 5 or 3 are kept.
        /// </summary>
        public List<ExpedicaoFormulario> FormularioByClasse
        {
            get
            {
                int codigo = TipoFeitoLote;
                if (Processo != null)
                {
                    codigo = Processo.Cod_tipo_feito.GetValueOrDefault();
                }
                // Reading ExpedicaoFormulario here fills listaFormularioLivre before lista2 uses
                // it. IDFormulariosClasse must already be set.
                var lista1 = ExpedicaoFormulario.Where(x => IDFormulariosClasse.Contains(x.IDExpedicaoFormulario))
                                                .Where(x => GrupoSelecionado.Contains(((int?)x.IDGrupoFormulario).GetValueOrDefault())).ToList();
                

                var lista2 = ExpedicaoFormulario.Where(x => listaFormularioLivre.Contains(x.IDExpedicaoFormulario))
                                                .Where(x => GrupoSelecionado.Contains(((int?)x.IDGrupoFormulario).GetValueOrDefault()))
                        .Where(x => x.CodigoTipoFeito == codigo || x.CodigoTipoFeito == TipoFeitoLote)
                                                .ToList();
                

                // Both lists filter the same cached form objects, so a form that qualifies both
                // ways appears once after Union.
                return lista1.Union(lista2).OrderBy(x => x.Nome).ToList();
            }
        }

        /// <summary>
        /// Returns the saved content of the field whose Variavel equals the argument. It returns ""
        /// when there is no document, no content set, no such field in the current form, or no
        /// content row for that field.
        /// </summary>
        public string GetConteudoItem(string variavel)
        {
            if (EDocumento == null) return "";
            if (EDocumento.ExpedicaoConteudoDocumentos == null) return "";
            var meta = EDocumento.ExpedicaoConteudoDocumentos;
            if (meta != null)
            {
                var campoForm = this.ExpedicaoCampoFormulario.Where(x => x.Variavel == variavel).FirstOrDefault();
                if (campoForm == null)
                {
                    return "";
                }
                var conteudoDoc = meta.Where(x => x.IDExpedicaoCampoFormulario == campoForm.IDExpedicaoCampoFormulario).FirstOrDefault();
                if (conteudoDoc != null)
                {
                    return conteudoDoc.Conteudo;
                }
            }
            return "";
        }

        /// <summary>
        /// Derives the seal act type from the form. Values above 1000 lose 1000, so 1005 gives 5. A
        /// result of 1000 becomes 0, so 1000 stays 1000 and then becomes 0, and 2000 gives 0 as
        /// well. A null value never passes the check, so no type is fetched. Formulario is
        /// dereferenced directly and must resolve.
        /// </summary>
        public int SalvarDados()
        {

            int? idTipoSelo = Formulario.SeloDigitalAto > 1000 ? Formulario.SeloDigitalAto - 1000 : Formulario.SeloDigitalAto;

            if (idTipoSelo == 1000)
            {
                idTipoSelo = 0;
            }
            

            var assAto = ApoloApp.AssinaturasEAtos;
            SeloDigitalTipoAto tipoAto = null;

            // A type is fetched only for a positive id and only when the signature settings enable
            // the digital seal.
            if (idTipoSelo > 0 && assAto.SeloDigital == true)
            {
                tipoAto = BizSeloDigital.GetTipoAto(idTipoSelo);
            }
               
            return SalvarDados(tipoAto);
        }
        public int IdVaraSeloDigital()
        {
                return 0;
        }
        /// <summary>
        /// Returns the saved document's id, or 0 after showing an error. An exception thrown by
        /// InserirSeloDigital after the document is submitted also returns 0.
        /// </summary>
        public int SalvarDados(SeloDigitalTipoAto seloTipoAto)
        {
            try
            {
                if (EDocumento.IDExpedicaoDocumento == 0)
                {
                    // After this submit, LINQ to SQL writes the generated key back into
                    // EDocumento, which is where IdDocumento is read from.
                    DataContext.ExpedicaoDocumentos.InsertOnSubmit(EDocumento);

                    DataContext.ExpedicaoDocumentos.Context.SubmitChanges(ConflictMode.ContinueOnConflict);

                    IdDocumento = EDocumento.IDExpedicaoDocumento;

                    if (ApoloApp.seloDigitalLiberado)
                    {
                        if (seloTipoAto != null)
                        {
                            InserirSeloDigital(seloTipoAto);
                        }
                    }
                    return IdDocumento;
                }
                else
                {
                    // Each Table.Context here is the one shared DataContext, so the first
                    // SubmitChanges already sends every change it tracks; the later calls send
                    // only what is left.
                    DataContext.ExpedicaoConteudoDocumentos.Context.SubmitChanges();
                    DataContext.ExpedicaoDocumentos.Context.SubmitChanges(ConflictMode.ContinueOnConflict);
                    DataContext.Partes.Context.SubmitChanges();
                    DataContext.Sentencas.Context.SubmitChanges();
                    DataContext.SubmitChanges();
                    IdDocumento = EDocumento.IDExpedicaoDocumento;

                    // The seal is inserted on every save of an existing document as well, whenever
                    // a type is passed and the seal is enabled.
                    if (ApoloApp.seloDigitalLiberado)
                    {
                        if (seloTipoAto != null)
                        {
                            InserirSeloDigital(seloTipoAto);
                        }
                    }

                    return IdDocumento;
                }
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Erro");
                return 0;
            }
        }

        /// <summary>
        /// The comarca code comes from the parameters, with 0 when it is null. The lotação code
        /// comes from ApoloApp, falling back to the process's lotação record. Nothing is created
        /// when the code is still 0. Exceptions go to SalvarDados, which shows them.
        /// </summary>
        private void InserirSeloDigital(SeloDigitalTipoAto seloTipoAto)
        {
            try
            {
                int codComarca = BizPadroes.GetParametros().Cod_comarca_peg.GetValueOrDefault();
                int codLotacao = ApoloApp.Cod_lotacao_peg;

                if (codLotacao == 0)
                {
                    // Reads the processo field directly, so a process must already be loaded
                    // whenever ApoloApp has no lotação code.
                    Lotacao ttitLotacao = BizPadroes.GetLotacaoByCodigo(processo.Cod_lotacao);

                    if (ttitLotacao != null)
                    {
                        codLotacao = ttitLotacao.Cod_lotacao_peg.GetValueOrDefault();
                    }


                }

                if (codLotacao > 0)
                {
                    // The object is not kept; creating it is the whole effect of this call.
                    new SeloDigital(seloTipoAto, codComarca, codLotacao);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int IdDocumento { get; internal set; }

        public string CodLotacao2 { get; internal set; }

        private Parte parte;
        /// <summary>
        /// Loaded once by codParte; changing codParte afterwards does not reload a Parte that was
        /// already found.
        /// </summary>
        public Parte Parte
        {
            get
            {
                if (parte == null)
                {
                    parte =
                        DataContext.Partes.Where(pa => pa.Cod_parte == codParte).FirstOrDefault();
                }
                return parte;
            }
        }
        public bool OutrosDadosParte { get; set; }
        /// <summary>
        /// Uses the id of the form's linked type record when there is one, otherwise the form's own
        /// IDTipoFormulario, and 0 when both are null.
        /// </summary>
        public TipoFormulario TipoFormulario
        {
            get
            {
                var tf =
                  Formulario?.ExpedicaoTipoFormularios?.IDExpedicaoTipoFormulario != null ?
                  Formulario?.ExpedicaoTipoFormularios?.IDExpedicaoTipoFormulario : Formulario.IDTipoFormulario;

                return
                    DocumentoHelper.GetTipoFormulario(tf.GetValueOrDefault());
            }
        }

        public int codParte;

        private Sentenca sentenca;
        /// <summary>
        /// Cached per decision key: a cached Sentenca whose Chave differs from ChaveAndamento is
        /// dropped and queried again.
        /// </summary>
        public Sentenca Sentenca
        {
            get
            {
                if (sentenca != null && sentenca.Chave != this.ChaveAndamento)
                {
                    sentenca = null;
                }

                if (sentenca == null)
                {
                    sentenca =
                        DataContext.Sentencas.Where(s => s.Chave == this.ChaveAndamento).FirstOrDefault();
                }
                return sentenca;
            }
            set
            {
                sentenca = value;
            }
        }

        public bool LiminarDeferida;
        /// <summary>
        /// Content rows are deleted through a separate context and committed at once. Parties and
        /// items are queued on the shared context and sent by the final SubmitChanges, together
        /// with anything else it tracks. If a later step fails, the error is only shown, and the
        /// content deletion stays committed.
        /// </summary>
        public void ExecutaExclusao()
        {
            try
            {
                if (this.ConteudoToRemove != null)
                {
                    SQLMandadosDataContext banco = new SQLMandadosDataContext();
                    banco.Connection.ConnectionString = ApoloApp.GetConnection();

                    List<int> ids = ConteudoToRemove.Select(x => x.IDExpedicaoConteudoDocumento).ToList();
                    banco.ExpedicaoConteudoDocumentos.DeleteAllOnSubmit(banco.ExpedicaoConteudoDocumentos.Where(x => ids.Contains(x.IDExpedicaoConteudoDocumento)).ToList());
                    banco.ExpedicaoConteudoDocumentos.Context.SubmitChanges();
                }
                if (this.PartesToRemove != null)
                {
                    foreach (var item in PartesToRemove)
                    {
                        DataContext.ExpedicaoDocumentoPartes.DeleteOnSubmit(item);
                    }
                }
                if (this.ItensToRemove != null)
                {
                    // Tags, parties and warrants are queued before the item that owns them.
                    foreach (var item in ItensToRemove)
                    {
                        if (item.Etiquetas.Count() > 0)
                        {
                            DataContext.Etiquetas.DeleteAllOnSubmit(item.Etiquetas);
                        }
                        if (item.ExpedicaoDocumentoPartes != null)
                        {
                            DataContext.ExpedicaoDocumentoPartes.DeleteAllOnSubmit(item.ExpedicaoDocumentoPartes);
                        }
                        if (item.Mandados.Count() > 0)
                        {
                            DataContext.Mandados.DeleteAllOnSubmit(item.Mandados);
                        }
                        DataContext.ExpedicaoDocumentoItems.DeleteOnSubmit(item);
                    }
                }
                DataContext.SubmitChanges();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }
        /// <summary>
        /// Unlike the overload without parameters, the content rows are queued on the shared
        /// context, so all deletions, including each item's mail record, go out in one
        /// SubmitChanges.
        /// </summary>
        public void ExecutaExclusao(List<ExpedicaoDocumento> documento)
        {
            try
            {
                if (this.ConteudoToRemove != null)
                {
                    List<int> ids = ConteudoToRemove.Select(x => x.IDExpedicaoConteudoDocumento).ToList();
                    List<ExpedicaoConteudoDocumento> retirada = DataContext.ExpedicaoConteudoDocumentos.Where(x => ids.Contains(x.IDExpedicaoConteudoDocumento)).ToList();
                    DataContext.ExpedicaoConteudoDocumentos.DeleteAllOnSubmit(retirada);
                }
                if (this.PartesToRemove != null)
                {
                    foreach (var item in PartesToRemove)
                    {
                        DataContext.ExpedicaoDocumentoPartes.DeleteOnSubmit(item);
                    }
                }
                if (this.ItensToRemove != null)
                {
                    foreach (var item in ItensToRemove)
                    {
                        if (item.Etiquetas != null)
                        {
                            DataContext.Etiquetas.DeleteAllOnSubmit(item.Etiquetas);
                        }
                        if (item.ExpedicaoDocumentoPartes != null)
                        {
                            DataContext.ExpedicaoDocumentoPartes.DeleteAllOnSubmit(item.ExpedicaoDocumentoPartes);
                        }
                        if (item.Mandados != null)
                        {
                            DataContext.Mandados.DeleteAllOnSubmit(item.Mandados);
                        }
                        if (item.ExpedicaoDocumentoCorreios != null)
                        {
                            DataContext.ExpedicaoDocumentoCorreios.DeleteOnSubmit(item.ExpedicaoDocumentoCorreios);
                        }

                        DataContext.ExpedicaoDocumentoItems.DeleteOnSubmit(item);

                    }
                }
                DataContext.SubmitChanges();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }
        /// <summary>
        /// Uses a separate context so that only this deletion is submitted. It removes the content,
        /// the seal acts, the parties, the mail records and the items, while the warrants and tags
        /// are kept as described below; the seals of the acts already sent are then cancelled.
        /// </summary>
        public void ExcluirDocumentoExpedicao(ExpedicaoDocumento Documento)
        {
            try
            {
                SQLMandadosDataContext banco = new SQLMandadosDataContext();
                banco.Connection.ConnectionString = ApoloApp.GetConnection();
                // The document is read again through this context so that its child rows are
                // tracked by banco and can be deleted with it.
                ExpedicaoDocumento documentoAExcluir = banco.ExpedicaoDocumentos
                                                            .Where(x => x.IDExpedicaoDocumento == Documento.IDExpedicaoDocumento).FirstOrDefault();


                EntitySet<ExpedicaoConteudoDocumento> todosConteudos = documentoAExcluir.ExpedicaoConteudoDocumentos;
                banco.ExpedicaoConteudoDocumentos.DeleteAllOnSubmit(todosConteudos);
                int matricula = ApoloApp.Matricula;

                // Keyed by seal id, so a seal listed under several items is cancelled once; every
                // entry carries the same reason text.
                Dictionary<int, string> cod_selo_digital_ato = new Dictionary<int, string>();


                foreach (var item in documentoAExcluir.ExpedicaoDocumentoItems)
                {


                    var selosDoItem = banco.SeloDigitalAtos.Where(s => s.IDExpedicaoDocumentoItem == item.IDExpedicaoDocumentoItem).ToList();
                    // Only the seals of acts already sent (situation 1) are in use at the service
                    // and need cancelling; a pending act's seal goes back to the unit's stock.
                    foreach (var selo in selosDoItem.Where(s => s.IDSituacaoAtoSelo == 1))
                    {
                        cod_selo_digital_ato[selo.IDSeloDigital] = "Documento excluído da expedição";
                    }
                    // Seal act rows of the item are deleted whatever their situation; only the
                    // sent ones were recorded above for cancellation.
                    banco.SeloDigitalAtos.DeleteAllOnSubmit(selosDoItem);


                    EntitySet<ExpedicaoDocumentoParte> partes = item.ExpedicaoDocumentoPartes;
                    if (partes != null)
                    {
                        banco.ExpedicaoDocumentoPartes.DeleteAllOnSubmit(partes);
                    }
                    ExpedicaoDocumentoCorreio correios = item.ExpedicaoDocumentoCorreios;
                    if (correios != null)
                    {
                        banco.ExpedicaoDocumentoCorreios.DeleteOnSubmit(correios);
                    }
                    banco.ExpedicaoDocumentoItems.DeleteOnSubmit(item);

                    EntitySet<Mandado> mandados = item.Mandados;

                    if (mandados != null)
                    {
                        // Warrants are kept but detached from the item: situation set to 9 and
                        // item id to 0.
                        foreach (var m in mandados)
                        {
                            m.Cod_situacao = 9;
                            m.IDExpedicaoDocumentoItem = 0;
                        }
                    }
                    EntitySet<Etiqueta> etiquetas = item.Etiquetas;
                    if (etiquetas != null)
                    {
                        // Tags are kept likewise: closed with the current time, status set to 9
                        // and unlinked from the item.
                        foreach (var m in etiquetas)
                        {
                            m.Data_baixa = System.DateTime.Now;
                            m.Status = 9;
                            m.IDExpedicaoDocumentoItem = 0;
                        }
                    }

                    // The attachment is keyed by the negated document id, so document 120 looks
                    // for Chave_ocorrencia -120. The lookup runs inside the item loop, so a
                    // document with no items keeps its attachment.
                    var documentosAnexados = banco.Documentos_Anexados.Where(x => x.Chave_ocorrencia == Documento.IDExpedicaoDocumento * -1).FirstOrDefault();

                    if (documentosAnexados != null)
                    {
                        banco.Documentos_Anexados.DeleteOnSubmit(documentosAnexados);
                    }
                }

                // The document itself is queued last, and everything goes out in a single
                // SubmitChanges.
                banco.ExpedicaoDocumentos.DeleteOnSubmit(documentoAExcluir);
                banco.SubmitChanges(ConflictMode.ContinueOnConflict);

                // Cancellation runs only after the submit succeeds and only if a sent seal was
                // found; the shared reason is taken from the first entry.
                List<int> ids =   cod_selo_digital_ato.Select(x => x.Key).ToList();

                if (ids.Count() > 0)
                {
                    BizSeloDigital.CancelarSelo( ids , matricula , cod_selo_digital_ato.FirstOrDefault().Value);
                }


            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Delegates to DocumentoHelper.AjustaDadosItem with this instance as context.
        /// </summary>
        public void CarregaDadosItem(ExpedicaoItem2 item)
        {
            DocumentoHelper.AjustaDadosItem(this, item);
        }


        public string NomeDecisao { get; set; }

        /// <summary>
        /// Queried on every read and not cached. It returns the first warrant linked to any item of
        /// the current document, or null when there is none; with several matches, the order is not
        /// fixed.
        /// </summary>
        public Mandado MandadoPrisao
        {
            get
            {

                // Refreshes the warrant from the database after querying, keeping anything the
                // shared context is tracking, including unsaved changes made through EDocumento
                // or Sentenca.
                var mandado = (from m in DataContext.Mandados
                        join i in DataContext.ExpedicaoDocumentoItems on m.IDExpedicaoDocumentoItem equals i.IDExpedicaoDocumentoItem
                        where i.IDExpedicaoDocumento == IDExpedicao
                        select m).FirstOrDefault();
                if (mandado != null)
                {
                    DataContext.Refresh(RefreshMode.KeepChanges, mandado);
                }
                return mandado;
            }
        }
        public EntitySet<Mandado> MandadosToRemove { get; set; }
        public int IdModeloSalvar { get; set; }
        public int CodigoJuiz { get; set; }
        /// <summary>
        /// Loaded by the default and id-based constructors only.
        /// </summary>
        public List<BizApolo.TipoClassificacao> Classificacao { get; private set; }
        private Dictionary<int, int> formularioClone { get; set; }
        /// <summary>
        /// Maps each item id of the saved document to its 1-based position among the items of the
        /// same zone, ordered by item id. Example: items 10 and 12 in zone 1 and 11 in zone 2 give
        /// {10:1, 11:1, 12:2}. An unsaved document gets a new empty map on each read; otherwise the
        /// map is built once and later items are not added.
        /// </summary>
        public Dictionary<int, int> FormularioClone
        {
            get
            {
                if (EDocumento.IDExpedicaoDocumento == 0)
                {
                    return new Dictionary<int, int>();
                }

                if (formularioClone == null)
                {
                    formularioClone = new Dictionary<int, int>();

                    // Columns are aliased chave and valor so ExecuteQuery can map them by name
                    // onto Dicionario.
                    string sql = string.Format(@"Select IDExpedicaoDocumentoItem as chave, cast(ROW_NUMBER() OVER (PARTITION BY IDExpedicaoDocumento, IDZona order by IDExpedicaoDocumentoItem, IDZona) as int) as valor
                                        from ExpedicaoDocumentoItem where IDExpedicaoDocumento = {0}", EDocumento.IDExpedicaoDocumento);

                    DataContext.ExecuteQuery<Dicionario>(sql)
                        .ToList().ForEach(x =>
                        {
                            formularioClone.Add(x.chave, x.valor);
                        });
                }
                return formularioClone;
            }
        }

        public bool ImprimirWord { get; set; }

        /// <summary>
        /// Every constructor starts it as an empty list.
        /// </summary>
        public List<string> ErrosExpedicao { get; set; }

        internal DateTime? Dataprisao { get; set; }

        public string Assuntos { get; private set; }

        /// <summary>
        /// Works on its own context and commits at once. Because &amp;&amp; binds before ||, a row
        /// matches when its key equals a positive chaveOcorrencia or equals the negated document
        /// id. Example: chaveOcorrencia 0 and idDocumento 120 match only -120. Only the first match
        /// is deleted.
        /// </summary>
        public void ExcluirDocumentoAnexado(int idDocumento, int chaveOcorrencia)
        {
            SQLMandadosDataContext banco = new SQLMandadosDataContext();
            banco.Connection.ConnectionString = ApoloApp.GetConnection();

            Documentos_Anexado documentoAnexado = banco.GetTable<Documentos_Anexado>().Where(da => da.Chave_ocorrencia == chaveOcorrencia && chaveOcorrencia > 0 || da.Chave_ocorrencia == idDocumento * -1).FirstOrDefault();

            if (documentoAnexado != null)
            {
                banco.Documentos_Anexados.DeleteOnSubmit(documentoAnexado);

                banco.Documentos_Anexados.Context.SubmitChanges();

            }
        }

        public string[] CamposAutomaticos { get; internal set; }
        public string AssinaturaEletronica;

        /// <summary>
        /// Row shape for the FormularioClone query: item id and its position within the zone.
        /// </summary>
        internal class Dicionario
        {
            internal int chave { get; set; }
            internal int valor { get; set; }
        }

        /// <summary>
        /// Label text for monetary and date variables, keyed by variable name without the "@"
        /// prefix. A new dictionary is built on each call, so each instance owns its copy.
        /// </summary>
        private Dictionary<string, string> PopulaTextoVariavel()
        {
            return new Dictionary<string, string>()
            {
                {"_valorTotal_","Valor Total: "},
                {"_valorAtualizado_","Valor Atualizado: "},
                {"_valorHonorarios_","Valor Honorários: "},
                {"_custasProcessuais_","Custas Processuais: "},
                {"_dataVencimento_","Data Vencimento: "},
                {"_taxaJuros_","Taxa de Juros: "},
                {"_saldoDevedor_","Saldo Devedor: "}
            };
        }

        public int? IDChaveExpedicao { get; set; }

        /// <summary>
        /// Filled from BizAndamento when a loaded document has a decision key above 0.
        /// </summary>
        public int? JuizAndamento { get; set; }
    }
}
