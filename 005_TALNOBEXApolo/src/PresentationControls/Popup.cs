using System.Drawing;
using System.Windows.Forms;

namespace PresentationControls
{
    /// <summary>
    /// Janela suspensa que hospeda a lista do CheckBoxComboBox e pode ser redimensionada pelo
    /// canto inferior direito.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class Popup : ToolStripDropDown
    {
        #region Constantes

        private const int WM_NCHITTEST = 0x0084;
        private const int HTTRANSPARENT = -1;
        private const int HTBOTTOMRIGHT = 17;
        private const int TamanhoAlca = 12;

        #endregion

        #region Redimensionamento

        /// <summary>
        /// Trata as mensagens do controle hospedado: no canto inferior direito o teste de posição
        /// passa para a janela suspensa, que o responde como alça de redimensionamento.
        /// </summary>
        public bool ProcessResizing(ref Message m)
        {
            if (m.Msg != WM_NCHITTEST || !NaAlca(m))
                return false;

            m.Result = (System.IntPtr)HTTRANSPARENT;
            return true;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST && NaAlca(m))
            {
                m.Result = (System.IntPtr)HTBOTTOMRIGHT;
                return;
            }

            base.WndProc(ref m);
        }

        private bool NaAlca(Message m)
        {
            int lParam = m.LParam.ToInt32();
            Point ponto = PointToClient(new Point((short)(lParam & 0xFFFF), (short)((lParam >> 16) & 0xFFFF)));
            return ponto.X >= Width - TamanhoAlca && ponto.Y >= Height - TamanhoAlca;
        }

        #endregion
    }
}
