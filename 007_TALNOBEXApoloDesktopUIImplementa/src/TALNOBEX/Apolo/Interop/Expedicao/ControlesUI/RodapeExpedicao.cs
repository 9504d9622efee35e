/*
 * Runs the save-and-next cycle of the expedition screen. Gravar validates every sibling part
 * through ExpedicaoControleFactory and copies the screen into the document. It then either saves
 * one document or, in batch mode, runs ExpedidorLote on a BackgroundWorker. Success moves all
 * parts to Gravado, which enables Visualizar and Novo. Novo puts every part back to
 * ExpedirDocumentos and reloads the same process or the batch template.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Enum;
using TALNOBEX.Apolo.Interop.Interface.Expedicao.Helpers;
using TALNOBEX.Apolo.Modulos;
using TALNOBEX.Apolo.Modulos.Expedicao;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using TALNOBEX.Apolo.Modulos.Expedicao.Relatorio;

namespace TALNOBEX.Apolo.Interop.Expedicao.ControlesUI
{
    /// <summary>
    /// Rodapé da expedição: grava o documento (ou, em lote, um documento por processo da lista),
    /// mostra o documento gravado e começa um novo.
    /// </summary>
    public class RodapeExpedicao : ControleExpedicaoBase
    {
        private Button btnGravar;
        private Button btnVisualizar;
        private Button btnNovo;
        private Button btnFechar;
        private ProgressBar pbLote;

        public RodapeExpedicao()
        {
            InitializeComponent();
        }

        internal override void AlterarEstado(EstadoFormulario estado)
        {
            btnFechar.Visible = !WorkingAsWizard;
            switch (estado)
            {
                case EstadoFormulario.Novo:
                case EstadoFormulario.ExpedirDocumentos:
                case EstadoFormulario.Alterar:
                    btnGravar.Enabled = true;
                    btnVisualizar.Enabled = false;
                    btnNovo.Enabled = false;
                    break;
                case EstadoFormulario.Gravado:
                    btnGravar.Enabled = false;
                    btnVisualizar.Enabled = true;
                    btnNovo.Enabled = true;
                    break;
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // Parent.Controls is searched at every depth, so messages from the header, body and
            // footer are joined, one per line.
            string mensagem = ExpedicaoControleFactory.Validar(Parent.Controls);
            if (mensagem.Length > 0)
            {
                MessageBox.Show(mensagem, "Atenção");
                return;
            }

            Expedidor b = bOExpedidor;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The document is populated before both paths because the batch generator receives
                // EDocumento and its contents.
                ConteudoHelper.PopulaDadosDocumento(b);
                if (ApoloApp.TipoExpedicao == TipoExpedicao.EXPEDICAO_LOTE)
                {
                    GerarLote(b);
                    return;
                }

                // Only a positive id counts as saved; otherwise no message appears and the screen
                // stays editable.
                int idExpedicao = b.SalvarDados();
                if (idExpedicao > 0)
                {
                    b.IDExpedicao = idExpedicao;
                    MessageBox.Show(string.Format("Documento {0} gravado.", idExpedicao));
                    ExpedicaoControleFactory.AlterarEstado(Parent.Controls, EstadoFormulario.Gravado);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void GerarLote(Expedidor expedidor)
        {
            // Gravar stays disabled while the batch runs, so a second click cannot start another
            // worker; it is enabled again only on failure.
            btnGravar.Enabled = false;
            pbLote.Value = 0;
            pbLote.Visible = true;
            var lote = new ExpedidorLote();
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += (o, e) => lote.GerarExpedicao(expedidor, expedidor.EDocumento, expedidor.EDocumento.ExpedicaoConteudoDocumentos, ref worker);
            // A ProgressBar throws above its Maximum of 100, so reported percentages are capped at
            // 100.
            worker.ProgressChanged += (o, e) => pbLote.Value = Math.Min(100, e.ProgressPercentage);
            // BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the thread that
            // started it, here the UI thread, so controls can be touched in these handlers.
            worker.RunWorkerCompleted += (o, e) =>
            {
                pbLote.Visible = false;
                // An exception from the worker takes precedence over the generator's own error
                // list, and either one leaves the screen editable.
                if (e.Error != null || lote.ListaDeErros.Count > 0)
                {
                    MessageBox.Show(e.Error != null ? e.Error.Message : string.Join("\n", lote.ListaDeErros.ToArray()), "Atenção");
                    btnGravar.Enabled = true;
                    return;
                }
                MessageBox.Show(string.Format("Lote {0} gerado: {1} documento(s).", expedidor.Lote, ApoloApp.ListaProtocolos.Count));
                ExpedicaoControleFactory.AlterarEstado(Parent.Controls, EstadoFormulario.Gravado);
            };
            worker.RunWorkerAsync();
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                byte[] pdf = new RelatorioWord(bOExpedidor.IDExpedicao).DocumentoPdf();
                // The temp file is named by document id, so viewing the same document again
                // overwrites the earlier copy.
                string arquivo = Path.Combine(Path.GetTempPath(), string.Format("expedicao_{0}.pdf", bOExpedidor.IDExpedicao));
                File.WriteAllBytes(arquivo, pdf);
                // Process.Start opens the PDF with the program associated with the extension; any
                // failure here or in rendering is shown as a message.
                Process.Start(arquivo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The protocol is read first because AlterarEstado with ExpedirDocumentos sets
            // ApoloApp.bOExpedidor to null.
            int protocolo = bOExpedidor.Protocolo;
            ExpedicaoControleFactory.AlterarEstado(Parent.Controls, EstadoFormulario.ExpedirDocumentos);
            // Batch mode reloads the template that has no process; a single expedition reloads the
            // same process only when one was loaded.
            if (ApoloApp.TipoExpedicao == TipoExpedicao.EXPEDICAO_LOTE)
                ExpedicaoControleFactory.CarregaProcesso(Parent.Controls);
            else if (protocolo > 0)
                ExpedicaoControleFactory.CarregaProcesso(Parent.Controls, protocolo);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            btnGravar = new Button();
            btnVisualizar = new Button();
            btnNovo = new Button();
            btnFechar = new Button();
            pbLote = new ProgressBar();
            SuspendLayout();
            // 
            // btnGravar
            // 
            btnGravar.Location = new Point(420, 25);
            btnGravar.Size = new Size(100, 30);
            btnGravar.TabIndex = 0;
            btnGravar.Text = "Gravar";
            btnGravar.Click += new EventHandler(btnGravar_Click);
            // 
            // btnVisualizar
            // 
            btnVisualizar.Enabled = false;
            btnVisualizar.Location = new Point(526, 25);
            btnVisualizar.Size = new Size(100, 30);
            btnVisualizar.TabIndex = 1;
            btnVisualizar.Text = "Visualizar";
            btnVisualizar.Click += new EventHandler(btnVisualizar_Click);
            // 
            // btnNovo
            // 
            btnNovo.Enabled = false;
            btnNovo.Location = new Point(632, 25);
            btnNovo.Size = new Size(100, 30);
            btnNovo.TabIndex = 2;
            btnNovo.Text = "Novo";
            btnNovo.Click += new EventHandler(btnNovo_Click);
            // 
            // btnFechar
            // 
            btnFechar.Location = new Point(738, 25);
            btnFechar.Size = new Size(100, 30);
            btnFechar.TabIndex = 3;
            btnFechar.Text = "Fechar";
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // pbLote
            // 
            pbLote.Location = new Point(12, 30);
            pbLote.Size = new Size(390, 20);
            pbLote.Visible = false;
            // 
            // RodapeExpedicao
            // 
            Controls.Add(btnGravar);
            Controls.Add(btnVisualizar);
            Controls.Add(btnNovo);
            Controls.Add(btnFechar);
            Controls.Add(pbLote);
            Name = "RodapeExpedicao";
            Size = new Size(857, 83);
            ResumeLayout(false);
        }
    }
}
