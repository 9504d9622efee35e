/*
 * Sets up the expedition window. Inicializar stores the connection, user and an optional list of
 * process codes, then SetVariaveis fills the shared static ApoloApp context and checks the user
 * and city. It then tells ExpedicaoControleFactory which state to enter and which processes to
 * load, and the form opens modally only if all of this succeeds. The process list must be read
 * before SetVariaveis runs, because SetVariaveis uses listaProcesso and codigoProcesso.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using TALNOBEX.Apolo.Core;

using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interop.Expedicao;

using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{

    
    public partial class FormExpedicao : Form, IFormularioApolo
    {

        /// <summary>
        /// Stays 0 unless exactly one process code is passed; 0 means no single process is loaded
        /// in SetVariaveis.
        /// </summary>
        int codigoProcesso;
        List<int> listaProcesso = new List<int>();

        public FormExpedicao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is true in the designer, so the form sees Enter before child controls do and
        /// marks it handled.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                e.Handled = true;
        }

        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            // The connection string is kept as a delegate; SetVariaveis calls
            // ApoloApp.GetConnection, so this must be assigned first.
            ApoloApp.GetConnection = () => connectionString;
            Dictionary<string, object> param = parametrosAdicionais == null ? new Dictionary<string, object>() : parametrosAdicionais;
            ApoloApp.CodigoUsuario = codUsuario;

            // The key is matched case-insensitively, and its value must be an IEnumerable of ints.
            // Otherwise Cast/ToList throws here, outside the try in SetVariaveis.
            if(param.Any(x=> x.Key.ToLower() == "listaprocesso"))
            {
                listaProcesso = param.Where(x => x.Key.ToLower() == "listaprocesso").Select(x => ((System.Collections.IEnumerable)x.Value).Cast<int>()).FirstOrDefault().ToList();
                // With 3 codes the batch panel is shown and codigoProcesso stays 0; with 1 code it
                // becomes codigoProcesso; with 0 codes neither happens.
                if(listaProcesso.Count() > 1)
                {
                    multiplosProcessos1.Visible = true;
                }
                else
                {
                    if(listaProcesso.Count() == 1)
                    {
                        codigoProcesso = listaProcesso[0];
                    }
                }
            }

            // The dialog opens only when setup returns true; user type and document id are passed
            // as 0.
            if(SetVariaveis(codLotacao, codUsuario, 0, 0))
                this.ShowDialog();
        }


        /// <summary>
        /// Returns false, after showing a message, when the user is unknown, the city is not
        /// registered, or any step throws.
        /// </summary>
        internal bool SetVariaveis(string lotacao, int usuario, int codTipoUsuario, int idDocumento)
        {
 
            try
            {
                ApoloApp.CodigoLotacao = lotacao;
                ApoloApp.CodigoUsuario = usuario;
               
                String cnxMitra = Properties.Settings.Default.ConexaoMitraExpedicao;
                var LotacaoLogada = BizPadroes.GetLotacaoLogada(lotacao);
                
                ApoloApp.GetConectionMitra = () => cnxMitra;
                ApoloApp.EmRegimeMutirao = () => false;

                String cnx = ApoloApp.GetConnection();

                ApoloApp.CodigoLotacao = lotacao;
                // For a capital lotação with a production code, CodigoLotacao takes that code,
                // while CodLotacaoReal below keeps the lotação received.
                if (LotacaoLogada.Cod_tipo_lotacao == (byte)TipoLotacao.Capital && !string.IsNullOrEmpty(LotacaoLogada.Cod_Lotacao_Prod))
                {
                    ApoloApp.CodigoLotacao = LotacaoLogada.Cod_Lotacao_Prod;
                }
                ApoloApp.CodigoUsuario = usuario;
                ApoloApp.CodTipoUsuario = codTipoUsuario;
                ApoloApp.CodTipoLotacao = LotacaoLogada.Cod_tipo_lotacao.GetValueOrDefault();
                ApoloApp.CodLotacaoReal = lotacao;
                // Takes the first parameter row; if there is none, reading its fields throws and
                // the catch block reports it.
                var parametros = BizPadroes.getComarca1(cnx).FirstOrDefault();
                String comarca = parametros.Cidade;
                ApoloApp.Comarca = parametros.Comarca;
                ApoloApp.LotacaoLogada = LotacaoLogada.Lotacao1;

                if (LotacaoLogada.Cod_escrivao.GetValueOrDefault() > 0)
                {
                    var matricula = BizExpedicao.GetEntidadeByCodigo(LotacaoLogada.Cod_escrivao.GetValueOrDefault());
                    if (matricula != null) ApoloApp.MatriculaGestor = matricula.Matricula;
                }

                var usr = BizApolo.GetUsuarioByCodigo(usuario);

                if (usr == null)
                {
                    MessageBox.Show("Usuário não autorizado a expedir documentos ou usuário inválido.");
                    return false;
                }
                ApoloApp.Matricula = usr.Matricula ?? 0;

                ApoloApp.Cidade = comarca;
                // The city name from the parameters must exist in the city registry to resolve
                // IDCidade.
                if (BizParte.GetCidadeByNome(comarca).Count() > 0)
                    ApoloApp.IDCidade = BizParte.GetCidadeByNome(comarca).FirstOrDefault().IdCidade;
                else
                {
                    MessageBox.Show("A cidade configurada na tabela de parâmetros não foi encontrada no cadastro de cidades padrões. Favor verificar");
                    return false;
                }

                ApoloApp.seloDigitalLiberado = true;

                if (listaProcesso.Count() > 1)
                {
                    ApoloApp.TipoExpedicao = TipoExpedicao.EXPEDICAO_LOTE;
                }

                ApoloApp.ListaProtocolos = listaProcesso;
                multiplosProcessos1.label1.Text = string.Format("Você selecionou {0} processos para expedição. Por favor, clique em <Expedir Documentos> para iniciar.", listaProcesso.Count());

                // When more than one process was passed, AlterarEstado runs with EXPEDICAO_LOTE.
                // The type is then reset to EXPEDICAO_PROCESSO and set back to batch further down.
                ExpedicaoControleFactory.AlterarEstado(Controls, EstadoFormulario.ExpedirDocumentos);

                ApoloApp.TipoExpedicao = TipoExpedicao.EXPEDICAO_PROCESSO;

                if (codigoProcesso > 0)
                {
                    // A single process is loaded by its code.
                    ExpedicaoControleFactory.CarregaProcesso(Controls, codigoProcesso);
                }

                if (listaProcesso.Count() > 1)
                {
                    ApoloApp.TipoExpedicao = TipoExpedicao.EXPEDICAO_LOTE;
                    // In batch mode CarregaProcesso is called without a code.
                    ExpedicaoControleFactory.CarregaProcesso(Controls);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void FormExpedicao_Shown(object sender, EventArgs e)
        {
            // Focus goes to the header control once the form is first displayed.
            cabecalhoExpedicao1.MoveFocus();
        }

      
    }
}
