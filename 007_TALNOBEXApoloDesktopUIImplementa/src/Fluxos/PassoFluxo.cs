using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Lib.Helper;
using WizardFlow;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos
{
    /// <summary>
    /// Base dos passos de fluxo montados sem designer: liga o usercontrol ao WizardFlow e
    /// monta campos e botões numa faixa superior, com a grade ocupando o restante.
    /// </summary>
    public abstract class PassoFluxo : UserControl, IFlowUserControl
    {
        protected readonly FlowLayoutPanel Topo = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
        protected readonly DataGridView Grade = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        protected PassoFluxo()
        {
            Size = new Size(760, 420);
            Controls.Add(Grade);
            Controls.Add(Topo);
        }

        #region IFlowUserControl
        public Control Control { get { return this; } }
        public WizardBaseForm BaseForm { get; set; }
        public FlowContext Context { get; set; }

        public void LoadControl(FlowContext context)
        {
            Context = context;
            BaseForm.OnAvancar += Concluir;
            BaseForm.OnFinalizar += Concluir;
            Executar(Carregar);
        }

        public void UnloadControl()
        {
            BaseForm.OnAvancar -= Concluir;
            BaseForm.OnFinalizar -= Concluir;
        }
        #endregion

        /// <summary>Preenche o passo ao ser exibido.</summary>
        protected abstract void Carregar();

        /// <summary>Trabalho do passo ao avançar ou finalizar; false mantém o passo na tela.</summary>
        protected virtual bool Avancar() { return true; }

        private bool Concluir()
        {
            bool ok = false;
            Executar(() => ok = Avancar());
            return ok;
        }

        protected void Executar(Action acao)
        {
            try { acao(); }
            catch (Exception ex) { WindowHelper.Alert(ex.Message); }
        }

        #region Montagem
        protected T Campo<T>(string rotulo, T controle, int largura = 120) where T : Control
        {
            if (rotulo != null)
                Topo.Controls.Add(new Label { Text = rotulo, AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            controle.Width = largura;
            Topo.Controls.Add(controle);
            return controle;
        }

        protected TextBox Texto(string rotulo, int largura = 120) { return Campo(rotulo, new TextBox(), largura); }

        protected DateTimePicker Data(string rotulo) { return Campo(rotulo, new DateTimePicker { Format = DateTimePickerFormat.Short }, 100); }

        protected CheckBox Marca(string texto) { return Campo(null, new CheckBox { Text = texto, AutoSize = true }); }

        protected ComboBox Combo(string rotulo, object fonte, string valor, string texto, int largura = 220)
        {
            var combo = Campo(rotulo, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, largura);
            combo.ValueMember = valor;
            combo.DisplayMember = texto;
            combo.DataSource = fonte;
            return combo;
        }

        protected Button Botao(string texto, Action acao)
        {
            var botao = new Button { Text = texto, AutoSize = true };
            botao.Click += (s, e) => Executar(acao);
            Topo.Controls.Add(botao);
            return botao;
        }

        /// <summary>Quebra a faixa superior depois do último controle incluído.</summary>
        protected void Quebra() { Topo.SetFlowBreak(Topo.Controls[Topo.Controls.Count - 1], true); }

        /// <summary>Troca a grade por uma caixa de texto de várias linhas.</summary>
        protected TextBox Memo()
        {
            var memo = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            Controls.Remove(Grade);
            Controls.Add(memo);
            memo.BringToFront();
            return memo;
        }
        #endregion

        #region Dados
        protected T Atual<T>() where T : class
        {
            return Grade.CurrentRow == null ? null : Grade.CurrentRow.DataBoundItem as T;
        }

        protected List<T> Marcados<T>()
        {
            return Grade.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<T>().ToList();
        }

        protected static int Numero(TextBox texto)
        {
            int numero;
            int.TryParse(new string(texto.Text.Where(char.IsDigit).ToArray()), out numero);
            return numero;
        }

        /// <summary>Só avança com a condição satisfeita; do contrário mostra a mensagem.</summary>
        protected static bool Exigir(bool condicao, string mensagem)
        {
            if (!condicao) WindowHelper.Alert(mensagem);
            return condicao;
        }
        #endregion
    }
}
