/*
 * Builds, saves and concludes an expedition document for a case protocol with no user input. Each
 * working constructor runs the same chain: it loads the case through ProcessoBO and creates one
 * control per form field in ApoloApp.CamposEChaves. CarregaDocumento then fills the document
 * header and CarregaConteudo fills the content rows, after which the document is saved and
 * AssinarDocumento finishes it. The steps share state through static ApoloApp members
 * (CamposEChaves, bOExpedidor, AssinaturasEAtos) and through the Expedidor's CamposPreDefinidos
 * dictionary, so they must run in this order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExpedicaoBO.controles;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Interface.Interfaces;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Factory;

namespace TALNOBEX.Apolo.Modulos.Expedicao
{
    /// <summary>
    /// All work happens inside the constructors, so creating an instance with a protocol runs the
    /// whole expedition at once.
    /// </summary>
    public class ExpedicaoAutomatica
    {
        /// <summary>
        /// Does nothing; no expedition runs for an instance made this way.
        /// </summary>
        public ExpedicaoAutomatica() { }

        /// <summary>
        /// Parametros deverá conter o nome do campo e o conteúdo respectivo dele.
        /// </summary>
        public ExpedicaoAutomatica(int protocolo, int idformulario, int chaveocorrencia, Dictionary<string, string> parametros)
        {

            // Unlike the three-argument overload, this one does not look up a document by
            // protocol, so IdDocumento and CamposAutomaticos stay as carregaDados leaves them. It
            // has no try/catch, so any failure reaches the caller.
            var  boExpedidor = new Expedidor();
            boExpedidor.Protocolo = protocolo;
            boExpedidor.IDFormulario = idformulario;
            var processo = new ProcessoBO(protocolo);
            boExpedidor.carregaDados(processo);
            boExpedidor.Processo = processo.Processo;
            Dictionary<string, string> camposPreDefinidos = new Dictionary<string, string>();
            var items = boExpedidor.Formulario.ExpedicaoCampoFormularios.ToList();
            // Must run before CarregaConteudo, which iterates the ApoloApp.CamposEChaves
            // dictionary that this call replaces.
            AdicionaControles(boExpedidor, items);
            // The caller's parameters become CamposPreDefinidos before CarregaDocumento reads keys
            // such as _complemento and _prazoCumprimento_ from it. Add throws if a key is already
            // present.
            parametros.ToList().ForEach(delegate (KeyValuePair<string, string> param)
            {
                boExpedidor.CamposPreDefinidos.Add(param.Key, param.Value);
            });

            // The header is filled before the content because CarregaDocumento can write
            // _complemento through DocumentoHelper, and CarregaConteudo then reads the predefined
            // fields.
            CarregaDocumento(boExpedidor, chaveocorrencia);
            TALNOBEX.Apolo.Modulos.Expedicao.ExpedicaoAutomatica.CarregaConteudo(boExpedidor);
            // Saving comes before signing because AssinarDocumento reloads the document by
            // EDocumento.IDExpedicaoDocumento.
            boExpedidor.SalvarDados();
            AssinarDocumento(boExpedidor);
        }
        public ExpedicaoAutomatica(int protocolo, int idformulario, int chaveocorrencia)
        {
            // Any exception here is shown in a message box and swallowed, so the caller still gets
            // an instance even when nothing was saved.
            try
            {
                var boExpedidor = new Expedidor();
                boExpedidor.Protocolo = protocolo;
                boExpedidor.IDFormulario = idformulario;

                // When a document exists for the protocol, IdDocumento makes
                // GetConteudoValorPadrao prefer stored defaults. CamposAutomaticos also marks
                // fields that are filled from defaults even without a ValorPadrao.
                var doc = Apolo.Core.Biz.BizApolo.GetDocumentoByProtocolo(protocolo);
                if (doc != null)
                {
                    boExpedidor.IdDocumento = doc.Id_documento;
                    var camposAutomaticos = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.GetCamposPadrao(doc.Id_documento);
                    boExpedidor.CamposAutomaticos = camposAutomaticos;
                }

                var processo = new ProcessoBO(protocolo);
                boExpedidor.carregaDados(processo);
                boExpedidor.Processo = processo.Processo;
                Dictionary<string, string> camposPreDefinidos = new Dictionary<string, string>();
                var items = boExpedidor.Formulario.ExpedicaoCampoFormularios.ToList();
                AdicionaControles(boExpedidor, items);
                CarregaDocumento(boExpedidor, chaveocorrencia);
                CarregaConteudo(boExpedidor);

                boExpedidor.SalvarDados();


                AssinarDocumento(boExpedidor);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the saved document and renders it as text, plus a PDF when it carries a digital
        /// seal. It then finds or creates the annex and passes everything to
        /// ConcluirConferenciaQualidade.
        /// </summary>
        private void AssinarDocumento(Expedidor boExpedidor)
        {
            var expedicao = TALNOBEX.Apolo.Core.Biz.BizMandado.GetDocumento(boExpedidor.EDocumento.IDExpedicaoDocumento);
            // ChaveCumprimento is used as the user key for the annex lookup below; a null becomes
            // 0.
            int codusuario = expedicao.ChaveCumprimento ?? 0;
            int? docAuxiliarExpedirCertidao = 0;
            
            //carrega dados mandado para ver se é citação previa
            var itens = TALNOBEX.Apolo.Core.Biz.BizMandado.GetItensDocumento(expedicao.IDExpedicaoDocumento);
            // The first item of the document supplies the mandado number. This line and the later
            // FirstOrDefault() calls need at least one item to exist.
            expedicao.NumeroMandado = itens.FirstOrDefault().NumeroMandado ?? 0;

            var formulario = expedicao.TipoFormulario;

            var classeImprensa = itens.FirstOrDefault().EDocumento.ExpedicaoFormulario.ExpedicaoTipoFormularios.IDClasseImprensa ?? 0;
            string docTXT = "";
            bool atoTemSelo = false; //flag que indica se o ato possui assinatura digital
            byte[] binarioAssinado = null; //nesse binario estará o ato com a assinatura digital

            var relatorio = new TALNOBEX.Apolo.Modulos.Expedicao.Relatorio.RelatorioWord(expedicao.IDExpedicaoDocumento);
            docTXT = relatorio.DocumentoTxt();

            // The same threshold of 1000 decides the digital-signature complement in
            // CarregaDocumento. Only then is a PDF produced, so binarioAssinado stays null for
            // unsealed acts.
            if (expedicao.SeloDigitalAto >= 1000)
            { // se o documento utiliza assinatura digital, gerar documento binario, o serviço de assinatura só recebe o binario
                binarioAssinado = relatorio.DocumentoPdf();
                atoTemSelo = true;
            }

            // The act is registered for the seal only when ApoloApp.seloDigitalLiberado is set.
            if(ApoloApp.seloDigitalLiberado)
                TALNOBEX.Apolo.Core.Biz.BizSeloDigital.IncluirAtoJudicial(itens.FirstOrDefault().IDExpedicaoItem, expedicao.Processo);

            //verificar se tem anexo para documento
            try
            {
                // If there is no annex, FirstOrDefault() yields null and the exception is
                // swallowed. The same happens for any other error, so docAuxiliarExpedirCertidao
                // stays 0 and the branch below may create a new annex.
                docAuxiliarExpedirCertidao = TALNOBEX.Apolo.Core.Biz.BizMandado.GetDocumentoAnexo(codusuario, expedicao.IDExpedicaoDocumento).FirstOrDefault().Id_anexo;
            }
            catch (Exception)
            {

            }

            // A new annex is made only for virtual cases or sealed acts, and only when no existing
            // annex was found.
            if ((boExpedidor.Processo.Virtual.GetValueOrDefault() || atoTemSelo) && docAuxiliarExpedirCertidao == 0) //se for processo virtual ou ato possuir selo, gera anexo para consultas futuras
            {
                var guid = Guid.NewGuid().ToString();
                // Accents, backslashes and slashes are stripped so the form name can be used in a
                // file name.
                var nomearquivoSemErroDeCaracter = boExpedidor.Formulario.Nome.RemoveAccents().Replace("\\", "").Replace("/", "");
                var tamanhoSablon = nomearquivoSemErroDeCaracter.Length;
                if (tamanhoSablon > 80) tamanhoSablon = 80;
                // The substring keeps tamanhoSablon characters, which is the cleaned name length
                // capped at 80. For example, the name "Oficio" has length 6, so the result is
                // "Oficio" plus the first 10 GUID characters (hyphen included) plus ".pdf".
                var textoAnexo = (nomearquivoSemErroDeCaracter + " - " + boExpedidor.Protocolo.ToString() + " - ").Substring(0, tamanhoSablon) + guid.Substring(0, 10) + ".pdf";
                // Passing 0 as the id makes this an insert. The returned id replaces the 0 and is
                // handed to the conclusion call; the stored binary is null when the act has no
                // seal.
                docAuxiliarExpedirCertidao = TALNOBEX.Apolo.Modulos.Expedicao.Biz.BizExpedicao.InsertOrUpdateDocumentosAnexadoExpedicao(docAuxiliarExpedirCertidao ?? 0, boExpedidor.EDocumento.ChaveCumprimento ?? 0, nomearquivoSemErroDeCaracter, textoAnexo, boExpedidor.Protocolo, binarioAssinado, ApoloApp.CodigoUsuario);
            }

            // binarioAssinado is passed by ref, so the conclusion call may replace the PDF bytes.
            TALNOBEX.Apolo.Core.Biz.BizMandado.ConcluirConferenciaQualidade(expedicao, ApoloApp.CodigoLotacao, docTXT, true, 0, "", false, docAuxiliarExpedirCertidao ?? 0, ref binarioAssinado, atoTemSelo);
        }
        /// <summary>
        /// Fills the EDocumento header: signature data, complement string, deadline, office number
        /// and case fields. The values come from CamposPreDefinidos, ApoloApp.AssinaturasEAtos and
        /// the andamento for the given occurrence key.
        /// </summary>
        private void CarregaDocumento(Expedidor bOExpedidor, int chaveocorrencia)
        {
            // This lookup is outside the try, so a failure here skips the alert below but still
            // propagates.
            var Andamento = Apolo.Core.Biz.BizApolo.GetAndamentoByChaveOcorrencia(chaveocorrencia);
            try
            {
                //Informações relacionadas assinaturas eletronicas
                Boolean ReuPreso = false;
                Boolean AtoUrgente = false;
                Boolean PodeCumprirForaExpediente = false;
                Int32 CodUsuarioAssinou = 0;
                String landedoc = "";
                Int32 PrazoCumprimento = 0;

                // Publishes the expediter globally; the DocumentoHelper calls on _complemento
                // below act on ApoloApp.bOExpedidor.
                ApoloApp.bOExpedidor = bOExpedidor;
                Int32 IDTipoAssinatura = bOExpedidor.Formulario.IDTipoAssinatura ?? 0;
                var chavesepl = bOExpedidor.CamposPreDefinidos;

                TALNOBEX.Apolo.Core.Data.ExpedicaoDocumento EDocumento = bOExpedidor.EDocumento;
                TALNOBEX.Apolo.Model.AssinaturasEAtos areaAssina = ApoloApp.AssinaturasEAtos;
                string complemento = "";
                // Without signature data, the flags stay false, the signer stays 0 and the
                // signature type comes from the form.
                if (areaAssina != null)
                {
                    ReuPreso = ((bool?)bOExpedidor.Processo.Reu_preso) ?? false;
                    AtoUrgente = areaAssina.AtoUrgente;
                    PodeCumprirForaExpediente = areaAssina.Beneficio;
                    CodUsuarioAssinou = areaAssina.CodigoAssinatura;
                    IDTipoAssinatura = areaAssina.TipoAssinatura;
                    Boolean MaoPropria = areaAssina.MaoPropria;
                    ApoloApp.AssinaturasEAtos.ReuPreso = ReuPreso;
                }

                // _complemento is matched ignoring case, while the other keys below must match
                // exactly.
                if (chavesepl.Any(x => x.Key.ToLower() == "_complemento")) complemento = chavesepl.First(x => x.Key.ToLower() == "_complemento").Value;

                if (chavesepl.Any(x => x.Key == "_juizoDeprecado_")) landedoc = chavesepl.Where(x => x.Key == "_juizoDeprecado_").Select(x => x.Value).FirstOrDefault().ToString();

                string delprazo = "";
                // _prazoCumprimento_ sets the deadline; text that does not parse gives 0.
                if (chavesepl.Any(x => x.Key == "_prazoCumprimento_")) delprazo = chavesepl.Where(x => x.Key == "_prazoCumprimento_").Select(x => x.Value).FirstOrDefault().ToString();
                int prazocum = 0;
                int.TryParse(delprazo, out prazocum);
                PrazoCumprimento = prazocum;

                // _prazoEdital_ overrides the deadline only when its number, with "dias" removed,
                // is above 0. For example, "30 dias" becomes "30 ", which TryParse reads as 30
                // because trailing spaces are allowed. If the key is absent, the previous text is
                // parsed again and gives the same value.
                if (chavesepl.Any(x => x.Key == "_prazoEdital_")) delprazo = chavesepl.Where(x => x.Key == "_prazoEdital_").Select(x => x.Value).FirstOrDefault().Replace("dias", "").ToString();
                prazocum = 0;
                int.TryParse(delprazo, out prazocum);
                if (prazocum > 0)
                    PrazoCumprimento = prazocum;

                // For signature type 1, the signer is resolved from the user who confirmed the
                // andamento, through that user's matricula to a judge code. The judge helper
                // variable is then adjusted.
                if (IDTipoAssinatura == 1)
                {
                    var cod = Andamento.Cod_usuario_confirmacao;
                    var codigomatricula = Apolo.Core.Biz.BizApolo.GetUsuario(cod ?? 0).Matricula;
                    var CODIGO = TALNOBEX.Apolo.Core.Biz.BizPadroes.GetJuizByMatricula(codigomatricula ?? 0).Cod_juiz;
                    CodUsuarioAssinou = CODIGO;
                    TALNOBEX.Apolo.Modulos.Expedicao.Helper.ExpedicaoHelper.AjustaVariavelJuiz(CodUsuarioAssinou, true);
                }

                if (areaAssina != null)
                {
                    var codSituJuiz = areaAssina.Cod_situcao_juiz;
                    // For the three judge situations, the complement gains a
                    // "_situacaoJuiz_;<text>|" entry and is written back to _complemento. The
                    // complement is a run of key;value| pairs.
                    if (new int[] { (int)ESituacaoJuiz.Convocado, (int)ESituacaoJuiz.RegimeDeExcecao, (int)ESituacaoJuiz.RegimeMutirao }.Contains(codSituJuiz ?? 0))
                    {
                        string complementoDescricaoJuiz = "";
                        if (codSituJuiz == (int)ESituacaoJuiz.Convocado) complementoDescricaoJuiz = " em Substituição Legal";
                        if (codSituJuiz == (int)ESituacaoJuiz.RegimeDeExcecao) complementoDescricaoJuiz = " em Regime de Exceção";
                        if (codSituJuiz == (int)ESituacaoJuiz.RegimeMutirao) complementoDescricaoJuiz = " em Regime de Mutirão";
                        if(string.IsNullOrEmpty(complementoDescricaoJuiz) == false)
                        {
                            complemento = complemento + "_situacaoJuiz_;" + complementoDescricaoJuiz + "|";
                            TALNOBEX.Apolo.Modulos.Expedicao.Helper.DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_complemento", complemento);
                        }
                    }
                }

                //dados para preenchimento de numero de oficio
                int tipoDoc = bOExpedidor.Formulario.IDSequenciaDoc ?? 0;

                // Forms with a sequence type get an office number; an existing number that already
                // contains "/" is kept.
                if (tipoDoc > 0)
                {
                    if (string.IsNullOrEmpty(EDocumento.NumeroOficio) || !EDocumento.NumeroOficio.Contains("/"))
                    {
                        int tiposinal = 3;
                        string codlotacao = bOExpedidor.Processo.Cod_lotacao;
                        if (string.IsNullOrEmpty(codlotacao)) codlotacao = ApoloApp.CodigoLotacao;
                        // The lotação comes from the case, falls back to the logged lotação, and
                        // is forced to the logged one for Oficio forms when usaLogadaCabecalho is
                        // "Sim".
                        if (bOExpedidor.ConfigExpedidor.usaLogadaCabecalho == "Sim" && bOExpedidor.TipoFormulario == TALNOBEX.Apolo.Modulos.Expedicao.Enum.TipoFormulario.Oficio)
                        {
                            codlotacao = ApoloApp.CodigoLotacao;
                        }
                        // Returns the next number in the book for that lotação, year and type. If
                        // it returns 15, the office number becomes "15/" followed by the current
                        // year.
                        int proxnumeorofi = TALNOBEX.Apolo.Core.Biz.BizApolo.InsertOrUpdateSequenciasLivros(codlotacao, DateTime.Now.Year, tipoDoc, tiposinal);
                        EDocumento.NumeroOficio = proxnumeorofi.ToString() + "/" + DateTime.Now.Year.ToString();
                    }
                    if (string.IsNullOrEmpty(EDocumento.NumeroOficio))
                        TALNOBEX.Apolo.Modulos.Expedicao.Helper.DocumentoHelper.Atualiza(bOExpedidor, "SequenciaDoc", "S/N", false);
                    else
                        TALNOBEX.Apolo.Modulos.Expedicao.Helper.DocumentoHelper.Atualiza(bOExpedidor, "SequenciaDoc", EDocumento.NumeroOficio, false);

                }

                // Rereads _complemento through the helper so the situation entry added above is
                // kept, then appends "_assinaturaDigital_;Sim|".
                if (bOExpedidor.Formulario.SeloDigitalAto >= 1000)
                {
                    complemento = TALNOBEX.Apolo.Modulos.Expedicao.Helper.DocumentoHelper.GetValue(ApoloApp.bOExpedidor, "_complemento");
                    complemento = complemento + "_assinaturaDigital_;" + "Sim" + "|";
                    TALNOBEX.Apolo.Modulos.Expedicao.Helper.DocumentoHelper.Atualiza(ApoloApp.bOExpedidor, "_complemento", complemento);
                }

                EDocumento.Protocolo = bOExpedidor.Processo.Protocolo;
                var IDFormulario = bOExpedidor.IDFormulario;
                EDocumento.IDExpedicaoFormulario = IDFormulario;
                EDocumento.DataExpedicao = DateTime.Now.Date;
                // The creating user is recorded only for a new document (id 0), so an existing
                // document keeps its author.
                if (EDocumento.IDExpedicaoDocumento == 0) EDocumento.CodigoUsuario = ApoloApp.CodigoUsuario;
                EDocumento.IDTipoAssinatura = IDTipoAssinatura;

                EDocumento.ChaveDeterminacao = chaveocorrencia;
                // ChaveCumprimento is reset to 0, and AssinarDocumento later reads it as the annex
                // user key.
                EDocumento.ChaveCumprimento = 0;

                EDocumento.AtoUrgente = AtoUrgente;
                EDocumento.ReuPreso = ReuPreso;
                EDocumento.PodeCumprirForaExpediente = PodeCumprirForaExpediente;
                EDocumento.CodUsuarioAssinou = CodUsuarioAssinou;
                EDocumento.CodUsuarioConferencia = ApoloApp.CodigoUsuario;
                EDocumento.JuizoDeprecado = landedoc;
                EDocumento.PrazoCumprimentoCP = PrazoCumprimento;
                EDocumento.Complemento = complemento;
                EDocumento.Cod_lotacao = ApoloApp.CodLotacaoReal;
            }
            catch (Exception ex)
            {
                // The alert is shown and the exception rethrown, so the constructor's own handling
                // still applies.
                Apolo.Lib.Helper.WindowHelper.Alert(ex.Message, "Atenção");
                throw;
            }
        }

        /// <summary>
        /// Replaces ApoloApp.CamposEChaves with one control per form field, keyed by control and
        /// carrying the field's variable name. Width is Tamanho times 7.5, truncated: 10 gives 75
        /// and 3 gives 22. Errors are only shown, so the dictionary may be left partly filled.
        /// </summary>
        private void AdicionaControles(Expedidor boExpedidor, List<ExpedicaoCampoFormulario> items)
        {
            try
            {
                {

                    ApoloApp.CamposEChaves = new Dictionary<IExpedicaoControle, string>();
                    items.ForEach(delegate (ExpedicaoCampoFormulario item)
                    {
                        // criar as caixas de texto
                        var tipoControle = item.IDTipoCampoExpedicao;
                        var tamanhoControle = (int)(item.Tamanho * 7.5);
                        var textoControle = item.Rotulo;
                        var valorPadrao = item.ValorPadrao;
                        var nomeControle = item.Variavel;
                        var novo = Criar(tipoControle, tamanhoControle, textoControle, nomeControle, valorPadrao);
                        novo.codigoCampo = item.IDExpedicaoCampoFormulario;
                        novo.linhaImprimivel = item.ImprimirLinha ?? false;
                        novo.Variavel = item.Variavel;
                        novo.Control.Name = item.Variavel;
                        // A null EhObrigatorio counts as required.
                        novo.EhObrigatorio = ((bool?)item.EhObrigatorio) ?? true;
                        novo.EhDependente = false;
                        novo.ValorPadrao = item.ValorPadrao;
                        // Keys are the newly created controls, so no two entries collide even when
                        // variables repeat.
                        ApoloApp.CamposEChaves.Add(novo, item.Variavel);
                    });
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            } 
        }
        /// <summary>
        /// Builds a ControleFactory and initialises it through IExpedicaoControle.Construir with
        /// label, variable, default and width. The factory instance itself is returned as the
        /// control.
        /// </summary>
        public static IExpedicaoControle Criar(int tipo, int tamanho, string texto, string variavel, string valorPadrao)
        {
            //Fabrica de Controles
            var factory = new ControleFactory();
            (factory as IExpedicaoControle).Construir(texto, variavel, valorPadrao, tamanho);
            return factory;
        }

        public static string AtualizarValoresPadroes(Dictionary<string, string> camposPreDefinidos, string texto, bool visivel)
        {
            if (camposPreDefinidos != null)
            {
                foreach (KeyValuePair<string, string> info in camposPreDefinidos)
                {
                    string _campoValorPadrao = info.Value;

                    // Values starting with "{Variaveis}" are not substituted. Each other key
                    // replaces "@key" in the text with its value, as plain text when it is rich text.
                    if (_campoValorPadrao != null && !_campoValorPadrao.StartsWith("{Variaveis}"))
                    {
                        if (TALNOBEX.Apolo.Lib.Helper.StringHelper.isRtf(_campoValorPadrao))
                        {
                            _campoValorPadrao = TALNOBEX.Apolo.Lib.Helper.StringHelper.ConvertRtfToText(_campoValorPadrao);
                        }
                        texto = TALNOBEX.Apolo.Lib.Helper.StringHelper.ReplaceInRtf(texto, "@" + info.Key, _campoValorPadrao);
                    }
                }
            }
            return texto;
        }

        /// <summary>
        /// For every control in ApoloApp.CamposEChaves, works out the text and then updates the
        /// matching content row, adds a new row, or queues the row for removal when the text is
        /// empty. It relies on AdicionaControles having run and on CamposPreDefinidos being filled.
        /// </summary>
        internal static void CarregaConteudo(Expedidor bOExpedidor)
        {
            try
            {
                var campos = bOExpedidor.CamposPreDefinidos;

                var conteudosP = bOExpedidor.EDocumento.ExpedicaoConteudoDocumentos;
                // The removal list is cleared on each run, so only rows emptied in this pass are
                // queued.
                bOExpedidor.ConteudoToRemove = null;

                bool deferiu = false;
                deferiu = bOExpedidor.LiminarDeferida;

                foreach (KeyValuePair<IExpedicaoControle, string> campo in ApoloApp.CamposEChaves)
                {
                    string Conteudo = GetConteudo(bOExpedidor, campo);
                    bool campoAutomatico = bOExpedidor.CamposAutomaticos != null && bOExpedidor.CamposAutomaticos.Contains(campo.Key.Variavel);
                    
                    // A field takes its value from defaults when it has a ValorPadrao or is listed
                    // as automatic.
                    if (!string.IsNullOrEmpty(campo.Key.ValorPadrao) | campoAutomatico)
                    {
                        // For _pessoasObjeto_, the default lists party ids. These are turned into
                        // document parties, and the field itself gets no text.
                        if (campo.Key.Variavel == "_pessoasObjeto_")
                        {
                            var idParte = GetConteudoValorPadrao(bOExpedidor, campo);
                            GetPessoasObjeto(bOExpedidor, idParte);
                            Conteudo = "";
                        }
                        else
                        {
                            Conteudo = GetConteudoValorPadrao(bOExpedidor, campo);
                        }
                    }

                    // Applied before any substitution, so "30" becomes "PRAZO 30 DIAS"; an empty
                    // value gives "PRAZO  DIAS".
                    if (campo.Key.Variavel == "_prazoEdital_") Conteudo = string.Format("PRAZO {0} DIAS", Conteudo);

                    var conteudo = conteudosP.Where(x => x.IDExpedicaoCampoFormulario == campo.Key.codigoCampo).FirstOrDefault();

                    // Any "@" sends the text through GetConteudoEspecifico first. That call may
                    // pick a branch of the text and store it back in CamposPreDefinidos for later
                    // fields.
                    if (Conteudo.Contains(@"@")) GetConteudoEspecifico(campos, deferiu, campo, ref Conteudo);

                    var tipos = new string[] { "OpcaoFinalidade", "Complemento", "TipoMandado" };

                    // "@key" substitution runs for non-empty text, for the three listed field
                    // types, or for optional fields.
                    if (!string.IsNullOrEmpty(Conteudo) || tipos.Contains(campo.Value) || campo.Key.EhObrigatorio == false)
                        Conteudo = AtualizarValoresPadroes(campos, Conteudo, campo.Key.linhaImprimivel);

                    // A new row is added only when the final text is non-empty.
                    if (conteudo == null)
                    {
                        if (!string.IsNullOrEmpty(Conteudo))
                        {
                            TALNOBEX.Apolo.Core.Data.ExpedicaoConteudoDocumento Conteudoalv = new TALNOBEX.Apolo.Core.Data.ExpedicaoConteudoDocumento();
                            Conteudoalv.IDExpedicaoCampoFormulario = campo.Key.codigoCampo;
                            Conteudoalv.Conteudo = Conteudo;
                            if (campo.Key.linhaImprimivel)
                            {
                                Conteudoalv.Conteudo = Conteudo;
                            }

                            conteudosP.Add(Conteudoalv);
                        }
                    }

                    else
                    {
                        // Text made only of slashes and spaces counts as empty; for example, " / "
                        // queues the existing row for removal instead of updating it.
                        if (!String.IsNullOrEmpty(Conteudo.Replace(@"/", "").Trim()))
                            bOExpedidor.EDocumento.ExpedicaoConteudoDocumentos.Where(x => x.IDExpedicaoCampoFormulario == campo.Key.codigoCampo)
                                               .FirstOrDefault().Conteudo = Conteudo;
                        else
                        {
                            if (bOExpedidor.ConteudoToRemove == null)
                                bOExpedidor.ConteudoToRemove = new List<ExpedicaoConteudoDocumento>();
                            bOExpedidor.ConteudoToRemove.Add(conteudo);
                        }

                    }
                }


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the control's ValorPadrao if set. Otherwise, for a printable line, it returns
        /// the first model text of the matching form field. In every other case it returns "". The
        /// printable branch needs the field to be present in ExpedicaoCampoFormulario.
        /// </summary>
        private static string GetConteudo(Expedidor bOExpedidor, KeyValuePair<IExpedicaoControle, string> campo)
        {
            string Conteudo = "";

            if (!string.IsNullOrEmpty(campo.Key.ValorPadrao))
            {
                return campo.Key.ValorPadrao;
            }
            else if (campo.Key.linhaImprimivel)
            {
                var fone = bOExpedidor.ExpedicaoCampoFormulario.Where(x => x.IDExpedicaoCampoFormulario == campo.Key.codigoCampo)
                                                       .FirstOrDefault().ExpedicaoModeloTextos.FirstOrDefault();
                if (fone != null)
                    return fone.Texto;
            }

            return Conteudo;
        }

        /// <summary>
        /// idsParte is a comma list of integers. An empty string gives one empty token, and
        /// int.Parse throws FormatException.
        /// </summary>
        private static void GetPessoasObjeto(Expedidor bOExpedidor, string idsParte)
        {
            var lids = idsParte.Split(new char[] { ',' }).Select(x => int.Parse(x)).ToList();
            var lexp = bOExpedidor.ParteProcesso.Where(x => lids.Contains(x.CodParte)).ToList();
            // One new item with IDZona 0 is added, and each selected party is attached to the
            // first item of the collection.
            bOExpedidor.EDocumento.ExpedicaoDocumentoItems.Add(new ExpedicaoDocumentoItem() { IDZona = 0 });
            bOExpedidor.ParteExpedicao = lexp;
            bOExpedidor.ParteExpedicao.ForEach(delegate (TALNOBEX.Apolo.Model.ParteExpedicao x)
            {
                bOExpedidor.EDocumento.ExpedicaoDocumentoItems.FirstOrDefault().ExpedicaoDocumentoPartes.Add(new ExpedicaoDocumentoParte()
                {
                    IDParte = x.CodParte,
                    IDEnderecoParte = x.SeqEndereco,
                    IDTipoParte = x.IDTipoParte,
                    IDTipoCampo = 455
                });
            });
        }

        /// <summary>
        /// When IdDocumento is set, a stored non-empty value for the variable wins. Otherwise
        /// ValorPadrao is returned, unless it is a {GrupoParte...} expression, which is expanded
        /// into party ids. A null ValorPadrao with no stored value makes Contains throw.
        /// </summary>
        private static string GetConteudoValorPadrao(Expedidor boExpedidor, KeyValuePair<IExpedicaoControle, string> campo)
        {
            try
            {
                string Conteudo = campo.Key.ValorPadrao;



                if (boExpedidor.IdDocumento > 0)
                {
                    var valor = BizExpedicao.GetValorPadrao(boExpedidor.IdDocumento, campo.Key.Variavel);
                    if (!string.IsNullOrEmpty(valor)) return valor;
                }

                if (Conteudo.Contains("{GrupoParte"))
                {
                    String retorno = "";

                    // For example, "{GrupoParte;1,2}" becomes "1,2", and parties in groups 1 and 2
                    // are selected; "[?]" is dropped as well.
                    string delgrupos = Conteudo.Replace("{", "").Replace("}", "").Replace("[?]", "").Replace("GrupoParte;", "");

                    var grupo = delgrupos.Split(new char[] { ',' }).Select(x => int.Parse(x)).ToArray();
                    string ssep = "";
                    var ids = boExpedidor.ParteProcesso.Where(x => grupo.Contains(x.CodGrupoParte)).Select(x => x.CodParte).ToList();
                    ids.ForEach(delegate (int id)
                    {
                        // Each party becomes "id#" plus the numeric value of EPoloParte.Ambos,
                        // joined by commas.
                        retorno = retorno + ssep + id.ToString() + "#" + ((int)EPoloParte.Ambos).ToString();
                        ssep = ",";
                    });

                    if (!string.IsNullOrEmpty(retorno))
                        retorno = "idsParte;" + retorno;
                    // The result is always prefixed with {Variaveis}, even when no party matched,
                    // for example "{Variaveis}idsParte;15#n,22#n".
                    retorno = "{Variaveis}" + retorno;
                    // _pessoasObjeto_ takes only the plain ids, such as "15,22", which
                    // GetPessoasObjeto then parses.
                    if (campo.Key.Variavel == "_pessoasObjeto_") return string.Join(",", ids.Select(x => x.ToString()).ToArray());
                    return retorno;
                }
                else
                {
                    return Conteudo;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static void GetConteudoEspecifico(
            Dictionary<string, string> camposPreDefinidos,
            bool deferiu, KeyValuePair<IExpedicaoControle, string> campo,
            ref string Conteudo)
        {
            try
            {
                if (Conteudo.Contains("LiminarDeferida"))
                {
                    // "LiminarDeferida,concede,nega" yields "concede" when deferiu is true; fewer
                    // than three parts throws.
                    var l = Conteudo.Split(new char[] { ',' }).ToList();
                    if (deferiu)
                        Conteudo = l[1].ToString();
                    else
                        Conteudo = l[2].ToString();
                }
                else
                {
                    var l = Conteudo.Split(new char[] { '|' }).ToList();
                    var variavel = l[0].ToString();

                    if (camposPreDefinidos.Any(x => x.Key == variavel))
                    {
                        var valor = camposPreDefinidos.First(x => x.Key == variavel).Value;
                        if (!string.IsNullOrEmpty(variavel))
                        {
                            Conteudo = l[1];
                        }
                    }
                }

                // The chosen text is written back under the field's variable, so later fields can
                // substitute it through "@key". The match ignores case but the indexer does not,
                // so a different casing adds a new key.
                if (camposPreDefinidos.Any(x => x.Key.ToLower() == campo.Value.ToLower()))
                {
                    camposPreDefinidos[campo.Value] = Conteudo;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
