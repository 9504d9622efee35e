/*
 * Loads mural data and shows it as tabs, with one tab per group, a bold title per category and one
 * row per item. Inicializar fetches the data in one delegate and hands the result to a second
 * delegate, then opens the form modally. A failed fetch shows the error label. A successful one
 * stores the list in Categorias and rebuilds the tabs through CriarAbas, CriarAba,
 * CriarCategoriaMural and CriarItemMural. Attachment buttons call BaixarAnexo, which writes the
 * stored bytes to a temporary file or uses the stored link, then opens the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using TALNOBEX.Apolo.Interface;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model.Mural;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao
{
    public partial class FormMural : Form, IFormularioApolo
    {
        /// <summary>
        /// Set only by the Inicializar callback and read by CriarAbas; while it is null, CriarAbas
        /// leaves the tab control empty.
        /// </summary>
        private List<Model.Mural.Mural> Categorias { get; set; }
        public FormMural()
        {
            InitializeComponent();
        }

        private void FormMural_Load(object sender, EventArgs e)
        {
        }
        

        /// <summary>
        /// Leaves the loading state: hides the marquee progress bar and the error label and shows
        /// the tabs before filling them.
        /// </summary>
        private void AtualizarCategorias()
        {
                       
            progressBar1.Visible = false;
            tabControl1.Visible = true;
            label1.Visible = false;

            CriarAbas();
        }

        public void CriarAbas()
        {
            // Clearing first lets a repeat call rebuild the tabs without duplicating pages.
            tabControl1.TabPages.Clear();

            var dados = Categorias;

            if (dados == null)
                return;


            // Grouping compares lowercased names, so "Avisos" and "AVISOS" share one tab. That
            // tab's title keeps the casing of the first item in the group, as read on the next
            // line.
            foreach (var categoriaMural in dados.GroupBy(x => x.Grupo.ToLower()).ToList())
            {
                var key = categoriaMural.First().Grupo;

                CriarAba(key, categoriaMural.Select(x => x).ToList());
            }
        }

        private void CriarAba(string key, List<Model.Mural.Mural> categoriasMural)
        {
            // Cria a aba
            TabPage page = new TabPage(key);
            // A top-down flow with no wrapping stacks titles and item rows in a single column, and
            // AutoScroll adds a scrollbar when they overflow the page.
            FlowLayoutPanel layout = new FlowLayoutPanel();
            tabControl1.TabPages.Add(page);

            page.Controls.Add(layout);
            layout.AutoScroll = true;

            layout.Dock = System.Windows.Forms.DockStyle.Fill;
            layout.BackColor = System.Drawing.Color.White;

            layout.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            layout.WrapContents = false;


            foreach (var categoriaMural in categoriasMural)
            {
                CriarCategoriaMural(categoriaMural, layout);
            }

        }

        private void CriarCategoriaMural(Model.Mural.Mural categoria, FlowLayoutPanel layout)
        {

            Label labelTitulo = new Label();


            labelTitulo.Font = new Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            labelTitulo.AutoSize = true;
            labelTitulo.Text = categoria.Descricao;
            // The left and top padding indent the title and separate it from the previous
            // category's rows.
            labelTitulo.Padding = new Padding(35, 30, 0, 0);

            layout.Controls.Add(labelTitulo);
            
            foreach (var item in categoria.Itens)
            {
                CriarItemMural(item, layout);
            }
        }

        private void CriarItemMural(MuralItem item, FlowLayoutPanel layout)
        {
            // An item text containing the "(bold)" marker is drawn in bold with no bullet, and the
            // marker itself is removed from the shown text.
            var negrito = item.Texto.Contains("(bold)");
            Label labelTexto = new Label();
            Label labelPonto = new Label();
            // 
            // labelPonto
            // 
            labelPonto.AutoSize = true;
            labelPonto.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            labelPonto.Location = new System.Drawing.Point(3, 0);
            labelPonto.Name = "labelPonto";

            if (!negrito)
                labelPonto.Text = "•";
            else
                labelPonto.Text = "";

            labelPonto.Padding = new Padding(15, 0, 0, 0);

            var tableLayoutPanel1 = new TableLayoutPanel();

            // 
            // labelTexto
            // 
            labelTexto.AutoSize = true;

            if(negrito)
            labelTexto.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            else
                labelTexto.Font = new System.Drawing.Font("Segoe UI", 10F);

            labelTexto.Location = new System.Drawing.Point(30, 0);
            labelTexto.Name = "labelTexto";
            labelTexto.Padding = new Padding(0, 7, 0, 0);
            labelTexto.TabIndex = 1;
            
            labelTexto.Text = item.Texto.Replace("(bold)","");

            // Measuring with a width of layout.Width - 140 wraps the text the way the middle
            // column will, so the row gets the height of the wrapped text. For example, a measured
            // 37.4 gives a row of 38 + 10 = 48 pixels.
            float height = 0;
            using (Graphics g = CreateGraphics())
                height = g.MeasureString(labelTexto.Text, labelTexto.Font, layout.Width - 140).Height;

            var btnAnexo = new Button();
            // 
            // btnAnexo
            // 
            btnAnexo.Location = new System.Drawing.Point(515, 3);
            btnAnexo.Name = "btnAnexo";
            btnAnexo.Size = new System.Drawing.Size(86, 27);
            btnAnexo.TabIndex = 2;
            btnAnexo.Text = "Ver Anexo";
            btnAnexo.UseVisualStyleBackColor = true;
            btnAnexo.Cursor = Cursors.Hand;

            // The button only shows and only gets a click handler when the item has an attachment
            // ID. The -1 fallback is rejected by the guard in BaixarAnexo.
            btnAnexo.Visible = item.IDMuralAnexo.HasValue;
            if (item.IDMuralAnexo.HasValue)
                btnAnexo.Click += (o, e) =>
                {
                    BaixarAnexo(item.IDMuralAnexo.GetValueOrDefault(-1));
                };
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            // Columns: a fixed 40 px bullet, a stretching text column and a fixed 91 px column
            // that holds the 86 px button.
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.70803F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            tableLayoutPanel1.Controls.Add(labelPonto, 0, 0);
            tableLayoutPanel1.Controls.Add(labelTexto, 1, 0);
            tableLayoutPanel1.Controls.Add(btnAnexo, 2, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;

            tableLayoutPanel1.Size = new System.Drawing.Size(layout.Width - 25, (int)Math.Ceiling(height) + 10);


            layout.Controls.Add(tableLayoutPanel1);

        }

        private static void openit(string caminho)
        {
            System.Diagnostics.Process.Start(caminho);
        }
        private void BaixarAnexo(int idAnexo)
        {
            // Zero or negative IDs are ignored, including the -1 fallback from CriarItemMural.
            if (idAnexo <= 0)
                return;

            TaskDialog.Start(progress =>
            {
                progress(null, "Carregando anexo");
                
                string caminho ="";
                MuralAnexo anexo;

                // If the fetch fails, the user sees a message and the dialog body ends without
                // opening anything.
                try
                {
                    anexo = BizMural.GetAnexo(idAnexo);
                }
                catch (Exception)
                {
                    MessageBox.Show("Não foi possivel recuperar o anexo.");
                    return;
                }
                
                if (anexo.Binario != null)
                {
                    byte[] binario = anexo.Binario;

                    // The extension comes from the attachment name and defaults to ".pdf" only
                    // when the name is null or empty. A name such as "ata.docx" gives
                    // "<temp>\<guid>.docx", while a name with no extension gives an empty
                    // extension. The GUID keeps repeated downloads from overwriting each other.
                    var extensao = ".pdf";
                    if (!string.IsNullOrEmpty(anexo.Nome))
                        extensao = System.IO.Path.GetExtension(anexo.Nome);

                    caminho = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + extensao);

                    System.IO.File.WriteAllBytes(caminho, binario);
                }
                else
                {
                    // Without stored bytes, the attachment's link is opened instead of a local
                    // file.
                    caminho = anexo.Link;
                }

                openit(caminho);
            });
        }

        public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
        {
            TaskHelper.Run(() =>
            {
                // The data delegate returns null on any exception, and the second delegate treats
                // that null as a connection error.
                System.Threading.Thread.Sleep(10);

                try
                {
                    return BizMural.GetDadosMural();
                }
                catch (Exception)
                {
                    return null;
                }

            }, dados =>
            {
                if (dados == null)
                {
                    MostrarErroConexao();
                    return;
                }

                Categorias = dados.ToList();

                AtualizarCategorias();
            });

            // Blocks until the mural form is closed, so the caller regains control only after the
            // user dismisses it.
            ShowDialog();
        }

        /// <summary>
        /// Replaces both the progress bar and the tabs with the message label that is hidden at
        /// design time.
        /// </summary>
        private void MostrarErroConexao()
        {
            progressBar1.Visible = false;
            tabControl1.Visible = false;
            label1.Visible = true;
        }
    }
}
