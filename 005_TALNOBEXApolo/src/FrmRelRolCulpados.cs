/*
 * A Windows Forms dialog for the condemned-persons roll report ("rol de culpados"). The user picks
 * either a condemnation date range or a registration year, and the button click runs Validar
 * before PrintReport. PrintReport gets the rows through ObterDataSet, which queries BizApolo by
 * the selected mode and the stored connection. It then keeps only the rows for the stored lotacao
 * and shows them in a RelRolCulpados report. Abrir must set the connection and lotacao before the
 * dialog is shown, because the button handler reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using Reports;

namespace TALNOBEX.Apolo
{
    public class FrmRelRolCulpados : Form
    {
        private IContainer components;
        private Panel panel1;
        private RadioButton radioAnoRegistro;
        private RadioButton radioDataCond;
        private Button button1;
        private ComboBox cboAno;
        private Label label2;
        private Label label1;
        private DateTimePicker dataFinal;
        private DateTimePicker dataInicial;
        private NotifyIcon notifyIcon1;

        /// <summary>
        /// Connection string passed to every BizApolo call.
        /// </summary>
        private string Conexao { get; set; }

        /// <summary>
        /// Lotacao code used to filter report rows and to look up the lotacao name printed on the
        /// report.
        /// </summary>
        private string Lotacao { get; set; }

        public FrmRelRolCulpados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a separate form, sets its properties before ShowDialog so its handlers can read
        /// them, and disposes it when the modal dialog closes.
        /// </summary>
        public void Abrir(string conexao, string lotacao)
        {
            using (var tela = new FrmRelRolCulpados())
            {
                tela.Conexao = conexao;
                tela.Lotacao = lotacao;

                tela.ShowDialog();
            }
        }

        private void FrmRelRolCulpados_Load(object sender, EventArgs e)
        {
            FillDropAno();
        }

        private void FillDropAno()
        {
            // Years run from 1990 to the current year, newest first, so in 2024 the list has 35
            // entries starting at 2024.
            cboAno.DataSource = CriarListaAno(1990, DateTime.Now.Year);
            // Key is the year text shown in the list; Value is the int year that ObterDataSet
            // reads by casting SelectedValue.
            cboAno.DisplayMember = "Key";
            cboAno.ValueMember = "Value";
        }

        private List<KeyValuePair<string, int>> CriarListaAno(int inicial, int final)
        {
            return CriarListaAno(inicial, final, new List<KeyValuePair<string, int>>());
        }

        /// <summary>
        /// Recursive: adds inicial, recurses with inicial + 1 until it passes final, then sorts
        /// descending; if inicial &gt; final on entry the list comes back empty.
        /// </summary>
        private List<KeyValuePair<string, int>> CriarListaAno(
            int inicial, int final, List<KeyValuePair<string, int>> lista)
        {
            if (inicial <= final)
            {
                lista.Add(new KeyValuePair<string, int>(inicial.ToString(), inicial));
                return CriarListaAno(inicial + 1, final, lista);
            }

            return lista.OrderByDescending(x => x.Value).ToList();
        }

        private void PrintReport()
        {
            // ToArray materializes the filtered rows so the count and the merge both use the same
            // set.
            var itens = ObterDataSet().Where(x => x.Cod_lotacao == this.Lotacao).ToArray();
            
            var ds = new DataSetCRUDApolo();
            ds.Clear();
            ds.Merge(itens);

            // With no matching rows the user gets a message and no report opens.
            if (itens.Count() <= 0)
            {
                MessageBox.Show("Não existe itens que atendem essa consulta");
                return;
            }

            // First throws if either lookup returns no rows.
            var report = new RelRolCulpados()
            {
                ["Comarca"] = BizApolo.getComarca(this.Conexao).First().Comarca,
                ["Lotacao"] = BizApolo.GetLotacaoByCodigo(this.Conexao, this.Lotacao).First().Lotacao
            };

            report.RegData(ds);
            report.Show(this);
        }

        private DataSetCRUDApolo.ReportRolCulpadosDataTable ObterDataSet()
        {
            // Only called after Validar, so in year mode cboAno has a selection to cast.
            if (radioDataCond.Checked)
            {
                return BizApolo.BuscarRolCulpadosRelatorioByDataInicialAndFinal(
                    this.Conexao, dataInicial.Value, dataFinal.Value);
            }

            return BizApolo.BuscarRolCulpadosRelatorioByAno(this.Conexao, (int)cboAno.SelectedValue);
        }

        /// <summary>
        /// In date mode every problem is added to one message; the order check compares only .Date,
        /// so equal days pass.
        /// </summary>
        private bool Validar()
        {
            if (radioAnoRegistro.Checked)
            {
                if (cboAno.SelectedIndex <= -1)
                {
                    MessageBox.Show("Deve ser selecionado o ano!");
                    return false;
                }

                return true;
            }

            if (radioDataCond.Checked)
            {
                string mensagem = "";

                if (dataInicial.Value == DateTime.MinValue)
                {
                    mensagem += " - Deve ser selecionado a Hora inicial\n";
                }

                if (dataFinal.Value == DateTime.MinValue)
                {
                    mensagem += " - Deve ser selecionado a Hora Final\n";
                }

                if (dataFinal.Value.Date < dataInicial.Value.Date)
                {
                    mensagem += " A data inicial não pode ser maior que a final";
                }

                if (mensagem.Length > 0)
                {
                    MessageBox.Show(mensagem);
                    return false;
                }

                return true;
            }

            // Reached when neither option is checked, as at startup.
            MessageBox.Show("Deve ser selecionada uma Opçao");
            return false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (Validar())
            {
                PrintReport();
            }
        }

        /// <summary>
        /// Clears the other option so ObterDataSet sees exactly one mode.
        /// </summary>
        private void radioAnoRegistro_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAnoRegistro.Checked)
            {
                radioDataCond.Checked = false;
            }
        }

        private void radioDataCond_CheckedChanged(object sender, EventArgs e)
        {
            if (radioDataCond.Checked)
            {
                radioAnoRegistro.Checked = false;
            }
        }

        /// <summary>
        /// components owns notifyIcon1, so disposing it removes the tray icon.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout code that also wires the Load, Click and CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.cboAno = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dataFinal = new DateTimePicker();
            this.dataInicial = new DateTimePicker();
            this.radioAnoRegistro = new RadioButton();
            this.radioDataCond = new RadioButton();
            this.button1 = new Button();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cboAno);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dataFinal);
            this.panel1.Controls.Add(this.dataInicial);
            this.panel1.Controls.Add(this.radioAnoRegistro);
            this.panel1.Controls.Add(this.radioDataCond);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(746, 71);
            this.panel1.TabIndex = 1;
            // 
            // cboAno
            // 
            this.cboAno.FormattingEnabled = true;
            this.cboAno.Location = new Point(521, 27);
            this.cboAno.Name = "cboAno";
            this.cboAno.Size = new Size(74, 21);
            this.cboAno.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(283, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(14, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "A";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(157, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(21, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "De";
            // 
            // dataFinal
            // 
            this.dataFinal.CustomFormat = "dd/MM/yyyy";
            this.dataFinal.Format = DateTimePickerFormat.Custom;
            this.dataFinal.Location = new Point(307, 26);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Size = new Size(89, 20);
            this.dataFinal.TabIndex = 3;
            // 
            // dataInicial
            // 
            this.dataInicial.CustomFormat = "dd/MM/yyyy";
            this.dataInicial.Format = DateTimePickerFormat.Custom;
            this.dataInicial.Location = new Point(184, 26);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Size = new Size(89, 20);
            this.dataInicial.TabIndex = 2;
            // 
            // radioAnoRegistro
            // 
            this.radioAnoRegistro.AutoSize = true;
            this.radioAnoRegistro.Location = new Point(413, 28);
            this.radioAnoRegistro.Name = "radioAnoRegistro";
            this.radioAnoRegistro.Size = new Size(101, 17);
            this.radioAnoRegistro.TabIndex = 1;
            this.radioAnoRegistro.TabStop = true;
            this.radioAnoRegistro.Text = "Ano de Registro";
            this.radioAnoRegistro.UseVisualStyleBackColor = true;
            this.radioAnoRegistro.CheckedChanged += new EventHandler(this.radioAnoRegistro_CheckedChanged);
            // 
            // radioDataCond
            // 
            this.radioDataCond.AutoSize = true;
            this.radioDataCond.Location = new Point(25, 26);
            this.radioDataCond.Name = "radioDataCond";
            this.radioDataCond.Size = new Size(127, 17);
            this.radioDataCond.TabIndex = 1;
            this.radioDataCond.TabStop = true;
            this.radioDataCond.Text = "Data de Condenação";
            this.radioDataCond.UseVisualStyleBackColor = true;
            this.radioDataCond.CheckedChanged += new EventHandler(this.radioDataCond_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new Point(641, 27);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Visualizar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // FrmRelRolCulpados
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(746, 513);
            this.Controls.Add(this.panel1);
            this.IsMdiContainer = true;
            this.Name = "FrmRelRolCulpados";
            this.Text = "Relatório de Rol de Culpados";
            this.Load += new EventHandler(this.FrmRelRolCulpados_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
