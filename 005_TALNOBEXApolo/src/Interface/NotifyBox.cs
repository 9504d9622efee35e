/*
 * Static Show builds a new notice, fills title and text, places it at the bottom-right and starts
 * its timer. Either the timer tick or a click on either label runs Fechar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Aviso no canto inferior direito da tela, sem foco, que se fecha sozinho após os segundos
    /// informados ou ao clique.
    /// </summary>
    public class NotifyBox : Form
    {
        private Label labTitulo;
        private Label labTexto;
        private Timer timer;

        public NotifyBox()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public static void Show(string titulo, string texto, int segundos)
        {
            var box = new NotifyBox();
            box.labTitulo.Text = titulo;
            box.labTexto.Text = texto;
            var area = Screen.PrimaryScreen.WorkingArea;
            box.Location = new Point(area.Right - box.Width - 10, area.Bottom - box.Height - 10);
            // Zero or negative seconds become one second; 5 gives 5000 ms.
            box.timer.Interval = Math.Max(1, segundos) * 1000;
            box.timer.Start();
            box.Show();
        }

        private void Fechar(object sender, EventArgs e)
        {
            // The Forms timer ticks on the UI thread; stopping it first keeps it from ticking
            // again for a closed form.
            timer.Stop();
            Close();
        }

        private void InitializeComponent()
        {
            labTitulo = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font("Arial", 10f, FontStyle.Bold), Padding = new Padding(6, 4, 6, 0) };
            labTexto = new Label { Dock = DockStyle.Fill, Padding = new Padding(6) };
            timer = new Timer();
            timer.Tick += new EventHandler(Fechar);
            labTitulo.Click += new EventHandler(Fechar);
            labTexto.Click += new EventHandler(Fechar);
            Controls.Add(labTexto);
            Controls.Add(labTitulo);
            BackColor = Color.LightYellow;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 100);
            Name = "NotifyBox";
        }
    }
}
