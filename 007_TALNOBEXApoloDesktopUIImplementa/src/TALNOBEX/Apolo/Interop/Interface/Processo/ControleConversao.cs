/*
 * Hosts the conversion screen. SetVariaveis must run first: it points ApoloApp's shared
 * connection, lotação and user at the given values and records the protocol. The user then builds
 * a grid of PDF paths whose row order becomes the document order. Converter reads every file and
 * passes the list, with the intimation choice, to BizApolo.ConverterProcessoParaVirtual. The color
 * properties exchange colors as OLE integers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Interop.Interface.Processo
{
    /// <summary>
    /// Conversão de um processo físico em eletrônico: o usuário junta os PDFs digitalizados (na
    /// ordem da lista, com descrição editável), escolhe se intima as partes e converte
    /// (BizApolo.ConverterProcessoParaVirtual).
    /// </summary>
    public class ControleConversao : UserControl
    {
        /// <summary>
        /// These fields are copies of the SetVariaveis arguments used at conversion; protocolo
        /// stays 0 until that call, and Converter rejects 0.
        /// </summary>
        private string codLotacao;
        private int codUsuario;
        private int protocolo;

        private Label lblProcesso;
        private DataGridView gridDocumentos;
        private Button btnAdicionar;
        private Button btnRemover;
        private CheckBox chkIntimar;
        private Button btnConverter;
        private Button btnFechar;

        public ControleConversao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cor de fundo como OLE_COLOR (cores de sistema no formato 0x800000nn).
        /// </summary>
        public int BackgroundColor
        {
            get { return ColorTranslator.ToOle(BackColor); }
            set { BackColor = CorOle(value); }
        }

        public int ForegroundColor
        {
            get { return ColorTranslator.ToOle(ForeColor); }
            set { ForeColor = CorOle(value); }
        }

        /// <summary>
        /// Uma cor de sistema (0x800000nn) vem do índice nn do Windows; as demais, do BGR.
        /// </summary>
        private static Color CorOle(int valor)
        {
            var sistema = new[] { SystemColors.ScrollBar, SystemColors.Desktop, SystemColors.ActiveCaption, SystemColors.InactiveCaption, SystemColors.Menu, SystemColors.Window,
                SystemColors.WindowFrame, SystemColors.MenuText, SystemColors.WindowText, SystemColors.ActiveCaptionText, SystemColors.ActiveBorder, SystemColors.InactiveBorder,
                SystemColors.AppWorkspace, SystemColors.Highlight, SystemColors.HighlightText, SystemColors.Control, SystemColors.ControlDark, SystemColors.GrayText,
                SystemColors.ControlText, SystemColors.InactiveCaptionText, SystemColors.ControlLightLight, SystemColors.ControlDarkDark, SystemColors.ControlLight,
                SystemColors.InfoText, SystemColors.Info };
            // A negative value whose low 16 bits fall inside the table picks a system color; for
            // example, low bits 5 give SystemColors.Window. Any other value goes to
            // ColorTranslator.FromOle, including a negative one with low bits of 25 or more.
            // FromOle reads the value as BGR, so 0x0000FF is red.
            return valor < 0 && (valor & 0xFFFF) < sistema.Length ? sistema[valor & 0xFFFF] : ColorTranslator.FromOle(valor);
        }

        public void SetVariaveis(string connectionString, string numeroUnico, string codLotacao, int codUsuario, int protocolo)
        {
            // These globals are static on ApoloApp, so setting them here changes the connection,
            // lotação and user for any other code that reads them.
            ApoloApp.GetConnection = () => connectionString;
            ApoloApp.CodigoLotacao = codLotacao;
            ApoloApp.CodigoUsuario = codUsuario;
            this.codLotacao = codLotacao;
            this.codUsuario = codUsuario;
            this.protocolo = protocolo;
            lblProcesso.Text = string.Format("Processo {0} (protocolo {1})", numeroUnico, protocolo);
            // Rows from a previous process are dropped.
            gridDocumentos.Rows.Clear();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Arquivos PDF (*.pdf)|*.pdf", Multiselect = true })
            {
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                foreach (var arquivo in dialogo.FileNames)
                    gridDocumentos.Rows.Add(Path.GetFileNameWithoutExtension(arquivo), arquivo);
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow linha in gridDocumentos.SelectedRows)
                gridDocumentos.Rows.Remove(linha);
        }

        private void btnConverter_Click(object sender, EventArgs e)
        {
            // Protocol 0 means SetVariaveis was never called or was given no process.
            if (protocolo <= 0)
            {
                MessageBox.Show("Processo não informado.");
                return;
            }
            if (MessageBox.Show("Converter o processo para eletrônico?", "Conversão", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                // Ordem is the 1-based row position, so the grid's top-to-bottom order is the
                // document order; three rows get 1, 2, 3. ToList reads every file before the
                // conversion call, so an unreadable file raises here and nothing is converted.
                var documentos = gridDocumentos.Rows.Cast<DataGridViewRow>().Select((linha, ordem) => new DocumentoConversao
                {
                    Descricao = Convert.ToString(linha.Cells[0].Value),
                    NomeArquivo = Path.GetFileName(Convert.ToString(linha.Cells[1].Value)),
                    Ordem = ordem + 1,
                    Arquivo = File.ReadAllBytes(Convert.ToString(linha.Cells[1].Value))
                }).ToList();

                int andamento = BizApolo.ConverterProcessoParaVirtual(protocolo, codLotacao, codUsuario, chkIntimar.Checked, documentos);
                MessageBox.Show(string.Format("Processo convertido para eletrônico (andamento {0}).", andamento));
                // The form closes only on success; after an error it stays open with the grid
                // intact for another attempt.
                FindForm().Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            lblProcesso = new Label();
            gridDocumentos = new DataGridView();
            btnAdicionar = new Button();
            btnRemover = new Button();
            chkIntimar = new CheckBox();
            btnConverter = new Button();
            btnFechar = new Button();
            ((System.ComponentModel.ISupportInitialize)gridDocumentos).BeginInit();
            SuspendLayout();
            // 
            // lblProcesso
            // 
            lblProcesso.Font = new Font(Font, FontStyle.Bold);
            lblProcesso.Location = new Point(12, 12);
            lblProcesso.Size = new Size(710, 20);
            // 
            // gridDocumentos
            // 
            gridDocumentos.AllowUserToAddRows = false;
            gridDocumentos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridDocumentos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Descrição", FillWeight = 40 });
            gridDocumentos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Arquivo", ReadOnly = true, FillWeight = 60 });
            gridDocumentos.Location = new Point(12, 40);
            gridDocumentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridDocumentos.Size = new Size(710, 340);
            // 
            // btnAdicionar
            // 
            btnAdicionar.Location = new Point(12, 388);
            btnAdicionar.Size = new Size(110, 25);
            btnAdicionar.Text = "Adicionar PDF";
            btnAdicionar.Click += new EventHandler(btnAdicionar_Click);
            // 
            // btnRemover
            // 
            btnRemover.Location = new Point(128, 388);
            btnRemover.Size = new Size(110, 25);
            btnRemover.Text = "Remover";
            btnRemover.Click += new EventHandler(btnRemover_Click);
            // 
            // chkIntimar
            // 
            chkIntimar.Location = new Point(12, 420);
            chkIntimar.Size = new Size(300, 20);
            chkIntimar.Text = "Intimar as partes da conversão";
            // 
            // btnConverter
            // 
            btnConverter.Location = new Point(526, 440);
            btnConverter.Size = new Size(95, 30);
            btnConverter.Text = "Converter";
            btnConverter.Click += new EventHandler(btnConverter_Click);
            // 
            // btnFechar
            // 
            btnFechar.Location = new Point(627, 440);
            btnFechar.Size = new Size(95, 30);
            btnFechar.Text = "Fechar";
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // ControleConversao
            // 
            Controls.Add(lblProcesso);
            Controls.Add(gridDocumentos);
            Controls.Add(btnAdicionar);
            Controls.Add(btnRemover);
            Controls.Add(chkIntimar);
            Controls.Add(btnConverter);
            Controls.Add(btnFechar);
            Name = "ControleConversao";
            Size = new Size(738, 480);
            ((System.ComponentModel.ISupportInitialize)gridDocumentos).EndInit();
            ResumeLayout(false);
        }
    }
}
