/*
 * User control for choosing the destination unit and the pigeonhole of a return. Construir fills
 * one combo from the units and the other from the allowed pigeonhole codes, and preselects the
 * current unit. The caller then reads the choice through LotacaoDestino, CodEscaninho and
 * NomeDestino.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    /// <summary>
    /// Devolução/remessa do processo: lotação de destino e o escaninho, entre os escaninhos que
    /// a tela de remessa permite (a lista de códigos de escaninho passada a Construir).
    /// </summary>
    public class Retorno : UserControl
    {
        private Label label1;
        private Label label2;
        private ComboBox cboLotacaoDestino;
        private ComboBox cboEscaninho;
        List<Processo> Processo;
        Lotacao Lotacao;

        public Retorno()
        {
            InitializeComponent();
        }

        #region Métodos
        public void Construir(List<int> escaninhos, List<Processo> processo, Lotacao lotacao)
        {
            this.Processo = processo;
            this.Lotacao = lotacao;

            // Units are sorted by name before binding, so the list reads alphabetically.
            cboLotacaoDestino.DataSource = BizPadroes.GetLotacoesPorTipo(0).OrderBy(x => x.Lotacao1).ToList();
            cboLotacaoDestino.ValueMember = "Cod_lotacao";
            cboLotacaoDestino.DisplayMember = "Lotacao1";
            // The unit the cases are in comes first as the usual destination of a return.
            if (lotacao != null)
                cboLotacaoDestino.SelectedValue = lotacao.Cod_lotacao;

            // Only the pigeonholes whose codes were passed in are fetched, sorted by name.
            cboEscaninho.DataSource = BizApolo.GetEscaninho(escaninhos).OrderBy(x => x.Escaninho).ToList();
            cboEscaninho.ValueMember = "Cod_escaninho";
            cboEscaninho.DisplayMember = "Escaninho";
        }
        #endregion

        #region Propiedades
        public string LotacaoDestino
        {
            // Null when nothing is selected or the bound value is not a string.
            get { return cboLotacaoDestino.SelectedValue as string; }
        }
        public int CodEscaninho
        {
            // Returns 0 when nothing is selected, so callers must read 0 as no pigeonhole chosen.
            get { return cboEscaninho.SelectedValue as int? ?? 0; }
        }
        public string NomeDestino
        {
            // The unit name as displayed, not its code.
            get { return cboLotacaoDestino.Text; }
        }
        #endregion

        private void InitializeComponent()
        {
            this.label1 = new Label { AutoSize = true, Location = new Point(24, 10), Text = "Lotação Destino:" };
            this.cboLotacaoDestino = new ComboBox { Location = new Point(118, 6), Size = new Size(465, 21), Name = "cboLotacaoDestino", DropDownStyle = ComboBoxStyle.DropDownList };
            this.label2 = new Label { AutoSize = true, Location = new Point(52, 40), Text = "Escaninho:" };
            this.cboEscaninho = new ComboBox { Location = new Point(118, 36), Size = new Size(465, 21), Name = "cboEscaninho", DropDownStyle = ComboBoxStyle.DropDownList };
            this.Controls.AddRange(new Control[] { this.label1, this.cboLotacaoDestino, this.label2, this.cboEscaninho });
            this.Name = "Retorno";
            this.Size = new Size(630, 70);
        }
    }
}
