using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model.Escaninho;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Escaninho
{
    /// <summary>
    /// Escaninhos com a quantidade de processos por classe de urgência; "Processos" lista os
    /// processos do escaninho selecionado (ou do que veio no contexto).
    /// </summary>
    public class EscaninhoProcesso : PassoFluxo
    {
        private readonly BizEscaninho bizEscaninho = new BizEscaninho();
        private ComboBox cbUrgencia;
        private TextBox txtProcurar;
        private CheckBox ckLotacao, ckDespacho, ckVirtual;

        public EscaninhoProcesso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Processos needs a selected row and replaces the grid with that escaninho's processos.
        /// </summary>
        private void InitializeComponent()
        {
            cbUrgencia = Combo("Classe de urgência", null, "CodClasseUrgencia", "Classe_Urgencia");
            txtProcurar = Texto("Procurar", 160);
            Quebra();
            ckLotacao = Marca("Da lotação");
            ckLotacao.Checked = true;
            ckDespacho = Marca("Despacho");
            ckVirtual = Marca("Virtual");
            Botao("Pesquisar", Pesquisar);
            Botao("Processos", () => { var e = Atual<ProcessoDTO>(); if (Exigir(e != null, "Selecione um escaninho.")) Processos(e.CodEscaninho); });
        }

        protected override void Carregar()
        {
            BaseForm.Titulo = "Processos no Escaninho";
            // The classes are loaded once, with the Da lotação state at that moment; 0 is the
            // "Todas" entry.
            if (cbUrgencia.DataSource == null)
            {
                var classes = new List<ClasseUrgencia> { new ClasseUrgencia { CodClasseUrgencia = 0, Classe_Urgencia = "*** Todas ***" } };
                classes.AddRange(bizEscaninho.GetClasseUrgencia(0, ckLotacao.Checked));
                cbUrgencia.DataSource = classes;
            }
            int escaninho = Context.GetValue<int>("CodEscaninho");
            // A positive CodEscaninho from the previous step lists that escaninho's processos
            // directly; otherwise the general search runs.
            if (escaninho > 0) Processos(escaninho); else Pesquisar();
        }

        private void Pesquisar()
        {
            Grade.DataSource = bizEscaninho.GetProcesso((int)cbUrgencia.SelectedValue, txtProcurar.Text, ckLotacao.Checked, ckDespacho.Checked, ckVirtual.Checked);
        }

        private void Processos(int codEscaninho)
        {
            Grade.DataSource = BizApolo.GetProcessoPorEscaninho(new List<int> { codEscaninho }, ApoloApp.CodigoLotacao, false, false, true, 0, DateTime.Today, DateTime.Today);
        }
    }
}
