using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.JECRIM;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.JECRIM
{
    /// <summary>
    /// Entrevista do JECRIM: uma aba por seção da entrevista; finalizar grava a entrevista
    /// inteira (inclusão ou alteração).
    /// </summary>
    public class JecrimEntrevista : PassoFluxo
    {
        private readonly BizJecrim bizJecrim = new BizJecrim();
        private readonly TabControl abas = new TabControl { Dock = DockStyle.Fill };
        private JecrimEntrevistaInicial entrevista;

        public JecrimEntrevista()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Remove(Grade);
            Controls.Add(abas);
            abas.BringToFront();
        }

        protected override void Carregar()
        {
            entrevista = Context.GetValue<JecrimEntrevistaInicial>("JecrimEntrevistaInicial") ?? new JecrimEntrevistaInicial();
            BaseForm.Titulo = entrevista.EntrevistaInicialID == 0 ? "Nova Entrevista JECRIM" : "Entrevista JECRIM " + entrevista.Codigo;
            abas.TabPages.Clear();
            Aba("Entrevista", entrevista);
            // Cada seção é um objeto próprio da entrevista.
            foreach (var secao in typeof(JecrimEntrevistaInicial).GetProperties().Where(p => p.PropertyType.IsClass && p.PropertyType != typeof(string) && !p.PropertyType.IsGenericType))
                Aba(secao.Name.Replace("Jecrim", ""), secao.GetValue(entrevista, null));
        }

        private void Aba(string titulo, object secao)
        {
            var aba = new TabPage(titulo);
            aba.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = secao, ToolbarVisible = false });
            abas.TabPages.Add(aba);
        }

        protected override bool Avancar()
        {
            if (entrevista.EntrevistaInicialID == 0)
                bizJecrim.Add(entrevista);
            else
                bizJecrim.Update(entrevista);
            MessageBox.Show("Entrevista gravada com sucesso.", "Informação");
            return true;
        }
    }
}
