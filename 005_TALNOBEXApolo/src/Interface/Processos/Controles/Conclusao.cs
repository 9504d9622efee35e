/*
 * Collects the conclusion choices for a set of processes (conclusion type, urgency, destination
 * lotação and escaninho) and exposes them through read-only properties. Construir stores its
 * arguments and fills the three combos in order. The escaninho list is queried from the lotação
 * selected at that moment, so it must load after the lotação combo. Choosing a conclusion type
 * preselects a matching escaninho, and loading the escaninhos re-runs that rule so the
 * preselection takes effect once the list exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using System.Linq;

namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    public partial class Conclusao : UserControl
    {
        #region CONTRUTOR
        List<Processo> Processo;
        Lotacao Lotacao;
        public Conclusao()
        {
            InitializeComponent();
        }

        #region Métodos
        public void Construir(List<Processo> processo, Lotacao lotacao)
        {
            #region inicializando variáveis
            //inicializando as variáveis
            this.Processo = processo;
            this.Lotacao = lotacao;
            #endregion
            #region inicialização da interface
            // Order matters: CarregarEscaninho reads cboLotacaoDestino.SelectedValue, which only
            // has a value after CarregarLotacaoDestino binds its list.
            CarregarTipoConclusao();
            CarregarLotacaoDestino();
            CarregarEscaninho();
            #endregion
        }

        public void CarregarTipoConclusao()
        {
            var xTipoConclusao = BizAndamento.GetTipoConclusao();

            cboTipoConclusao.DataSource = xTipoConclusao;
            cboTipoConclusao.DisplayMember = "Tipo_andamento";
            cboTipoConclusao.ValueMember = "Cod_tipo_andamento";
        }

        public void CarregarLotacaoDestino()
        {
            var xLotacao = BizPadroes.GetLotacoesPorTipo(2);
            cboLotacaoDestino.DataSource = xLotacao;
            cboLotacaoDestino.ValueMember = "cod_lotacao";
            cboLotacaoDestino.DisplayMember = "Lotacao1";
        }

        private void cboTipoConclusao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the mapping while the combo has no selection, for example before its list is
            // bound.
            if (cboTipoConclusao.SelectedIndex < 0)
                return;

            // Maps the four listed conclusion types to a fixed escaninho code; any other type
            // leaves the current escaninho selection unchanged.
            switch (this.TipoConclusao)
            {
                case 35: /* BAIXA NA DISTRIBUIÇÃO */
                    cboEscaninho.SelectedValue = 47; /* BX-PROC-BAIXADOS */
                    break;
                case 36: /* ENVIAR PARA ARQUIVO MORTO */
                    cboEscaninho.SelectedValue = 48; /* ARQUIVO_MORTO */
                    break;
                case 388: /* ENVIAR PARA A STI */
                    cboEscaninho.SelectedValue = 51; /* STI */
                    break;
                case 389: /* ENVIAR PARA SEGUP/COSTRA/AJUSTELA */
                    cboEscaninho.SelectedValue = 52;
                    break;
            }
        }

        public void CarregarEscaninho()
        {
            cboEscaninho.DataSource = null;
            // A missing selection or a non-string value yields null, which leaves the escaninho
            // combo empty after the reset above.
            var xLotacao = cboLotacaoDestino.SelectedValue as string;
            if (xLotacao == null)
                return;

            List<Escaninhos> listaConfiguracao = null;
            listaConfiguracao = BizPadroes.GetEscaninho(xLotacao).OrderBy(x => x.Escaninho).ToList();

            cboEscaninho.DataSource = listaConfiguracao;
            cboEscaninho.ValueMember = "Cod_escaninho";
            cboEscaninho.DisplayMember = "Escaninho";
            // Re-applies the conclusion-type preselection now that the escaninho list exists; the
            // null arguments are fine because the handler never reads them.
            cboTipoConclusao_SelectedIndexChanged(null, null);
        }

        #endregion
        #endregion
        #region Propiedades
        public int TipoConclusao
        {
            // Returns 0 when nothing is selected or the value is not a boxed int.
            get { return cboTipoConclusao.SelectedValue as int? ?? 0; }
        }
        public bool Urgente
        {
            get { return checkUrgente.Checked; }
        }
        public string LotacaoDestino
        {
            get { return cboLotacaoDestino.SelectedValue as string; }
        }
        public int CodEscaninho
        {
            get { return cboEscaninho.SelectedValue as int? ?? 0; }
        }
        public string NomeDestino
        {
            get { return cboLotacaoDestino.Text; }
        }
        #endregion
    }
}
