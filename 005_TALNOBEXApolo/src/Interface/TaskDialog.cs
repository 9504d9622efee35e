/*
 * Runs a task on a background thread behind a modal progress window. Start shows the form and
 * starts the worker thread on Shown. It refuses to close until the worker finishes, and the worker
 * closes it with BeginInvoke. After the window is disposed, Start rethrows any exception captured
 * from the task. The task reports progress through AlterarProgresso, which moves each call onto
 * the UI thread.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Interface
{
    /// <summary>
    /// Janela de progresso que executa uma tarefa em segundo plano. Start só retorna quando a
    /// tarefa termina; uma exceção da tarefa é lançada de novo para quem chamou.
    /// </summary>
    public class TaskDialog : Form
    {
        #region Controles

        private readonly Label lblMensagem;
        private readonly ProgressBar progressBar;

        #endregion

        #region Construtor

        /// <summary>
        /// Private, so a dialog exists only inside Start. ControlBox false removes the close
        /// button.
        /// </summary>
        private TaskDialog()
        {
            Text = "Aguarde";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 80);

            lblMensagem = new Label { Location = new Point(12, 12), Size = new Size(336, 20), Text = "Aguarde..." };
            progressBar = new ProgressBar { Location = new Point(12, 40), Size = new Size(336, 23), Style = ProgressBarStyle.Marquee };

            Controls.Add(lblMensagem);
            Controls.Add(progressBar);
        }

        #endregion

        #region Métodos

        public static void Start(Action<Action<int?, string>> tarefa)
        {
            // Adapts a task that needs only the progress callback to the overload that also
            // receives the dialog.
            Start((progresso, dialog) => tarefa(progresso));
        }

        /// <summary>
        /// Mostra a janela e executa a tarefa; progresso(null, texto) mantém a barra contínua.
        /// </summary>
        public static void Start(Action<Action<int?, string>, TaskDialog> tarefa)
        {
            // Captured by the closures below: the worker thread writes them and the UI thread
            // reads them.
            Exception erro = null;
            bool terminou = false;

            using (TaskDialog dialog = new TaskDialog())
            {
                // Fica aberta até a tarefa terminar: a thread fecha a janela com BeginInvoke.
                dialog.FormClosing += delegate(object sender, FormClosingEventArgs e) { e.Cancel = !terminou; };
                // The thread starts only on Shown, when the window handle exists, so the worker's
                // BeginInvoke calls have a target.
                dialog.Shown += delegate
                {
                    Thread thread = new Thread(() =>
                    {
                        try
                        {
                            tarefa(dialog.AlterarProgresso, dialog);
                        }
                        catch (Exception ex)
                        {
                            erro = ex;
                        }
                        finally
                        {
                            // Set before the close request, so FormClosing sees true and lets the
                            // window close.
                            terminou = true;
                            // Posts Close to the UI thread, because the form cannot be closed from
                            // the worker thread.
                            dialog.BeginInvoke((MethodInvoker)dialog.Close);
                        }
                    });
                    // A background thread does not keep the process alive on exit.
                    thread.IsBackground = true;
                    thread.Start();
                };

                // Blocks here, pumping messages, until the posted Close runs.
                dialog.ShowDialog();
            }

            // ExceptionDispatchInfo rethrows with the task's original stack trace, after the using
            // has disposed the dialog.
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }

        private void AlterarProgresso(int? percentual, string mensagem)
        {
            // Calls from the worker are reposted to the UI thread and return without waiting for
            // the update.
            if (InvokeRequired)
            {
                BeginInvoke((Action<int?, string>)AlterarProgresso, percentual, mensagem);
                return;
            }

            lblMensagem.Text = mensagem;
            if (percentual.HasValue)
            {
                progressBar.Style = ProgressBarStyle.Continuous;
                // Clamped to the bar's range: 150 becomes 100 and -5 becomes 0.
                progressBar.Value = Math.Max(0, Math.Min(100, percentual.Value));
            }
            else
            {
                progressBar.Style = ProgressBarStyle.Marquee;
            }
        }

        #endregion
    }
}
