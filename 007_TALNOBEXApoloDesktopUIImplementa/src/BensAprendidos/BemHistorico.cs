/*
 * Lets the user type a protocol number, loads the seized-goods items for it from the business
 * layer into a read-only grid, and offers a restore button on items marked Encaminhado. The wizard
 * host must set BaseForm and call LoadControl before any search, since LoadControl writes to
 * BaseForm and turns off automatic grid columns. The searched number is kept in Protocolo so that
 * LoadChildren can reload the same process after a restore.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model.BensApreendidos;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.BensAprendidos
{
    public partial class BemHistorico : UserControl, IFlowUserControl
    {
        private BizBensApreendidosProcesso _bizBensApreendidos;

        public BemHistorico()
        {
            InitializeComponent();
        }

        public Control Control
        {
            get { return this; }
        }

        public WizardBaseForm BaseForm { get; set; }

        public FlowContext Context { get; set; }

        public BizBensApreendidosProcesso BizBensApreendidosProcesso
        {
            get { 
                // Created on first use and then reused by every later search, restore and lotação
                // lookup.
                return _bizBensApreendidos ?? (_bizBensApreendidos = new BizBensApreendidosProcesso());
            }
        }

        public List<BensApreendidosProcessoListSimplificado> BensProcesso { get; set; }

        public int Protocolo { get; set; }

        public void LoadControl(FlowContext context)
        {
            BensProcesso = new List<BensApreendidosProcessoListSimplificado>();
            // Keeps the grid to the columns defined in the designer, which bind by
            // DataPropertyName.
            dataGridBensOficio.AutoGenerateColumns = false;
            BaseForm.Titulo = "Histórico de Bens";
            BaseForm.MostrarRodape = false;
        }

        public void UnloadControl()
        {
        }

        private void btnEncontrarProcesso_Click(object sender, EventArgs e)
        {
            int protocolo;
            // Input is trimmed before parsing, so " 123 " loads protocol 123; text that does not
            // parse as an integer is ignored and leaves the previous result on screen.
            if (!String.IsNullOrEmpty(txtProtocolo.Text.Trim()) && Int32.TryParse(txtProtocolo.Text.Trim(), out protocolo))
            {
                Protocolo = protocolo;
                // The box is cleared only after a valid number has been read.
                txtProtocolo.Text = "";
                LoadChildren();
            }
        }

        private void dataGridBensOficio_DataSourceChanged(object sender, EventArgs e)
        {
            if (dataGridBensOficio.DataSource != null)
            {
                // Only forwarded items get a caption, so rows that are not Encaminhado show a
                // blank button, because the column's default Text is empty.
                foreach (DataGridViewRow row in dataGridBensOficio.Rows)
                {
                    BensApreendidosProcessoListSimplificado item = (BensApreendidosProcessoListSimplificado)row.DataBoundItem;
                    DataGridViewCellCollection rowCells = row.Cells;
                    if (item.Encaminhado )
                    {
                        // Index 5 is btnRestaurarBem, the sixth and last column in the designer's
                        // AddRange list.
                        rowCells[5].Value = "Restaurar Bem";
                    }
                  
                }
            }
        }

        private void dataGridBensOficio_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header cells report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            BensApreendidosProcessoListSimplificado bemProcesso = (BensApreendidosProcessoListSimplificado)dataGridBensOficio.Rows[e.RowIndex].DataBoundItem;
            DataGridViewCell cell = dataGridBensOficio.Rows[e.RowIndex].Cells[e.ColumnIndex];
            PropertyInfo enabledProp = cell.GetType().GetProperty("Enabled");
            // If the cell's type exposes an Enabled property and it is false, the click is
            // dropped; cell types without such a property go on.
            if (enabledProp != null && !Convert.ToBoolean(enabledProp.GetValue(cell, null))) return;

            if ((cell is DataGridViewButtonCell))
            {
                switch (cell.OwningColumn.Name)
                {
                 
                    case "btnRestaurarBem":
                        // The Encaminhado check is repeated here, so clicking the blank button on
                        // a row that is not forwarded does nothing.
                        if (bemProcesso.Encaminhado) RestaurarBem(bemProcesso);
                        break;
           
                }
            }
        }

        private void dataGridBensOficio_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            var row = (sender as DataGridView).Rows[e.RowIndex];
            var itemBac = (BensApreendidosProcessoListSimplificado)row.DataBoundItem;

            // With six columns, Cells.Count - 1 is 5, so every cell of a forwarded row except the
            // restore button is drawn in red strikethrough.
            if (e.ColumnIndex != row.Cells.Count - 1
                 && itemBac.Encaminhado)
            {
                var oldStyle = e.CellStyle;
                var fnt = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Strikeout);
                var forColor = System.Drawing.Color.Red;
                var backColor = System.Drawing.SystemColors.Control;
                var newStyle = new DataGridViewCellStyle
                {
                    Font = fnt,
                    ForeColor = forColor,
                    BackColor = backColor,
                    SelectionBackColor = oldStyle.SelectionBackColor,
                    SelectionForeColor = oldStyle.SelectionForeColor
                };
                e.CellStyle = newStyle;
            }else
            {
                var oldStyle = e.CellStyle;
                var fnt = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
                var backColor = System.Drawing.SystemColors.Control;
                var newStyle = new DataGridViewCellStyle
                {
                    Font = fnt,
                    BackColor = backColor,
                    SelectionBackColor = oldStyle.SelectionBackColor,
                    SelectionForeColor = oldStyle.SelectionForeColor
                };
                e.CellStyle = newStyle;
            }
        }

       private void RestaurarBem(BensApreendidosProcessoListSimplificado bemProcesso) {
           // The restore runs only after the user answers Yes.
           if (MessageBox.Show("Deseja restaurar o bem selecionado?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                              DialogResult.Yes) {
               BizBensApreendidosProcesso.RestaurarBem(bemProcesso.BensApreendidosItemID);
               // Reloads the same Protocolo, so the grid and the restore buttons show the item's
               // new state.
               LoadChildren();
           }
       }

        private void LoadChildren()
        {
            // When ApoloApp.CodigoComarca is 0, the value 31 is passed in its place; the same
            // substitution is made for ObterLotacao below.
            BensProcesso = BizBensApreendidosProcesso.ListarItensDoProcesso(Protocolo,
                                                                       (ApoloApp.CodigoComarca == 0)
                                                                           ? 31
                                                                           : ApoloApp.CodigoComarca);
            if (BensProcesso.Count > 0)
            {
                // The header fields are taken from the first item of the list.
                txtDescProtocolo.Text =
                    BensProcesso.Select(e => e.Protocolo).FirstOrDefault().ToString();
                txtNumeroUnico.Text =
                    BensProcesso.Select(e => e.NumeroUnico).FirstOrDefault();
                txtVara.Text = BizBensApreendidosProcesso.ObterLotacao(Protocolo, (ApoloApp.CodigoComarca == 0)
                                                                                      ? 31
                                                                                      : ApoloApp.CodigoComarca);

                if (BensProcesso.Count > 0)
                {
                    dataGridBensOficio.DataSource = BensProcesso;
                    dataGridBensOficio.ClearSelection();
                }
                else
                {
                    MessageBox.Show("Processo ou Bens não encontrado!", "Atenção", MessageBoxButtons.OK);
                    dataGridBensOficio.DataSource = null;
                }
            }
            else
            {
                // An empty result clears the grid and all the text boxes, so nothing from the
                // previous process stays on screen.
                dataGridBensOficio.DataSource = null;
                txtVara.Text ="";
                txtProtocolo.Text ="";
                txtNumeroUnico.Text ="";
                txtDescProtocolo.Text = "";
            }
        }
    }
}
