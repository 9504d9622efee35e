using System;
using System.Drawing;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SuspeitaPrevencao
{
    /// <summary>
    /// Detalhes de um processo semelhante ao processo suspeito de prevenção: os dados do
    /// semelhante, seus objetos, e as partes, advogados e assuntos do suspeito, lado a lado.
    /// </summary>
    public class FormDetalhesSuspeitaPrevencao : Form
    {
        private TabControl tabDetalhes;
        private Button btnFechar;

        public FormDetalhesSuspeitaPrevencao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fecha a tela de suspeita de prevenção que abriu estes detalhes.
        /// </summary>
        public Action FecharFormSuspeitaPrevencaoPai { get; set; }

        public void SetParametros(string cnx, int protocoloProcessoSuspeito, string IDSuspeitaPrevencaoProcesso)
        {
            int idSemelhante = int.Parse(IDSuspeitaPrevencaoProcesso);

            AdicionarAba("Processo semelhante", BizSuspeitaPrevencao.GetDadosProcessoSemelhante(idSemelhante, cnx));
            AdicionarAba("Objetos do semelhante", BizSuspeitaPrevencao.GetListaObjetosProcessoSemelhante(idSemelhante, cnx));
            AdicionarAba("Partes do suspeito", BizSuspeitaPrevencao.GetListaPartesProcessoSuspeito(protocoloProcessoSuspeito, cnx));
            AdicionarAba("Advogados do suspeito", BizSuspeitaPrevencao.GetListaAdvogadosProcessoSuspeito(protocoloProcessoSuspeito, cnx));
            AdicionarAba("Assuntos do suspeito", BizSuspeitaPrevencao.GetListaAssuntosProcessoSuspeito(protocoloProcessoSuspeito, cnx));
        }

        private void AdicionarAba(string titulo, object dados)
        {
            var grid = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                DataSource = dados,
                Dock = DockStyle.Fill,
                ReadOnly = true
            };
            var aba = new TabPage(titulo);
            aba.Controls.Add(grid);
            tabDetalhes.TabPages.Add(aba);
        }

        private void InitializeComponent()
        {
            tabDetalhes = new TabControl();
            btnFechar = new Button();
            SuspendLayout();
            // 
            // tabDetalhes
            // 
            tabDetalhes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabDetalhes.Location = new Point(12, 12);
            tabDetalhes.Size = new Size(760, 400);
            // 
            // btnFechar
            // 
            btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnFechar.DialogResult = DialogResult.Cancel;
            btnFechar.Location = new Point(697, 420);
            btnFechar.Size = new Size(75, 23);
            btnFechar.Text = "Fechar";
            // 
            // FormDetalhesSuspeitaPrevencao
            // 
            CancelButton = btnFechar;
            ClientSize = new Size(784, 455);
            Controls.Add(tabDetalhes);
            Controls.Add(btnFechar);
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Detalhes da Suspeita de Prevenção";
            ResumeLayout(false);
        }
    }
}
