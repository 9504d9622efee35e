/*
 * Holds the process and the form choice at the top of the expedition screen and, while panelSelo
 * is visible, the act data for the digital seal. AlterarEstado resets or locks the fields
 * according to the screen state. CarregaProcesso fills the form list from bOExpedidor. Choosing a
 * form stores its id in bOExpedidor and has ExpedicaoControleFactory load it into the sibling
 * controls. Validar returns the first problem found as text, or an empty string.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Interop.Expedicao.ControlesUI
{
    /// <summary>
    /// Cabeçalho da expedição: o processo (protocolo) e, em panelExpedicao, o formulário a expedir;
    /// no selo digital, panelSelo traz o tipo e a descrição do ato e o PDF a selar, que vão para os
    /// campos pré-definidos do expedidor (TipoAto, DescricaoAto, NomeArquivo).
    /// </summary>
    public class CabecalhoExpedicao : ControleExpedicaoBase
    {
        private Label lblProtocolo;
        private TextBox txtProtocolo;
        private Button btnCarregar;
        private Label lblProcesso;
        public Panel panelExpedicao;
        private Label lblFormulario;
        private ComboBox cboFormulario;
        public Panel panelSelo;
        private Label lblTipoAto;
        private TextBox txtTipoAto;
        private Label lblDescricaoAto;
        private TextBox txtDescricaoAto;
        private Label lblArquivo;
        private TextBox txtArquivo;
        private Button btnArquivo;

        public CabecalhoExpedicao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focuses the protocol box when it is editable, which it is not in a batch or after
        /// saving; otherwise focuses the form combo.
        /// </summary>
        public void MoveFocus()
        {
            if (txtProtocolo.Enabled)
                txtProtocolo.Focus();
            else
                cboFormulario.Focus();
        }

        internal override void AlterarEstado(EstadoFormulario estado)
        {
            switch (estado)
            {
                case EstadoFormulario.Novo:
                case EstadoFormulario.ExpedirDocumentos:
                    // These states clear everything, including the combo's list, so
                    // CarregaProcesso must run again before a form can be picked.
                    txtProtocolo.Clear();
                    lblProcesso.Text = "";
                    cboFormulario.DataSource = null;
                    txtTipoAto.Clear();
                    txtDescricaoAto.Clear();
                    txtArquivo.Clear();
                    HabilitarCampos(true);
                    break;
                case EstadoFormulario.Alterar:
                    HabilitarCampos(true);
                    break;
                case EstadoFormulario.Gravado:
                    HabilitarCampos(false);
                    break;
            }
        }

        internal override void CarregaProcesso()
        {
            var b = bOExpedidor;
            // A batch lists every form sorted by name, with no single process to show. For one
            // process, the forms' distinct groups go to GrupoSelecionado and the list comes from
            // FormularioByClasse.
            if (ApoloApp.TipoExpedicao == TipoExpedicao.EXPEDICAO_LOTE)
            {
                lblProcesso.Text = string.Format("{0} processos selecionados", ApoloApp.ListaProtocolos == null ? 0 : ApoloApp.ListaProtocolos.Count);
                cboFormulario.DataSource = b.ExpedicaoFormulario.OrderBy(x => x.Nome).ToList();
            }
            else
            {
                txtProtocolo.Text = b.Processo.Protocolo.ToString();
                lblProcesso.Text = b.Processo.NumeroUnico;
                b.GrupoSelecionado = b.ExpedicaoFormulario.Select(x => x.IDGrupoFormulario).Distinct().ToList();
                cboFormulario.DataSource = b.FormularioByClasse;
            }
            // No form starts selected. The seal fields are then copied once, since otherwise they
            // are copied only when the text changes.
            cboFormulario.SelectedIndex = -1;
            AtualizarCamposSelo(null, EventArgs.Empty);
        }

        /// <summary>
        /// Escolhe o formulário pelo código, como se o usuário o selecionasse.
        /// </summary>
        internal void SelecionarFormulario(int idFormulario)
        {
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the id
            // is stored and the form loaded here directly. Parent.Controls reaches the sibling
            // main and footer controls.
            cboFormulario.SelectedValue = idFormulario;
            bOExpedidor.IDFormulario = idFormulario;
            ExpedicaoControleFactory.CarregaFormulario(Parent.Controls);
        }

        internal override string Validar()
        {
            var b = bOExpedidor;
            // A batch needs no single Processo. The form is required only while panelExpedicao is
            // shown, and the act type and an existing file only while panelSelo is shown.
            if (b == null || (b.Processo == null && ApoloApp.TipoExpedicao != TipoExpedicao.EXPEDICAO_LOTE))
                return "Informe e carregue o processo.";
            if (panelExpedicao.Visible && b.IDFormulario == 0)
                return "Selecione o formulário.";
            if (panelSelo.Visible && txtTipoAto.Text.Trim().Length == 0)
                return "Informe o tipo do ato.";
            if (panelSelo.Visible && !File.Exists(txtArquivo.Text))
                return "Selecione o arquivo PDF do ato.";
            return "";
        }

        private void HabilitarCampos(bool habilitar)
        {
            // The protocol box and the load button stay off in a batch even when enabling, because
            // the processes come from the selection list.
            txtProtocolo.Enabled = btnCarregar.Enabled = habilitar && ApoloApp.TipoExpedicao != TipoExpedicao.EXPEDICAO_LOTE;
            panelExpedicao.Enabled = panelSelo.Enabled = habilitar;
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            int protocolo;
            // Accepts only a positive integer; "abc" or "0" shows a message and loads nothing.
            if (!int.TryParse(txtProtocolo.Text.Trim(), out protocolo) || protocolo <= 0)
            {
                MessageBox.Show("Informe o protocolo do processo.");
                return;
            }
            ExpedicaoControleFactory.CarregaProcesso(Parent.Controls, protocolo);
        }

        private void cboFormulario_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboFormulario.SelectedValue == null)
                return;
            bOExpedidor.IDFormulario = (int)cboFormulario.SelectedValue;
            ExpedicaoControleFactory.CarregaFormulario(Parent.Controls);
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Arquivos PDF (*.pdf)|*.pdf" })
            {
                if (dialogo.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = dialogo.FileName;
            }
        }

        private void AtualizarCamposSelo(object sender, EventArgs e)
        {
            var b = bOExpedidor;
            // Returns early while panelSelo is hidden, so its values reach CamposPreDefinidos only
            // in seal mode.
            if (b == null || !panelSelo.Visible)
                return;
            b.CamposPreDefinidos["TipoAto"] = txtTipoAto.Text.Trim();
            b.CamposPreDefinidos["DescricaoAto"] = txtDescricaoAto.Text.Trim();
            b.CamposPreDefinidos["NomeArquivo"] = txtArquivo.Text;
        }

        private void InitializeComponent()
        {
            lblProtocolo = new Label();
            txtProtocolo = new TextBox();
            btnCarregar = new Button();
            lblProcesso = new Label();
            panelExpedicao = new Panel();
            lblFormulario = new Label();
            cboFormulario = new ComboBox();
            panelSelo = new Panel();
            lblTipoAto = new Label();
            txtTipoAto = new TextBox();
            lblDescricaoAto = new Label();
            txtDescricaoAto = new TextBox();
            lblArquivo = new Label();
            txtArquivo = new TextBox();
            btnArquivo = new Button();
            panelExpedicao.SuspendLayout();
            panelSelo.SuspendLayout();
            SuspendLayout();
            // 
            // lblProtocolo
            // 
            lblProtocolo.Location = new Point(8, 12);
            lblProtocolo.Size = new Size(70, 20);
            lblProtocolo.Text = "Protocolo:";
            // 
            // txtProtocolo
            // 
            txtProtocolo.Location = new Point(90, 9);
            txtProtocolo.Size = new Size(100, 20);
            txtProtocolo.TabIndex = 0;
            // 
            // btnCarregar
            // 
            btnCarregar.Location = new Point(196, 7);
            btnCarregar.Size = new Size(75, 23);
            btnCarregar.TabIndex = 1;
            btnCarregar.Text = "Carregar";
            btnCarregar.Click += new EventHandler(btnCarregar_Click);
            // 
            // lblProcesso
            // 
            lblProcesso.Font = new Font(Font, FontStyle.Bold);
            lblProcesso.Location = new Point(280, 12);
            lblProcesso.Size = new Size(500, 20);
            // 
            // lblFormulario
            // 
            lblFormulario.Location = new Point(8, 6);
            lblFormulario.Size = new Size(75, 20);
            lblFormulario.Text = "Formulário:";
            // 
            // cboFormulario
            // 
            cboFormulario.DisplayMember = "Nome";
            cboFormulario.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFormulario.Location = new Point(90, 3);
            cboFormulario.Size = new Size(500, 21);
            cboFormulario.TabIndex = 2;
            cboFormulario.ValueMember = "IDExpedicaoFormulario";
            cboFormulario.SelectionChangeCommitted += new EventHandler(cboFormulario_SelectionChangeCommitted);
            // 
            // panelExpedicao
            // 
            panelExpedicao.Controls.Add(lblFormulario);
            panelExpedicao.Controls.Add(cboFormulario);
            panelExpedicao.Location = new Point(0, 39);
            panelExpedicao.Size = new Size(840, 30);
            // 
            // lblTipoAto
            // 
            lblTipoAto.Location = new Point(8, 6);
            lblTipoAto.Size = new Size(75, 20);
            lblTipoAto.Text = "Tipo do ato:";
            // 
            // txtTipoAto
            // 
            txtTipoAto.Location = new Point(90, 3);
            txtTipoAto.Size = new Size(200, 20);
            txtTipoAto.TabIndex = 3;
            txtTipoAto.TextChanged += new EventHandler(AtualizarCamposSelo);
            // 
            // lblDescricaoAto
            // 
            lblDescricaoAto.Location = new Point(300, 6);
            lblDescricaoAto.Size = new Size(65, 20);
            lblDescricaoAto.Text = "Descrição:";
            // 
            // txtDescricaoAto
            // 
            txtDescricaoAto.Location = new Point(370, 3);
            txtDescricaoAto.Size = new Size(460, 20);
            txtDescricaoAto.TabIndex = 4;
            txtDescricaoAto.TextChanged += new EventHandler(AtualizarCamposSelo);
            // 
            // lblArquivo
            // 
            lblArquivo.Location = new Point(8, 32);
            lblArquivo.Size = new Size(75, 20);
            lblArquivo.Text = "Arquivo PDF:";
            // 
            // txtArquivo
            // 
            txtArquivo.Location = new Point(90, 29);
            txtArquivo.ReadOnly = true;
            txtArquivo.Size = new Size(700, 20);
            txtArquivo.TextChanged += new EventHandler(AtualizarCamposSelo);
            // 
            // btnArquivo
            // 
            btnArquivo.Location = new Point(796, 27);
            btnArquivo.Size = new Size(34, 23);
            btnArquivo.TabIndex = 5;
            btnArquivo.Text = "...";
            btnArquivo.Click += new EventHandler(btnArquivo_Click);
            // 
            // panelSelo
            // 
            panelSelo.Controls.Add(lblTipoAto);
            panelSelo.Controls.Add(txtTipoAto);
            panelSelo.Controls.Add(lblDescricaoAto);
            panelSelo.Controls.Add(txtDescricaoAto);
            panelSelo.Controls.Add(lblArquivo);
            panelSelo.Controls.Add(txtArquivo);
            panelSelo.Controls.Add(btnArquivo);
            panelSelo.Location = new Point(0, 70);
            panelSelo.Size = new Size(840, 56);
            panelSelo.Visible = false;
            // 
            // CabecalhoExpedicao
            // 
            Controls.Add(lblProtocolo);
            Controls.Add(txtProtocolo);
            Controls.Add(btnCarregar);
            Controls.Add(lblProcesso);
            Controls.Add(panelExpedicao);
            Controls.Add(panelSelo);
            Name = "CabecalhoExpedicao";
            Size = new Size(857, 98);
            panelExpedicao.ResumeLayout(false);
            panelSelo.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
