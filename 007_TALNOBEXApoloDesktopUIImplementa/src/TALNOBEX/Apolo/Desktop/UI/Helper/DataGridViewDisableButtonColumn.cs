/*
 * Provides a button column whose cells can be switched off one at a time. The column installs a
 * cell as its template that keeps its own Enabled flag. Clone carries that flag to the copies the
 * grid makes for new rows. Paint reads it to choose between the standard drawing and a greyed
 * button.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace TALNOBEX.Apolo.Desktop.UI.Helper
{
    /// <summary>
    /// Coluna de botões cujas células podem ser desabilitadas (Enabled = false): a célula é
    /// desenhada apagada e a tela ignora o clique.
    /// </summary>
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            // New rows get clones of this template, so each row's cell starts enabled.
            CellTemplate = new DataGridViewDisableButtonCell();
        }
    }

    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        public bool Enabled { get; set; }

        public DataGridViewDisableButtonCell()
        {
            Enabled = true;
        }

        public override object Clone()
        {
            var cell = (DataGridViewDisableButtonCell)base.Clone();
            // Without this line a clone would keep the Enabled = true set by its constructor and
            // lose the source cell's state.
            cell.Enabled = Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // Fundo, borda e um botão apagado com o texto em cinza.
            using (var fundo = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(fundo, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // Shrinks the button by 2 pixels on each side so the border just painted stays
            // visible; a 100x22 cell gives a 96x18 button.
            Rectangle botao = cellBounds;
            botao.Inflate(-2, -2);
            ButtonRenderer.DrawButton(graphics, botao, PushButtonState.Disabled);
            if (formattedValue is string)
                TextRenderer.DrawText(graphics, (string)formattedValue, DataGridView.Font, botao, SystemColors.GrayText);
        }
    }
}
