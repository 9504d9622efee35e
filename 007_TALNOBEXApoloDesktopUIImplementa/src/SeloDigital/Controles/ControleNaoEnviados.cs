using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Enum;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital.Controles
{
    /// <summary>
    /// Lista dos atos com selo digital da lotação ainda pendentes de envio ou válidos (os que podem
    /// ser cancelados). Cada registro marcado vale pela sua chave e situação: o ato
    /// (IDSeloDigitalAto) quando pendente, para o envio, e o selo (IDSeloDigital) quando válido,
    /// para o cancelamento.
    /// </summary>
    public class ControleNaoEnviados : UserControl
    {
        private const string PENDENTE = "Pendente";
        private const string VALIDO = "Válido";

        private string codLotacao;
        private DataGridView gridAtos;

        public ControleNaoEnviados()
        {
            InitializeComponent();
        }

        public void MudarEstado(EstadoTela estado)
        {
            Enabled = estado == EstadoTela.Normal;
            Cursor = estado == EstadoTela.Carregando ? Cursors.WaitCursor : Cursors.Default;
        }

        /// <summary>
        /// Recarrega a lista da lotação; antes de o controle ser mostrado só guarda a lotação, e a
        /// lista é lida quando ele aparece (a conexão do Apolo já está definida).
        /// </summary>
        public void AtualizaDados(string codLotacao)
        {
            this.codLotacao = codLotacao;
            if (IsHandleCreated)
                Carregar();
        }

        private void ControleNaoEnviados_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            var dataContext = new SQLMandadosDataContext();
            dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
            var atos = dataContext.SeloDigitalAtos
                .Where(s => s.CodLotacao == codLotacao && (s.IDSituacaoAtoSelo == 0 || s.IDSituacaoAtoSelo == 1))
                .OrderByDescending(s => s.DataInclusaoAto)
                .ToList();

            gridAtos.Rows.Clear();
            foreach (var ato in atos)
            {
                string situacao = ato.IDSituacaoAtoSelo == 0 ? PENDENTE : VALIDO;
                int linha = gridAtos.Rows.Add(false, ato.Protocolo, ato.NumeroSeloDigital, ato.TipoAtoSeloJudicial, ato.DataInclusaoAto, situacao);
                gridAtos.Rows[linha].Tag = new KeyValuePair<int, string>(situacao == PENDENTE ? ato.IDSeloDigitalAto : ato.IDSeloDigital, situacao);
            }
        }

        public List<KeyValuePair<int, string>> GetRegistrosSelecionados()
        {
            return gridAtos.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToBoolean(r.Cells[0].Value))
                .Select(r => (KeyValuePair<int, string>)r.Tag)
                .ToList();
        }

        private void gridAtos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (gridAtos.IsCurrentCellDirty)
                gridAtos.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void gridAtos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var form = FindForm() as FormControleSelo;
            if (e.ColumnIndex == 0 && form != null)
                form.AlterarStatusBotoes();
        }

        private void InitializeComponent()
        {
            gridAtos = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)gridAtos).BeginInit();
            SuspendLayout();
            // 
            // gridAtos
            // 
            gridAtos.AllowUserToAddRows = false;
            gridAtos.AllowUserToDeleteRows = false;
            gridAtos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridAtos.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "", FillWeight = 10 });
            gridAtos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Processo", ReadOnly = true, FillWeight = 20 });
            gridAtos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Selo", ReadOnly = true, FillWeight = 25 });
            gridAtos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Tipo do ato", ReadOnly = true, FillWeight = 40 });
            gridAtos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Inclusão", ReadOnly = true, FillWeight = 20 });
            gridAtos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Situação", ReadOnly = true, FillWeight = 15 });
            gridAtos.Dock = DockStyle.Fill;
            gridAtos.RowHeadersVisible = false;
            gridAtos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridAtos.CurrentCellDirtyStateChanged += new EventHandler(gridAtos_CurrentCellDirtyStateChanged);
            gridAtos.CellValueChanged += new DataGridViewCellEventHandler(gridAtos_CellValueChanged);
            // 
            // ControleNaoEnviados
            // 
            Controls.Add(gridAtos);
            Name = "ControleNaoEnviados";
            Load += new EventHandler(ControleNaoEnviados_Load);
            Size = new Size(857, 444);
            ((System.ComponentModel.ISupportInitialize)gridAtos).EndInit();
            ResumeLayout(false);
        }
    }
}
