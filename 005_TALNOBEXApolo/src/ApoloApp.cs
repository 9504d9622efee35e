/*
 * Keeps the application's session state in static members and, in chamarApp, turns one entry call
 * into a form or action chosen by a numeric code. chamarApp first stores the given connection
 * string as delegates. It then loads the parameters, the lotação and the user into static fields,
 * and only after that opens the branch matching codFormulario. The forms and other code read those
 * statics afterwards. DataContext and UsuarioLogado are built lazily on first read and cached, so
 * whatever GetConnection and CodigoUsuario hold at that moment decides what gets cached. Several
 * codes swap GetConnection to the hasta pública connection before opening their form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Biz;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Interface;
using TALNOBEX.Apolo.Interface.Partes;
using TALNOBEX.Apolo.Interface.PracaLeilao;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Interface.Navegacao;
using TALNOBEX.Apolo.Interface.Processos;
using TALNOBEX.Apolo.Interface.Usuario;
using TALNOBEX.Apolo.Interface.MetaCNJ;
using TALNOBEX.Apolo.Interface.Interfaces;
using TALNOBEX.Apolo.Modulos;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Model;
using System.Data.SqlClient;
using System.Threading;
using System.Data.OleDb;
using Dapper;

namespace TALNOBEX.Apolo
{
    public class ApoloApp
    {
        /// <summary>
        /// Cached context shared by every caller; it stays null until DataContext is first read or
        /// assigned.
        /// </summary>
        private static SQLMandadosDataContext dataContext;
        public static SQLMandadosDataContext DataContext
        {
            get
            {

                // Built only on first read, so a later change to GetConnection does not rebuild
                // it. For example, if code 1006 swaps GetConnection after the context exists,
                // DataContext keeps the connection string it was created with until the setter
                // replaces it.
                if (ApoloApp.dataContext == null)
                {
                    // GetConnection must be assigned before the first read; invoking a null
                    // delegate throws NullReferenceException.
                    ApoloApp.dataContext = new SQLMandadosDataContext(ApoloApp.GetConnection());
                }
                return ApoloApp.dataContext;
            }
            // Assigning null forces the next read to build a fresh context from the current
            // GetConnection.
            set { ApoloApp.dataContext = value; }
        }
        /// <summary>
        /// Returns true only when the current connection string contains one of the listed markers,
        /// and false when the string is null or empty. The delegate is invoked before the try
        /// block, so an exception from GetConnection itself is not caught here.
        /// </summary>
        public static Boolean isHomologacao()
        {
            String connectionString = ApoloApp.GetConnection();
            try
            {
                if (String.IsNullOrEmpty(connectionString))
                {
                    return false;
                }

                // These are plain substring tests. The second marker is also checked after
                // upper-casing, so it matches in any casing; the others must appear in exactly the
                // casing shown.
                if (connectionString.Contains("ALLSPARK") || connectionString.Contains("MITRA") || connectionString.ToUpper().Contains("MITRA") || connectionString.Contains("10.0.150.19"))
                {
                    return true;
                }

            }
            catch
            {
                // Any exception inside the checks is treated as "not matched" rather than
                // propagated.
                return false;
            }
            return false;
        }



        public static string DiretorioApolo;
        /// <summary>
        /// Connection sources are stored as delegates, so callers read the current value at call
        /// time; chamarApp assigns them on each call.
        /// </summary>
        public static Func<string> GetConnection { get; set; }
        public static Func<string> GetConnectionCratos { get; set; }
        /// <summary>
        /// Keeps the cnx passed to chamarApp even after a hasta pública branch replaces
        /// GetConnection.
        /// </summary>
        public static Func<string> OriginalConnection { get; set; }
        public static Func<string> GetConectionOrfeu { get; set; }
        public static Func<string> GetConectionMitra { get; set; }
        public static Func<int> SituacaoEnviada { get; set; }
        public static int CodTipoUsuario { get; set; }

        public static Func<int> ChaveAndamento { get; set; }

        public static bool ExpedindoEmLote;
        public static List<int> ListaProtocolos;

        public static Func<bool> DesabilitadoPorComponente { get; set; }
        public static Func<bool> EmRegimeMutirao { get; set; }

        public static Func<double> GestorMutirao { get; set; }

        public static string BASE_PATH { get; set; }
        public static string CodigoLotacao { get; set; }
        public static int CodigoUsuario { get; set; }
        public static int Matricula { get; set; }
        public static string Cidade { get; set; }
        public static int IDCidade { get; set; }
        public static int MatriculaGestor { get; set; }
        public static Parametros Parametros { get; set; }
        public static byte CodTipoLotacao { get; set; }
        public static string Lotacao { get; set; }
        public static string Comarca { get; set; }
        public static string LotacaoLogada { get; set; }
        public static string CodLotacaoReal { get; set; }



        public static TALNOBEX.Apolo.Model.AssinaturasEAtos AssinaturasEAtos { get; set; }

        public static int Zoneamento { get; set; }
        public static int CodigoComarca;
        public static int Cod_lotacao_peg { get; set; }
        public static int Cod_comarca_peg;
        public static Int32? CodCompromissoUsuario { get; set; }
        public static bool SepararZona { get; set; }

        public static Control ControleBase { get; set; }
        public static string Versao = "2011.64.67**";

        public static int[] PermissoesUsuario { get; set; }

        public static bool EhSupervisor { get; internal set; }

        /// <summary>
        /// Starts as an empty dictionary, unlike CamposEChaves below, which stays null until
        /// something assigns it.
        /// </summary>
        public static Dictionary<string, string> CamposPreProcessados { get; set; } = new Dictionary<string, string>();

        public static Dictionary<IExpedicaoControle, string> CamposEChaves { get; set; }

        public static Expedidor bOExpedidor;

        public static TipoExpedicao TipoExpedicao;

        public static TipoPolo TipoPolo { get; set; }
        public static string CpfUsuario;

        public static bool seloDigitalLiberado;

        public static int QtdeSelosVara;

        private static Core.Data.Usuario _usuarioLogado;

        /// <summary>
        /// Looks the user up by CodigoUsuario on first read and caches the result. A null lookup
        /// result is not cached, so the next read queries again. Once a user is cached, later
        /// changes to CodigoUsuario do not refresh it.
        /// </summary>
        public static Core.Data.Usuario UsuarioLogado
        {
            get
            {
                var user = _usuarioLogado ?? BizApolo.GetUsuario(CodigoUsuario);
                _usuarioLogado = user;
                return user;
            }
        }

        public static int? CodPrateleira { get; internal set; }
        public static Microsoft.Office.Interop.Access.Application oAccess;

        /// <summary>
        /// Opens FormParteDispositiva with the search text, connection, lotação, user and
        /// andamento. palavraChave, caseSensitive, primeira and paragrafo are not passed to the
        /// form. The result is read after Abrir returns, and the using block disposes the form once
        /// ParteDispositiva has been read.
        /// </summary>
        public static string buscarParteDispositiva(string cnx, string codLotacao, int codUsuario, string palavraChave, bool caseSensitive, bool primeira, bool paragrafo, string textoBusca, int chaveAndamento)
        {
            string result;
            using (FormParteDispositiva formParteDispositiva = new FormParteDispositiva())
            {
                formParteDispositiva.Abrir(textoBusca, cnx, codLotacao, codUsuario, chaveAndamento);
                // Any dialog result other than OK, Cancel included, yields an empty string instead
                // of the form's text.
                if (formParteDispositiva.DialogResult == DialogResult.OK)
                {
                    result = formParteDispositiva.ParteDispositiva;
                }
                else
                {
                    result = "";
                }
            }
            return result;
        }
        /// <summary>
        /// Single entry point: it sets up session state from the database and then runs the branch
        /// for codFormulario. The expected type of paramGenerico depends on the code: bool-like for
        /// 1016, string[] for -1, 1070 and 1081, int[] for 1071, and numeric text for 1005.
        /// </summary>
        public static void chamarApp(string cnx, int cod_usuario_p, string cod_lotacao_p, int codFormulario, Object paramGenerico)
        {
            // Both delegates capture cnx, so GetConnection and OriginalConnection agree until a
            // later branch swaps GetConnection.
            ApoloApp.GetConnection = () => { return cnx; };
            ApoloApp.OriginalConnection = () => { return cnx; };
            ApoloApp.GetConnectionCratos = () => { return TALNOBEX.Apolo.Properties.Settings.Default.ConexaoCratos; };
            // Read into a local once so the hasta pública branches below can point GetConnection
            // at it.
            String connectionStringHastaPublica = TALNOBEX.Apolo.Properties.Settings.Default.ConexaoHastaPublica;
            ApoloApp.GetConectionOrfeu = () => { return TALNOBEX.Apolo.Properties.Settings.Default.ConexaoHastaPublica; };
            ApoloApp.CodigoUsuario = cod_usuario_p;
            ApoloApp.CodigoLotacao = cod_lotacao_p;
            // Reset on every call so a supervisor flag from an earlier call cannot carry over to a
            // different code.
            ApoloApp.EhSupervisor = false;

            try
            {
                // Only code 1016 reads paramGenerico as a boolean, and a failed conversion is
                // swallowed. For example, "true" gives true, while "abc" throws FormatException,
                // which is caught and leaves false.
                if (codFormulario == 1016)
                    ApoloApp.EhSupervisor = Convert.ToBoolean(paramGenerico);
            }
            catch
            {
            }
            // Parameters, zone setting and comarca load on every call, including the -1
            // notification path, before any branch runs. A missing Zoneamento or Cod_comarca
            // becomes 0.
            ApoloApp.Parametros = BizPadroes.GetParametros();
            ApoloApp.Zoneamento = ApoloApp.Parametros.Zoneamento.GetValueOrDefault();
            ApoloApp.SepararZona = false;
            // SepararZona becomes true only when the configured value is exactly "Sim"; any other
            // text or casing leaves it false.
            if (BizApolo.GetExpedicaoConfiguracaoJson(ApoloApp.CodigoLotacao).imprimirZona == "Sim")
                ApoloApp.SepararZona = true;
            ApoloApp.Comarca = ApoloApp.Parametros.Comarca;
            ApoloApp.CodigoComarca = ApoloApp.Parametros.Cod_comarca.GetValueOrDefault();

            // For a null or empty lotação code, CodigoLotacao holds that value, while
            // CodLotacaoReal, Lotacao, CodTipoLotacao, CodPrateleira and Cod_lotacao_peg keep
            // whatever an earlier call stored.
            if (!string.IsNullOrEmpty(cod_lotacao_p))
            {
                Lotacao lotacao = BizPadroes.GetLotacaoByCodigo(cod_lotacao_p);
                // CodLotacaoReal keeps the looked-up code even when CodigoLotacao is replaced by
                // the production code below.
                ApoloApp.CodLotacaoReal = lotacao.Cod_lotacao;
                ApoloApp.CodigoLotacao = lotacao.Cod_lotacao;
                ApoloApp.Lotacao = lotacao.Lotacao1;
                ApoloApp.CodTipoLotacao = lotacao.Cod_tipo_lotacao.GetValueOrDefault();
                ApoloApp.CodPrateleira = lotacao.Cod_prateleira;
                ApoloApp.Cod_lotacao_peg = lotacao.Cod_lotacao_peg.GetValueOrDefault();

                // When a production code is present, only CodigoLotacao and Cod_lotacao_peg switch
                // to it. For lotação A with Cod_Lotacao_Prod B: CodLotacaoReal is A, CodigoLotacao
                // is B, Lotacao, CodTipoLotacao and CodPrateleira come from A, and Cod_lotacao_peg
                // comes from B.
                if (!String.IsNullOrEmpty(lotacao.Cod_Lotacao_Prod))
                {
                    ApoloApp.CodigoLotacao = lotacao.Cod_Lotacao_Prod;
                    Lotacao productionLotacao = BizPadroes.GetLotacaoLogada(ApoloApp.CodigoLotacao);
                    ApoloApp.Cod_lotacao_peg = productionLotacao.Cod_lotacao_peg.GetValueOrDefault();
                }

            }

            // User fields load only for a positive code; zero or negative keeps earlier values.
            // The UsuarioLogado cache is not cleared here either.
            if (cod_usuario_p > 0)
            {
                Core.Data.Usuario usuario = BizApolo.GetUsuarioByCodigo(cod_usuario_p);
                ApoloApp.CodTipoUsuario = Convert.ToInt32(usuario.Cod_Tipo_usuario) ;
                ApoloApp.CodCompromissoUsuario = usuario.cod_tipo_compromisso;
                ApoloApp.Matricula = usuario.Matricula.GetValueOrDefault();
            }


            // Each code is tested in its own if rather than an else-if chain. Since the form codes
            // differ, one form branch runs per call; 1016 is tested twice, once above for the flag
            // and once for its form. Code -3 only starts a background task that sleeps one second,
            // and nothing waits on it.
            if (codFormulario == -3)
            {
                TaskHelper.Run(() =>
                {
                    Thread.Sleep(1000);
                    return;
                });

            }
            // Writes the embedded manuais resource to a fixed path, overwriting any existing file.
            // StreamWriter throws DirectoryNotFoundException if the folder does not exist.
            if (codFormulario == -2)
            {
                String html = Apolo.Properties.Resources.manuais;
                using (StreamWriter hw = new StreamWriter("c:\\temp\\manuais.html"))
                {
                    hw.Write(html.ToString());
                }
            }

            // Only a string array of exactly two entries shows the NotifyBox and returns early.
            // Anything else falls through, and since -1 matches no later code, the call ends with
            // nothing shown.
            if (codFormulario == -1)
            {
                String[] parametros = paramGenerico as String[];

                if (parametros != null && parametros.Length == 2)
                {
                    NotifyBox.Show(parametros[0], parametros[1], 10);
                    return;
                }
            }

            //Apolo
            if (codFormulario == 1000)
            {
                FormCorreicao formCorreicao = new FormCorreicao();
                formCorreicao.Abrir(cnx, cod_usuario_p, cod_lotacao_p);
            }

            //Apolo - Consultar OAB
            if (codFormulario == 1001)
            {
                FrmConsultaOAB frmConsultaOAB = new FrmConsultaOAB();
                frmConsultaOAB.Abrir(cnx, paramGenerico.ToString());
            }
            //Apolo - BNMP
            if (codFormulario == 1003)
            {
                // Codes 1003 and 1019 open the same form with identical arguments.
                FrmMandadoPrisao f = new FrmMandadoPrisao();
                f.Abrir(cnx, cod_usuario_p, cod_lotacao_p, 0, "");
            }
            //Apolo - mandados
            if (codFormulario == 1005)
            {
                Apolo.Interface.Mandados.FormManutencaoMandados formMandados = new Apolo.Interface.Mandados.FormManutencaoMandados();
                // paramGenerico must hold numeric text. Null throws NullReferenceException and
                // non-numeric text throws FormatException, and neither is caught.
                formMandados.Abrir(cnx, cod_lotacao_p, int.Parse(paramGenerico.ToString()), cod_usuario_p);
            }
            //Pca - consulta de bens
            if (codFormulario == 1006)
            {
                // The hasta pública branches replace GetConnection for the rest of the process,
                // not just for this form, until the next chamarApp call resets it. Forms that take
                // cnx still receive the original string.
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.PracaLeilao.FormConsultaBens formConsultaBens = new Apolo.Interface.PracaLeilao.FormConsultaBens();
                formConsultaBens.Abrir(cnx, cod_lotacao_p, cod_usuario_p);
            }
            //Pca - consulta de lotes
            if (codFormulario == 1007)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.PracaLeilao.FormConsultaLote formConsultaLote = new Apolo.Interface.PracaLeilao.FormConsultaLote();
                formConsultaLote.Abrir(cnx, cod_lotacao_p);
            }
            //Pca - controle de leilão
            if (codFormulario == 1008)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.PracaLeilao.FormControleLeilao formControleLeilao = new Apolo.Interface.PracaLeilao.FormControleLeilao();
                formControleLeilao.Abrir(cod_lotacao_p, cod_usuario_p);
            }
            //Pca - relatório de resultado de bens
            if (codFormulario == 1009)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.PracaLeilao.Relatorios.FormRelatorioBensPorResultado frmRelBensPorResultado = new Apolo.Interface.PracaLeilao.Relatorios.FormRelatorioBensPorResultado();
                frmRelBensPorResultado.Abrir(cod_lotacao_p, cod_usuario_p);
            }
            //Pca - agendar praça e leilão
            if (codFormulario == 1013)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                FormHastaPublicaAgendar formHastaPublicaAgendar = new FormHastaPublicaAgendar();
                formHastaPublicaAgendar.Abrir(cnx, cod_lotacao_p);
            }
            //Pca - finalizar praça e leilão
            if (codFormulario == 1014)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.FormFinalizarPracaLeilao formFinalizarPracaLeilao = new Apolo.Interface.FormFinalizarPracaLeilao();
                formFinalizarPracaLeilao.Abrir(cnx, cod_lotacao_p);
            }
            //Pca - relatório de bens suspensos
            if (codFormulario == 1015)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.PracaLeilao.Relatorios.FormRelatorioBensSustados formRelBensSustados = new Apolo.Interface.PracaLeilao.Relatorios.FormRelatorioBensSustados();
                formRelBensSustados.Abrir(cod_lotacao_p, cod_usuario_p);
            }
            //Pca - relatório de bens em carga
            if (codFormulario == 1017)
            {
                ApoloApp.GetConnection = () => { return connectionStringHastaPublica; };
                Apolo.Interface.PracaLeilao.Relatorios.FormRelatorioBensEmCarga formRelBensEmCarga = new Apolo.Interface.PracaLeilao.Relatorios.FormRelatorioBensEmCarga();
                formRelBensEmCarga.Abrir(cod_lotacao_p, cod_usuario_p);
            }
            //Apolo - Consulta usuario
            if (codFormulario == 1016)
            {
                // Opens with EhSupervisor already set from paramGenerico near the top of the
                // method.
                Apolo.Interface.Usuario.FormConsultaUsuario formConsultaUsuario = new Apolo.Interface.Usuario.FormConsultaUsuario();
                formConsultaUsuario.Abrir(cnx, cod_lotacao_p);
            }

            if (codFormulario == 1018)
            {
                FrmRelRolCulpados frmRolCulpados = new FrmRelRolCulpados();
                frmRolCulpados.Abrir(cnx, cod_lotacao_p);
            }
            if (codFormulario == 1019)
            {
                FrmMandadoPrisao f = new FrmMandadoPrisao();
                f.Abrir(cnx, cod_usuario_p, cod_lotacao_p, 0, "");
            }

            if (codFormulario == 1020)
            {
                FormProcessosPorEscaninho formProcessosPorEscaninho = new FormProcessosPorEscaninho();
                // Unlike the other branches, paramGenerico is handed over unconverted and the
                // connection string is not passed.
                formProcessosPorEscaninho.ListaProcessosPorEscaninho(cod_lotacao_p, paramGenerico);
            }

            if (codFormulario == 1051)
            {
                FormProcessosPorAssunto formProcessosPorAssunto = new FormProcessosPorAssunto();
                formProcessosPorAssunto.Abrir(cnx, cod_lotacao_p);
            }

            if (codFormulario == 1052)
            {
                FormProcessosPorEscaninho formProcessosPorEscaninho = new FormProcessosPorEscaninho();
                formProcessosPorEscaninho.Abrir(cnx, cod_lotacao_p);
            }

            if (codFormulario == 1053)
            {
                Apolo.Interface.Notificacao.FormNotificacao formNotificacao = new Apolo.Interface.Notificacao.FormNotificacao();
                // paramGenerico's text is used as the person code; a null paramGenerico throws
                // here.
                string cod_pessoa_usuario = paramGenerico.ToString();
                formNotificacao.Abrir(cnx, cod_usuario_p, cod_lotacao_p, cod_pessoa_usuario);
            }

            if (codFormulario == 1054)
            {
                // Any exception from the chancela is swallowed, so the caller gets no sign of
                // failure.
                try
                {
                    ChancelaHelper.ChancelarDocumento(paramGenerico);
                }
                catch (Exception)
                {

                }
            }

            if (codFormulario == 1055)
            {
                var formIsOpen = false;
                // Forms are matched by their Name property; the tray form opens only if none with
                // that name is open, so repeated calls do not stack tray windows.
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Name.Equals("FormNotificacaoTray"))
                        formIsOpen = true;
                }
                if (!formIsOpen)
                {
                    Apolo.Interface.Notificacao.FormNotificacaoTray fm = new Apolo.Interface.Notificacao.FormNotificacaoTray();
                    string cod_pessoa_usuario = paramGenerico.ToString();
                    String[] notificacao = new String[] { "quantidade de notificacoes", "1", "25260" };
                    fm.Abrir(cnx, cod_usuario_p, cod_lotacao_p, notificacao);
                }
            }

            if (codFormulario == 1056)
            {
                FormGerenciamentoMadadosCumpridosOnline f = new FormGerenciamentoMadadosCumpridosOnline();
                f.Abrir(cnx, cod_usuario_p, cod_lotacao_p);
            }

            if (codFormulario == 1057)
            {
                FormVisualizadorDeMetas frmVisualizadorDeMetas = new FormVisualizadorDeMetas();
                frmVisualizadorDeMetas.Abrir(cnx, cod_lotacao_p, cod_usuario_p);
            }
            if (codFormulario == 1058)
            {
                FormManutencaoCorreicao formManutencaoCorreicao = new FormManutencaoCorreicao();
                formManutencaoCorreicao.Abrir(cnx, cod_lotacao_p, cod_usuario_p);
            }
            if (codFormulario == 1070) //Visualizador de processos
            {
                // Defaults used when paramGenerico is a bare process code: no date range and no
                // materialization flag.
                Int32 cod_processo = 0;
                String dataInicial = "";
                String dataFinal = "";
                bool dataMaterializacao = false;

                try
                {
                    // A paramGenerico that is not a string[] makes the cast throw
                    // InvalidCastException, and the catch then parses its text as the process
                    // code. For example, the int 123 gives process 123 with empty dates and the
                    // flag false. The array {"123","d1","d2"} gives process 123, dates d1 and d2,
                    // and the flag true.
                    string[] arrayGenerico = (string[])paramGenerico;
                    cod_processo = int.Parse(arrayGenerico[0].ToString());
                    // The second and third entries are the initial and final dates of the range.
                    if (arrayGenerico.Length > 1)
                    {
                        dataInicial = arrayGenerico[1].ToString();
                        dataFinal = arrayGenerico.Length > 2 ? arrayGenerico[2].ToString() : "";
                    }

                    // The materialization range is chosen only when a third entry is present.
                    if (arrayGenerico.Length >= 3)
                        dataMaterializacao = true;
                }
                catch (Exception)
                {
                    // If this fallback parse also fails, the exception escapes the method and the
                    // form is never opened.
                    cod_processo = int.Parse(paramGenerico.ToString());
                }

                FormVisualizacao formVisualizacao = new FormVisualizacao();
                formVisualizacao.Abrir(cnx, cod_usuario_p, cod_lotacao_p, cod_processo, dataInicial, dataFinal, dataMaterializacao);
            }
            if (codFormulario == 1071)
            {
                // The as cast yields null for anything but an int array, and that null is passed
                // on to the form.
                int[] codigos = paramGenerico as int[];

                FormRemessaVirtual frmRemessaVirtual = new FormRemessaVirtual();
                frmRemessaVirtual.Abrir(cnx, cod_lotacao_p, cod_usuario_p, codigos);
            }
            //Apolo - Bairro
            if (codFormulario == 1072)
            {
                FormBairro formBairro = new FormBairro();
                formBairro.Abrir(cnx);
            }
            //Apolo - Consultar antecedentes
            if (codFormulario == 1073)
            {
                FormConsultaAntecedentes formConsultarAntecedentes = new FormConsultaAntecedentes();
                formConsultarAntecedentes.Abrir(cnx, cod_usuario_p);
            }
            //Gera o PDF do lote e grava no arquivo informado
            if (codFormulario == 1081)
            {
                int cod_lote = 0;
                int cod_objeto = 0;
                string arquivo = "";

                // Expects three strings: lote code, objeto code and output file path. With a
                // missing or wrongly sized array the values stay 0, 0 and "".
                String[] arrayGenerico = paramGenerico as String[];

                if (arrayGenerico != null && arrayGenerico.Length == 3)
                {
                    // The lote uses int.Parse and throws on bad text, while the objeto uses
                    // TryParse and silently stays 0.
                    cod_lote = int.Parse(arrayGenerico[0]);
                    int.TryParse(arrayGenerico[1], out cod_objeto);
                    arquivo = arrayGenerico[2];
                }

                GetConnection = () => { return cnx; };
                ProcessoPDFModel model = new PDFGeneratorFactory().FillPDFGeneratorModel(cod_lote, cod_objeto, null);
             var resul =  new PDFGenerator().CreatePDF(model, null);
                // Overwrites the target file with the generated bytes. With the empty default
                // path, File.WriteAllBytes throws ArgumentException.
                System.IO.File.WriteAllBytes(arquivo, resul);

            }
        }


    }
}
