/*
 * Lists a unit's cases by pigeonhole. The checked list shows the unit's pigeonholes, with counts,
 * under three filters, and Listar queries the cases for the chosen codes. Abrir lets the user
 * check pigeonholes and press Listar. ListaProcessosPorEscaninho instead parses the caller's
 * codes, checks the matching items and lists at once, before showing the form. Changing a filter
 * rebuilds the list, which clears every check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Interface.Processos
{
    /// <summary>
    /// Processos da lotação por escaninho: marcados os escaninhos (com a quantidade de processos
    /// em cada um) e os filtros, lista os processos. ListaProcessosPorEscaninho abre já listando
    /// os escaninhos informados (um código, uma lista de códigos ou um texto "1,2,3").
    /// </summary>
    public class FormProcessosPorEscaninho : Form
    {
        private CheckedListBox listEscaninhos;
        private CheckBox checkEmAndamento, checkContarDistBaixa, checkArquivoProvisorio;
        private DataGridView gridProcessos;
        private Label labQuantidade;
        private Button btnListar, btnFechar;

        private string Lotacao { get; set; }

        public FormProcessosPorEscaninho()
        {
            InitializeComponent();
        }

        public void Abrir(string conexao, string lotacao)
        {
            Lotacao = lotacao;
            CarregarEscaninhos();
            ShowDialog();
        }

        /// <summary>
        /// Example: "1, 2;3" gives 1, 2 and 3, and an int[] {4, 5} is converted item by item. A
        /// single int 7 is not IEnumerable, so it goes through Convert.ToString as "7". Non-numeric
        /// text makes int.Parse throw.
        /// </summary>
        public void ListaProcessosPorEscaninho(string lotacao, object escaninhos)
        {
            Lotacao = lotacao;
            IEnumerable<int> codigos;
            // A string is excluded because it is itself an IEnumerable of chars and would be
            // converted char by char.
            if (escaninhos is IEnumerable && !(escaninhos is string))
                codigos = ((IEnumerable)escaninhos).Cast<object>().Select(Convert.ToInt32);
            else
                codigos = Convert.ToString(escaninhos).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => int.Parse(x.Trim()));
            CarregarEscaninhos();
            // Materialized once, so the lazy conversion does not rerun for every Contains call in
            // the loop below.
            var lista = codigos.ToList();
            // Items whose key is in the list are checked and all others unchecked. Codes that
            // match no item are still passed to Listar.
            for (int i = 0; i < listEscaninhos.Items.Count; i++)
                listEscaninhos.SetItemChecked(i, lista.Contains(((KeyValuePair<int, string>)listEscaninhos.Items[i]).Key));
            Listar(lista);
            ShowDialog();
        }

        private void CarregarEscaninhos()
        {
            // Clearing drops the previous checks, so after a filter change the user must check the
            // pigeonholes again.
            listEscaninhos.Items.Clear();
            foreach (var escaninho in BizApolo.GetEscaninho(Lotacao, 0, checkEmAndamento.Checked, checkContarDistBaixa.Checked, checkArquivoProvisorio.Checked))
                listEscaninhos.Items.Add(escaninho);
        }

        private void Listar(List<int> escaninhos)
        {
            // 0 é "Todos os Escaninhos": lista os escaninhos da lotação.
            if (escaninhos.Contains(0))
                escaninhos = listEscaninhos.Items.Cast<KeyValuePair<int, string>>().Select(x => x.Key).Where(x => x != 0).ToList();
            // The list can be empty here even after expanding 0, for example when the only item is
            // the "all" entry.
            if (escaninhos.Count == 0)
            {
                MessageBox.Show("Marque ao menos um escaninho!");
                return;
            }
            // The period runs from DateTime.MinValue to today.
            var processos = BizApolo.GetProcessoPorEscaninho(escaninhos, Lotacao, checkContarDistBaixa.Checked, checkArquivoProvisorio.Checked,
                checkEmAndamento.Checked, 0, DateTime.MinValue, DateTime.Today);
            gridProcessos.DataSource = processos;
            labQuantidade.Text = processos.Count + " processo(s)";
        }

        private void btnListar_Click(object sender, EventArgs e)
        {
            // Only checked items are sent, in list order. A checked "all" item (key 0) is expanded
            // by Listar.
            Listar(listEscaninhos.CheckedItems.Cast<KeyValuePair<int, string>>().Select(x => x.Key).ToList());
        }

        /// <summary>
        /// "In progress" starts checked, and the other two filters start unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            listEscaninhos = new CheckedListBox { Location = new Point(12, 12), Size = new Size(250, 360), CheckOnClick = true, DisplayMember = "Value" };
            checkEmAndamento = new CheckBox { Text = "Somente em andamento", Location = new Point(280, 12), AutoSize = true, Checked = true };
            checkContarDistBaixa = new CheckBox { Text = "Contar distribuição/baixa", Location = new Point(450, 12), AutoSize = true };
            checkArquivoProvisorio = new CheckBox { Text = "Listar arquivo provisório", Location = new Point(620, 12), AutoSize = true };
            foreach (var check in new[] { checkEmAndamento, checkContarDistBaixa, checkArquivoProvisorio })
                check.CheckedChanged += (o, e) => CarregarEscaninhos();
            gridProcessos = new DataGridView
            {
                Location = new Point(280, 40), Size = new Size(590, 332), ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            labQuantidade = new Label { AutoSize = true, Location = new Point(280, 385) };
            btnListar = new Button { Text = "Listar", Location = new Point(714, 380), Name = "btnListar" };
            btnFechar = new Button { Text = "Fechar", Location = new Point(795, 380), Name = "btnFechar", DialogResult = DialogResult.Cancel };
            btnListar.Click += new EventHandler(btnListar_Click);
            Controls.AddRange(new Control[] { listEscaninhos, checkEmAndamento, checkContarDistBaixa, checkArquivoProvisorio, gridProcessos, labQuantidade, btnListar, btnFechar });
            CancelButton = btnFechar;
            ClientSize = new Size(884, 415);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Processos por Escaninho";
            Name = "FormProcessosPorEscaninho";
        }
    }
}
