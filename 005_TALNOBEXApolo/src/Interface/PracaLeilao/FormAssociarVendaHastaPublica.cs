/*
 * Lets the user pick the buyer of a sold lot from BizHastaPublica.GetEntidades, filtered by name;
 * Abrir shows the form modally and turns the selected row into its Cod_Entidade.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    /// <summary>
    /// Escolha do arrematante (entidade cadastrada) de um lote vendido. Abrir devolve o código da
    /// entidade escolhida, ou 0 quando o usuário cancela.
    /// </summary>
    public class FormAssociarVendaHastaPublica : Form
    {
        private Label labVenda;
        private TextBox txtNome;
        private DataGridView gridEntidades;
        private Button btnBuscar, btnAssociar, btnCancelar;

        public FormAssociarVendaHastaPublica()
        {
            InitializeComponent();
        }

        public int Abrir(int codLote, decimal valorVenda)
        {
            labVenda.Text = string.Format("Lote {0} vendido por R$ {1:N2}. Informe o arrematante:", codLote, valorVenda);
            Buscar();
            // Cancel, closing the window, or having no selected row all give 0.
            if (ShowDialog() != DialogResult.OK || gridEntidades.SelectedRows.Count == 0)
                return 0;
            // The grid must be bound to a DataTable or DataView, since each row's DataBoundItem is
            // cast to DataRowView.
            return Convert.ToInt32(((DataRowView)gridEntidades.SelectedRows[0].DataBoundItem)["Cod_Entidade"]);
        }

        private void Buscar()
        {
            // An empty name box is sent as null.
            gridEntidades.DataSource = BizHastaPublica.GetEntidades(string.IsNullOrEmpty(txtNome.Text) ? null : txtNome.Text, null, true);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void btnAssociar_Click(object sender, EventArgs e)
        {
            if (gridEntidades.SelectedRows.Count == 0)
            {
                MessageBox.Show("Selecione o arrematante!");
                return;
            }
            // Setting DialogResult on a modal form closes it, so ShowDialog in Abrir returns OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            labVenda = new Label { AutoSize = true, Location = new Point(12, 10) };
            txtNome = new TextBox { Location = new Point(60, 35), Width = 400 };
            btnBuscar = new Button { Text = "Buscar", Location = new Point(470, 33), Name = "btnBuscar" };
            gridEntidades = new DataGridView
            {
                Location = new Point(12, 65), Size = new Size(560, 280), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            btnAssociar = new Button { Text = "Associar", Location = new Point(416, 355), Name = "btnAssociar" };
            btnCancelar = new Button { Text = "Cancelar", Location = new Point(497, 355), Name = "btnCancelar", DialogResult = DialogResult.Cancel };
            btnBuscar.Click += new EventHandler(btnBuscar_Click);
            btnAssociar.Click += new EventHandler(btnAssociar_Click);
            Controls.AddRange(new Control[] { labVenda, new Label { Text = "Nome:", AutoSize = true, Location = new Point(12, 38) }, txtNome, btnBuscar, gridEntidades, btnAssociar, btnCancelar });
            CancelButton = btnCancelar;
            ClientSize = new Size(584, 390);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Arrematante";
            Name = "FormAssociarVendaHastaPublica";
        }
    }
}
