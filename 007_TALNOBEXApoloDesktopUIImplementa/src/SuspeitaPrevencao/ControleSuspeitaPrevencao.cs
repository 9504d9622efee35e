/*
 * Shows a process flagged as a possible prevenção case together with its similar processes, and
 * lets the user record a new situation for it. SetParametros must run first. It stores the
 * connection and protocol, binds the similar-process list, and checks the suspect's current
 * situation. It returns true only for situation ID 3, and only then records the suspect's ID. The
 * decision buttons pass fixed situation IDs to EfetuarUpdate, which confirms, updates that
 * recorded ID and closes the hosting form. Detalhes opens a detail form for the selected row and
 * gives it a way to close this control's form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SuspeitaPrevencao
{
    public partial class ControleSuspeitaPrevencao : UserControl
    {
        /// <summary>
        /// The connection string, protocol and suspect ID are filled by SetParametros and reused by
        /// every later query and update.
        /// </summary>
        string cnx;
        int protocoloProcessoSuspeito;
        int IDProcessoSuspeito;
        TALNOBEX.Apolo.Core.Data.DataSetSuspeitaPrevencao.ListaProcessosSemelhantesDataTable dataTable;

        public ControleSuspeitaPrevencao()
        {
            InitializeComponent();

            // With auto-generation off, only the three designer columns appear, filled through
            // their DataPropertyName bindings.
            gridProcessosSemelhantes.AutoGenerateColumns = false;
            gridProcessosSemelhantes.DataSource = bindingSourceProcessos;
        }

        /// <summary>
        /// Requires the control to be placed on a Form, since it closes whatever top-level form
        /// hosts it.
        /// </summary>
        public void FecharFormSuspeitaPrevencao()
        {
            (this.TopLevelControl as Form).Close();
        }

        private void btDetalhes_Click(object sender, EventArgs e)
        {
            try
            {
                // A position below zero means there is no current row, for example when the list
                // is empty.
                if (bindingSourceProcessos.Position < 0)
                {
                    MessageBox.Show("Selecione um processo da lista.");
                    return;
                }

                // The current item is a DataRowView over the typed table, so it is unwrapped to
                // read the similar-process ID.
                var IDSuspeitaPrevencaoProcesso = ((TALNOBEX.Apolo.Core.Data.DataSetSuspeitaPrevencao.ListaProcessosSemelhantesRow)((System.Data.DataRowView)bindingSourceProcessos.Current).Row).IDSuspeitaPrevencaoProcesso.ToString();

                FormDetalhesSuspeitaPrevencao form = new FormDetalhesSuspeitaPrevencao();
                form.SetParametros(cnx, protocoloProcessoSuspeito, IDSuspeitaPrevencaoProcesso);

                // Passing this method lets the detail form close the form that hosts this control.
                form.FecharFormSuspeitaPrevencaoPai = FecharFormSuspeitaPrevencao;

                form.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public bool SetParametros(string cnx, int protocoloProcessoSuspeito)
        {
            try
            {
                this.cnx = cnx;
                this.protocoloProcessoSuspeito = protocoloProcessoSuspeito;

                dataTable = BizSuspeitaPrevencao.GetListaProcessosSemelhantes(protocoloProcessoSuspeito, cnx);

                // The grid is bound before the suspect checks, so the list is already loaded even
                // when a check then closes the form.
                bindingSourceProcessos.DataSource = dataTable;

                var processoSuspeito = BizSuspeitaPrevencao.GetSuspeitaPrevencao(protocoloProcessoSuspeito, cnx).FirstOrDefault();
                if (processoSuspeito == null)
                {
                    MessageBox.Show(String.Format("O Processo com protocolo '{0}' não foi encontrado na tabela 'SuspeitaPrevencao'.", protocoloProcessoSuspeito));
                    FecharFormSuspeitaPrevencao();
                    return false;
                }

                lbProcessoSuspeito.Text = String.Format("Foi identificado que o processo '{0}' está em suspeita de prevenção.", processoSuspeito.NumeroUnico);

                var situacao = BizSuspeitaPrevencao.GetListaSituacoes(cnx).Where(x => x.IDSuspeitaPrevencaoSituacao == processoSuspeito.IDSuspeitaPrevencaoSituacao).FirstOrDefault();
                if (situacao == null)
                {
                    MessageBox.Show(String.Format("Falha: A situação ID '{0}' não existe.", processoSuspeito.IDSuspeitaPrevencaoSituacao));
                    FecharFormSuspeitaPrevencao();
                    return false;
                }

                // Checks run in order: a finalized situation closes the form first, then situation
                // 5 closes it too, and only situation 3 proceeds. Any other situation is reported
                // as not pending and closes the form.
                if (situacao.Finalizado)
                {
                    MessageBox.Show(String.Format("O Processo número '{0}' já foi analisado. O mesmo está com a situação '{1}'", processoSuspeito.NumeroUnico, situacao.Descricao));
                    FecharFormSuspeitaPrevencao();
                    return false;
                }
                else if (processoSuspeito.IDSuspeitaPrevencaoSituacao == 5)
                {
                    MessageBox.Show(String.Format("O Processo número '{0}' já foi analisado. O mesmo está com a situação '{1}'", processoSuspeito.NumeroUnico, situacao.Descricao));
                    FecharFormSuspeitaPrevencao();
                    return false;
                }
                else if (processoSuspeito.IDSuspeitaPrevencaoSituacao == 3)
                {
                    // This ID, not the protocol, is what EfetuarUpdate later updates.
                    IDProcessoSuspeito = processoSuspeito.IDSuspeitaPrevencao;
                    return true;
                }
                else
                {
                    MessageBox.Show(String.Format("O Processo número '{0}' não está pendente de analise. O mesmo está com a situação '{1}'", processoSuspeito.NumeroUnico, situacao.Descricao));
                    FecharFormSuspeitaPrevencao();
                    return false;
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is shown and false is returned, but the form is left
                // open.
                MessageBox.Show(ex.Message);
            }

            return false;
        }

        private void btFecharSemDecidir_Click(object sender, EventArgs e)
        {
            FecharFormSuspeitaPrevencao();
        }

        private void EfetuarUpdate(int IDSituacao)
        {
            try
            {
                var processoSuspeito = BizSuspeitaPrevencao.GetSuspeitaPrevencao(protocoloProcessoSuspeito, cnx).FirstOrDefault();
                var situacao = BizSuspeitaPrevencao.GetListaSituacoes(cnx).Where(x => x.IDSuspeitaPrevencaoSituacao == IDSituacao).FirstOrDefault();

                // The confirmation names the target situation, and answering No cancels the update
                // before any selection check.
                if (MessageBox.Show(String.Format("Definir processo como '{0}'?", situacao.Descricao), "Confirmação", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                if (bindingSourceProcessos.Position < 0)
                {
                    MessageBox.Show("Selecione um processo da lista.");
                    return;
                }

                var IDSuspeitaPrevencaoProcesso = ((TALNOBEX.Apolo.Core.Data.DataSetSuspeitaPrevencao.ListaProcessosSemelhantesRow)((System.Data.DataRowView)bindingSourceProcessos.Current).Row).IDSuspeitaPrevencaoProcesso.ToString();

                // The update targets the suspect recorded by SetParametros. Exactly one affected
                // row counts as success, and any other count is reported as a failure. The form
                // closes in both cases.
                var updateCount = BizSuspeitaPrevencao.UpdateSuspeito(cnx, IDProcessoSuspeito, IDSituacao);

                if (updateCount == 1)
                {
                    MessageBox.Show(String.Format("A situação do Processo Suspeito foi modificada para '{0}' com sucesso.", situacao.Descricao));
                }
                else
                {
                    MessageBox.Show(String.Format("Falha: A atualização modificou '{0}' registros (deveria modificar somente 1 registro).", updateCount));
                }

                FecharFormSuspeitaPrevencao();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void btIntimaraPartes_Click(object sender, EventArgs e)
        {
            // Each decision button passes its own fixed situation ID to the shared update path: 5
            // here, 7 for "Não É Prevento" and 6 for "É Prevento".
            EfetuarUpdate(5);
        }

        private void btNaoPrevento_Click(object sender, EventArgs e)
        {
            EfetuarUpdate(7);
        }

        private void btPrevento_Click(object sender, EventArgs e)
        {
            EfetuarUpdate(6);
        }
    }
}
