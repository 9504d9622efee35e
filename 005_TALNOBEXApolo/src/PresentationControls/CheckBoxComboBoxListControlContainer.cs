/*
 * Hosts a list inside a Popup: a window-colored, single-bordered control, hidden from the Toolbox
 * and limited to 1–500 pixels per side.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PresentationControls
{
    [ToolboxItem(false)]
    public class CheckBoxComboBoxListControlContainer : UserControl
    {
        public CheckBoxComboBoxListControlContainer()
        {
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ResizeRedraw = true;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.MaximumSize = new System.Drawing.Size(500, 500);
        }

        protected override void WndProc(ref Message m)
        {
            // The direct parent must be a Popup, or the null cast result throws; a true result
            // skips default handling.
            if ((Parent as Popup).ProcessResizing(ref m))
                return;

            base.WndProc(ref m);
        }
    }
}
