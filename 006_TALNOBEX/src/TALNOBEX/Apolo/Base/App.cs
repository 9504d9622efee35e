/*
 * App is the facade that callers use to start the application and to open its functions.
 * ExecutaApp launches the Access shell and preloads form assemblies in the background. OpenForm
 * stores the connection, user and parameter values in the shared static ApoloApp, then looks at
 * the form name: some names run a fixed action, some print and return, and the rest open a form
 * control or fall back to a flow. LoadApp and GetChaveGerada share ApoloApp.ChaveAndamento:
 * LoadApp sets it to 0 before opening a function, and GetChaveGerada reads it once and resets it.
 * The remaining methods search for paragraphs in text and report installed .NET Framework
 * versions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Helper.Factory;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Desktop.UI.Van.Controles;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao;

namespace TALNOBEX.Apolo.Base
{
    public class App
    {
        public List<GuiaArrecadacaoApi> RetornoGuias;

        /// <summary>
        /// The argument is always overwritten, so the caller's value never reaches the shell call;
        /// the fixed path names the Access executable and the ArgumentosAccess setting carries its
        /// command-line switches.
        /// </summary>
        public void ExecutaApp(string sDBPath)
        {
            sDBPath = @"C:\Program Files (x86)\Microsoft Office\Office15\MSACCESS.EXE";
            // The shell call comes before the background thread starts, so Access is launched
            // before any assembly scan begins.
            FileHelper.ShellGetDB(sDBPath, Properties.Settings.Default.ArgumentosAccess, ProcessWindowStyle.Maximized, 0);

            // BLService does all of its assembly loading in its constructor, so creating it on a
            // lowest-priority thread lets OpenForm-style work go on meanwhile.
            new Thread(() => { new BLService(); }) { Priority = ThreadPriority.Lowest }.Start();
        }

        public void OpenForm(string connectionString, string form, int codUsuario, string codLotacao, DicionarioApolo adicionais)
        {
            // Both connection delegates are set before the empty check below, so they are replaced
            // even when the method returns early.
            ApoloApp.GetConectionOrfeu = () => Properties.Settings.Default.ConexaoOrfeu;
            ApoloApp.GetConnection = () => connectionString;

            // With no connection string, the method stops before any database access and no form
            // is opened.
            if (String.IsNullOrEmpty(connectionString)) { return; }

            ApoloApp.CodigoUsuario = codUsuario;
            ApoloApp.CodigoLotacao = codLotacao;

            // The nullable parameter values default to 0 when they are absent; zone separation and
            // the joint-effort mode are always switched off here.
            var parametro = BizPadroes.GetParametros();
            ApoloApp.Parametros = parametro;
            ApoloApp.Zoneamento = parametro.Zoneamento ?? 0;
            ApoloApp.CodigoComarca = parametro.Cod_comarca ?? 0;
            ApoloApp.SepararZona = false;
            ApoloApp.EmRegimeMutirao = () => false;

            ApoloHelper.ConfiguraLotacao(codLotacao);

            ApoloApp.Comarca = parametro.Comarca;

            // When the code is 0 or below, or the user is not found, the user fields in ApoloApp
            // are not set here and keep whatever values they already had.
            if (codUsuario > 0)
            {
                var usuario = BizApolo.GetUsuarioByCodigo(codUsuario);

                if (usuario != null)
                {
                    ApoloApp.CodTipoUsuario = usuario.Cod_Tipo_usuario ?? 0;
                    ApoloApp.CodCompromissoUsuario = usuario.cod_tipo_compromisso;
                    ApoloApp.Matricula = usuario.Matricula ?? 0;
                    ApoloApp.CpfUsuario = usuario.Cpf;

                    // Permissions are fetched using both the user's own code and
                    // Usar_Permissoes_de.
                    ApoloApp.PermissoesUsuario = BizApolo.GetPermissoesUsuario(usuario.Cod_usuario, usuario.Usar_Permissoes_de);
                }
            }

            try
            {
                // A null argument becomes an empty dictionary. The implicit conversion returns the
                // wrapper's inner dictionary, so any key added here, such as idFluxo, is also
                // visible to a caller holding adicionais.
                var parametrosAdicionais = (Dictionary<string, object>)(adicionais ?? new DicionarioApolo());
                if (form == "FecharAplicacao")
                {
                    int pIdApplication = 0;
                    try
                    {
                        // Keys are matched case-insensitively by lowering them; when several keys
                        // differ only in case, First takes the first one found.
                        if (parametrosAdicionais.Any(x => x.Key.ToLower() == "pid_application"))
                        {
                            var pidApplication = parametrosAdicionais.First(x => x.Key.ToLower() == "pid_application");
                            // If the value does not parse, pIdApplication stays 0. Only an
                            // MsAccess process whose Id equals it is killed, and any error while
                            // killing is ignored.
                            int.TryParse(pidApplication.Value.ToString(), out pIdApplication);
                        }

                        foreach (Process process in Process.GetProcessesByName("MsAccess"))
                        {
                            if (process.Id == pIdApplication)
                            {
                                process.Kill();
                            }
                        }
                    }
                    catch (Exception)
                    { }

                }

                if (form == "ExpedirAlvaraJudicial")
                {
                    // The issuing work runs on its own lowest-priority thread, so the outer catch
                    // does not cover exceptions thrown inside it, and OpenForm goes on without
                    // waiting for it.
                    new Thread(() =>
                    {
                        int[] chaveOcorrencia = new int[] { };

                        if (parametrosAdicionais.Any(x => x.Key.ToLower() == "chave_ocorrencia"))
                        {
                            // chave_ocorrencia may hold either an int array or a single boxed int.
                            // The as-casts try the array first and then the single value.
                            chaveOcorrencia = parametrosAdicionais.First(x => x.Key.ToLower() == "chave_ocorrencia").Value as int[];

                            try
                            {
                                if (chaveOcorrencia == null)
                                {
                                    var chaveUnica = parametrosAdicionais.First(x => x.Key.ToLower() == "chave_ocorrencia").Value as int?;
                                    if (chaveUnica != null)
                                        chaveOcorrencia = new[] { chaveUnica.Value };
                                }
                            }
                            catch (Exception)
                            { }


                            // If neither form of key was usable, the protocol number is parsed and
                            // its first ALVARAJudicial entry supplies the occurrence key.
                            if (chaveOcorrencia == null)
                            {
                                if (parametrosAdicionais.Any(x => x.Key.ToLower() == "protocolo"))
                                {
                                    var andamento = BizAndamento.GetAndamento(int.Parse(parametrosAdicionais.First(x => x.Key.ToLower() == "protocolo").Value.ToString()), new[] { (int)Modulo_Judiciario.ALVARAJudicial }).FirstOrDefault();

                                    if (andamento != null)
                                    {
                                        chaveOcorrencia = new[] { andamento.Chave_ocorrencia };
                                    }
                                }
                            }
                        }

                        // Only confirmed entries add their protocol. Those of the alvará type are
                        // also passed to ExpedicaoAutomatica with the key. If no key was found at
                        // all, the transfer call below receives an empty protocol array.
                        var protocolos = new List<int>();
                        (chaveOcorrencia ?? new int[] { }).ToList().ForEach(chave =>
                        {
                            var protAndamento = BizApolo.GetAndamentoByChaveOcorrencia(chave);
                            if (protAndamento.Confirmado)
                            {
                                if (protAndamento.Cod_tipo_andamento == (int)Modulo_Judiciario.ALVARAJudicial)
                                    new ExpedicaoAutomatica(protAndamento.Protocolo, 1700, chave);
                                protocolos.Add(protAndamento.Protocolo);
                            }
                        });
                        BizApolo.FazerCargaEEncerrarProcesso(
                            protocolos.ToArray(),
                            ApoloApp.CodLotacaoReal,
                            ApoloApp.CodigoLotacao,
                            1,
                            1,
                            "",
                            (int)Lotacao.SERVICOSPROCESSUAIS,
                            true, (int)Funcao.EXPEDICAOALVARA, "");
                    })
                    {
                        Priority = ThreadPriority.Lowest
                    }.Start();
                }

                if (form == "CarregaLotacaoPJE")
                {
                    if (parametrosAdicionais.Any(x => x.Key.ToLower() == "numerounico"))
                    {
                        var numeroUnico = parametrosAdicionais.First(x => x.Key.ToLower() == "numerounico");

                        var url = CoreHelperAPI.Arrecadacao.ServiceRoute.ConsultaProcessoPJE(numeroUnico.Value as string);

                        // varaRetorno is set to 0 before the request, so a caller reading it sees
                        // 0 unless the callback has stored codigoVara.
                        adicionais["varaRetorno"] = 0;
                        CoreHelperAPI.GettHttpClient(url, (objReturn) =>
                        {
                            var vara = objReturn["codigoVara"];
                            adicionais["varaRetorno"] = vara;
                        });
                    }
                }

                // This runs the same background preload as ExecutaApp, then sends the seal for the
                // comarca on the calling thread.
                if (form == "CarregaAssemblies")
                {
                    new Thread(() => { new BLService(); }) { Priority = ThreadPriority.Lowest }.Start();
                    BizApolo.EnviaSeloDigitalComarca();
                }

                // The control is resolved from the form name before the printer branches. Those
                // branches return without using it.
                var control = TypeFactory.Instance<IFormularioApolo>(form);

                if (form == "AutenticaBematech")
                {
                    if (parametrosAdicionais.Any(x => x.Key.ToLower() == "textoparaimpressao"))
                    {
                        var TextoParaImpressao = parametrosAdicionais.First(x => x.Key.ToLower() == "textoparaimpressao");
                        PrinterFactory.Print(TextoParaImpressao.Value.ToString());
                    }
                    return;
                }

                if (form == "AutenticaHoneywell2")
                {
                    if (parametrosAdicionais.Any(x => x.Key.ToLower() == "textoparaimpressao"))
                    {
                        var TextoParaImpressao = parametrosAdicionais.First(x => x.Key.ToLower() == "textoparaimpressao");
                        // The text is split on single spaces and tokens 1, 2 and 3 are used, so at
                        // least four tokens are needed. For example, "A B C D" passes "C", "D" and
                        // "B".
                        var retorno = TextoParaImpressao.Value.ToString().Split(' ');
                        RawPrinterHelper.ImprimirProtocoloGeral("", "", retorno[2], retorno[3], retorno[1]);
                    }
                    return;
                }

                if (form == "AutenticaHoneywell")
                {
                    if (parametrosAdicionais.Any(x => x.Key.ToLower() == "textoparaimpressao"))
                    {
                        var TextoParaImpressao = parametrosAdicionais.First(x => x.Key.ToLower() == "textoparaimpressao");
                        RawPrinterHelper.AutenticaMandado(TextoParaImpressao.Value.ToString());
                    }
                    return;
                }

                // Monitoring, clip download and import do not return, so the form-name control
                // lookup below still runs for them.
                if (form == "ExecutarMonitoramento")
                {
                    MonitorarPC.ExecutarMonitoramento();
                }

                if (form == "BaixarClipAnexo")
                {
                    if (parametrosAdicionais.Any(x => x.Key.ToLower() == "caminhoaplicacao"))
                    {
                        var CaminhoAplicacao = parametrosAdicionais.First(x => x.Key.ToLower() == "caminhoaplicacao");
                        ArquivoHelper.BaixarClipe(CaminhoAplicacao.Value.ToString());
                    }
                }

                if (form == "ImportarDados")
                {
                    BizApolo.ImportarDados(parametrosAdicionais);
                }

                // When no control type matches the form name, a flow registered under that name is
                // opened through MiniFluxoCaller, with its ID passed as idFluxo. Any error in this
                // fallback is swallowed and nothing opens.
                if (control != null)
                {
                    control.Inicializar(connectionString, codUsuario, codLotacao, parametrosAdicionais);
                }
                else
                {
                    try
                    {
                        var flowData = BizFluxo.GetFluxo(form);

                        if (flowData != null)
                        {
                            parametrosAdicionais.Add("idFluxo", flowData.ID.ToString());
                            control = TypeFactory.Instance<IFormularioApolo>("MiniFluxoCaller");
                            if (control != null)
                            {
                                control.Inicializar(connectionString, codUsuario, codLotacao, parametrosAdicionais);
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception e)
            {
                // Errors raised on this thread in the dispatch are shown to the user as an alert
                // instead of being thrown to the caller.
                WindowHelper.Alert(string.Format("Ocorreu um erro: {0}", e.Message), "Atenção");
            }
        }

        /// <summary>
        /// Forma de abertura sem a necessidade de componentes Imports
        /// </summary>
        public void LoadApp(string cnx, int cod_usuario_p, string cod_lotacao_p, int codFormulario, object paramGenerico)
        {
            try
            {
                // The key is reset before the function opens, so GetChaveGerada returns 0 unless
                // the opened function sets a new key.
                ApoloApp.ChaveAndamento = () => 0;
                ApoloApp.chamarApp(cnx, cod_usuario_p, cod_lotacao_p, codFormulario, paramGenerico);
            }
            catch (Exception error)
            {
                WindowHelper.Alert("Erro ao abrir a funcionalidade. \n" + error.Message.ToString(), "Atenção");
            }
        }

        public void LoadPainel(string cnx, int cod_usuario_p, string cod_lotacao_p, int codFormulario, object paramGenerico)
        {
        }

        #region Busca parágrafos do DJe
        /// <summary>
        /// abrirForm chooses between opening the interactive search through ApoloApp and searching
        /// textoBusca locally. Any error shows an alert and returns an empty string.
        /// </summary>
        public string buscarParteDispositiva(string cnx, string codLotacao, int codUsuario, string palavraChave, bool caseSensitive, bool primeira, bool paragrafo, string textoBusca, bool abrirForm, int chaveAndamento)
        {
            try
            {
                string retorno;

                if (abrirForm)
                {
                    retorno = ApoloApp.buscarParteDispositiva(cnx, codLotacao, codUsuario, palavraChave, caseSensitive, primeira, paragrafo, textoBusca, chaveAndamento);
                }
                else
                {
                    retorno = buscarParagrafo(palavraChave, caseSensitive, primeira, paragrafo, textoBusca);
                }
                return retorno;
            }
            catch (Exception error)
            {
                WindowHelper.Alert("Erro ao abrir a função! \n" + error.Message.ToString(), "Atenção");
                return "";
            }
        }

        /// <summary>
        /// This is a read-once value: the key is returned and then reset to 0, so a second call
        /// returns 0 until another key is produced.
        /// </summary>
        public int GetChaveGerada()
        {
            var chave = ApoloApp.ChaveAndamento();
            ApoloApp.ChaveAndamento = () => 0;
            return chave;
        }

        /// <summary>
        /// The key is found first (or last) in the text, lowercased when the search is not
        /// case-sensitive, and the result expands backward to the preceding newline. The substring
        /// is cut from the original text, so its casing is kept. Example: in "ab\ncd x\nef" the key
        /// "x" is at index 6, the scan back stops at index 2 and the scan forward at index 7. The
        /// paragraph mode returns "\ncd x", which includes the leading newline, and the other mode
        /// returns "\ncd x\nef".
        /// </summary>
        private string buscarParagrafo(string textoChave, bool caseSensitive, bool primeira, bool paragrafo, string textoBusca)
        {
            if (textoBusca.Length == 0)
                return "";
            if (!caseSensitive)
                textoChave = textoChave.ToLower();

            string busca = caseSensitive ? textoBusca : textoBusca.ToLower();
            int inicio = primeira ? busca.IndexOf(textoChave) : busca.LastIndexOf(textoChave);

            // No match returns an empty string.
            if (inicio > -1)
            {
                int finalparagrafo = inicio;
                int iniparagrafo = inicio;
                do
                {
                    if (busca[iniparagrafo] == '\n')   //quebra de linha
                        break;

                    iniparagrafo -= 1;
                }
                while (iniparagrafo > -1);

                // A match on the first line runs the backward scan to -1, so the start is clamped
                // to 0.
                if (iniparagrafo < 0)
                    iniparagrafo = 0;

                // The forward scan ends either on the newline itself, which is excluded from the
                // paragraph, or at the text length.
                do
                {
                    if (busca[finalparagrafo] == '\n')   //quebra de linha
                        break;
                    finalparagrafo += 1;
                }
                while (finalparagrafo < busca.Length);


                if (paragrafo)
                    return textoBusca.Substring(iniparagrafo, finalparagrafo - iniparagrafo);
                else
                    return textoBusca.Substring(iniparagrafo, textoBusca.Length - iniparagrafo);

            }
            else
                return "";
        }
        #endregion

        /// <summary>
        /// The result is the exact version followed by "." and the service pack level, or an empty
        /// string when 3.5 is not installed.
        /// </summary>
        public string getVersaoFrameWork35()
        {
            if (Solvovex.Software.FrameworkVersionDetection.IsInstalled(Solvovex.Software.FrameworkVersion.Fx35))
                return Solvovex.Software.FrameworkVersionDetection.GetExactVersion(Solvovex.Software.FrameworkVersion.Fx35) + "." + Solvovex.Software.FrameworkVersionDetection.GetServicePackLevel(Solvovex.Software.FrameworkVersion.Fx35);
            else
                return "";
        }

        /// <summary>
        /// The result is the exact version with ".0" appended, or an empty string when 4.0 is not
        /// installed.
        /// </summary>
        public string getVersaoFrameWork40()
        {
            if (Solvovex.Software.FrameworkVersionDetection.IsInstalled(Solvovex.Software.FrameworkVersion.Fx40))
                return Solvovex.Software.FrameworkVersionDetection.GetExactVersion(Solvovex.Software.FrameworkVersion.Fx40) + ".0";
            else
                return "";
        }

        /// <summary>
        /// Every line of the report starts with "\n", so the text begins with a newline. If
        /// detection fails, the exception message is returned in place of the report.
        /// </summary>
        public string getFrameworkVersion()
        {
            try
            {

                Boolean is35Installed = Solvovex.Software.FrameworkVersionDetection.IsInstalled(Solvovex.Software.FrameworkVersion.Fx35);
                Boolean is40Installed = Solvovex.Software.FrameworkVersionDetection.IsInstalled(Solvovex.Software.FrameworkVersion.Fx40);

                System.Text.StringBuilder resultText = new System.Text.StringBuilder();

                resultText.AppendFormat("\n.NET Framework 3.5 installed? {0}", is35Installed);

                if (is35Installed)
                {
                    resultText.AppendFormat("\n.NET Framework 3.5 Exact Version: {0}", Solvovex.Software.FrameworkVersionDetection.GetExactVersion(Solvovex.Software.FrameworkVersion.Fx35));
                    resultText.AppendFormat("\n.NET Framework 3.5 Service Pack: {0}", Solvovex.Software.FrameworkVersionDetection.GetServicePackLevel(Solvovex.Software.FrameworkVersion.Fx35));
                }

                resultText.AppendFormat("\n.NET Framework 4.0 installed? {0}", is40Installed);

                if (is40Installed)
                {
                    resultText.AppendFormat("\n.NET Framework 4.0 Exact Version: {0}", Solvovex.Software.FrameworkVersionDetection.GetExactVersion(Solvovex.Software.FrameworkVersion.Fx40));
                }


                foreach (Version version in Solvovex.Software.FrameworkVersionDetection.InstalledFrameworkVersions)
                {
                    resultText.AppendFormat("\n" + version.ToString());
                }


                return resultText.ToString();
            }
            catch (Exception error)
            {
                return error.Message;
            }
        }
    }
}
