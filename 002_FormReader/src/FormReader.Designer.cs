using System;
using System.Drawing;
using System.Windows.Forms;
namespace FormReader
{
    partial class FormReader
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.WebBrowser webBrowser;
        private Button cmdGrowUp;
        private Button cmdGrowDown;
        private Button cmdMaxResize;
        private Button cmdColarBase;
        private AxDSOFramer.AxFramerControl axFramerControl1;
        private Button cmdColarTopo;
        private ToolTip toolTip1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReader));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.cmdColarBase = new System.Windows.Forms.Button();
            this.cmdMaxResize = new System.Windows.Forms.Button();
            this.cmdGrowDown = new System.Windows.Forms.Button();
            this.cmdGrowUp = new System.Windows.Forms.Button();
            this.axFramerControl1 = new AxDSOFramer.AxFramerControl();
            this.cmdColarTopo = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axFramerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(502, 323);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // cmdColarBase
            // 
            this.cmdColarBase.AccessibleDescription = "";
            this.cmdColarBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdColarBase.Image = global::FormReader.Properties.Resources.colar_base;
            this.cmdColarBase.Location = new System.Drawing.Point(508, 61);
            this.cmdColarBase.Name = "cmdColarBase";
            this.cmdColarBase.Size = new System.Drawing.Size(28, 28);
            this.cmdColarBase.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmdColarBase, "Ancorar embaixo");
            this.cmdColarBase.UseVisualStyleBackColor = true;
            this.cmdColarBase.Click += new System.EventHandler(this.cmdColarBase_Click);
            // 
            // cmdMaxResize
            // 
            this.cmdMaxResize.AccessibleDescription = "";
            this.cmdMaxResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMaxResize.Image = global::FormReader.Properties.Resources.maximizar;
            this.cmdMaxResize.Location = new System.Drawing.Point(508, 1);
            this.cmdMaxResize.Name = "cmdMaxResize";
            this.cmdMaxResize.Size = new System.Drawing.Size(28, 28);
            this.cmdMaxResize.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmdMaxResize, "Maximizar");
            this.cmdMaxResize.UseVisualStyleBackColor = true;
            this.cmdMaxResize.Click += new System.EventHandler(this.cmdMaxResize_Click);
            // 
            // cmdGrowDown
            // 
            this.cmdGrowDown.AccessibleDescription = "";
            this.cmdGrowDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGrowDown.Image = global::FormReader.Properties.Resources.zoom_menos;
            this.cmdGrowDown.Location = new System.Drawing.Point(508, 121);
            this.cmdGrowDown.Name = "cmdGrowDown";
            this.cmdGrowDown.Size = new System.Drawing.Size(28, 28);
            this.cmdGrowDown.TabIndex = 4;
            this.cmdGrowDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.cmdGrowDown, "Diminuir altura da janela");
            this.cmdGrowDown.UseVisualStyleBackColor = true;
            this.cmdGrowDown.Click += new System.EventHandler(this.cmdGrowDown_Click);
            // 
            // cmdGrowUp
            // 
            this.cmdGrowUp.AccessibleDescription = "";
            this.cmdGrowUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGrowUp.Image = global::FormReader.Properties.Resources.zoom_mais;
            this.cmdGrowUp.Location = new System.Drawing.Point(508, 91);
            this.cmdGrowUp.Name = "cmdGrowUp";
            this.cmdGrowUp.Size = new System.Drawing.Size(28, 28);
            this.cmdGrowUp.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmdGrowUp, "Aumentar altura da janela");
            this.cmdGrowUp.UseVisualStyleBackColor = true;
            this.cmdGrowUp.Click += new System.EventHandler(this.cmdGrowUp_Click);
            // 			
            // axFramerControl1		
            //			
            this.axFramerControl1.Enabled = true;
            this.axFramerControl1.Location = new System.Drawing.Point(0, 0);
            this.axFramerControl1.Name = "axFramerControl1";
            this.axFramerControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFramerControl1.OcxState")));
            this.axFramerControl1.Size = new System.Drawing.Size(502, 323);
            this.axFramerControl1.TabIndex = 8;
            // 
            // cmdColarTopo
            // 
            this.cmdColarTopo.AccessibleDescription = "";
            this.cmdColarTopo.AccessibleName = "";
            this.cmdColarTopo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdColarTopo.Image = global::FormReader.Properties.Resources.colar_topo;
            this.cmdColarTopo.Location = new System.Drawing.Point(508, 31);
            this.cmdColarTopo.Name = "cmdColarTopo";
            this.cmdColarTopo.Size = new System.Drawing.Size(28, 28);
            this.cmdColarTopo.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmdColarTopo, "Ancorar em cima");
            this.cmdColarTopo.UseVisualStyleBackColor = false;
            this.cmdColarTopo.Click += new System.EventHandler(this.cmdColarTopo_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            // 
            // FormReader
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 323);
            this.Controls.Add(this.cmdColarTopo);
            this.Controls.Add(this.cmdColarBase);
            this.Controls.Add(this.cmdMaxResize);
            this.Controls.Add(this.cmdGrowDown);
            this.Controls.Add(this.cmdGrowUp);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.axFramerControl1);
            this.MaximizeBox = false;
            this.Name = "FormReader";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Visualizador de Documentos TALNOBEX";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormReader_Load);
            this.Resize += new System.EventHandler(this.FormReader_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.axFramerControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region eventos
        private void FormReader_Load(object sender, EventArgs e)
        {

            try
            {

            WebBrowserResize();

            if (argumentos.Length > 0)
            {
               

                string argumento1 = argumentos[0].ToString().ToLower();

                string caminhoArquivo = "";
                 
                if (argumentos.Length > 1)
                {
                    caminhoArquivo = argumentos[1].ToString().ToLower();

                }


                if (argumento1 == "abrir" && caminhoArquivo != "")
                {
                   
                    string ex = caminhoArquivo.Substring(caminhoArquivo.LastIndexOf("."), (caminhoArquivo.Length - caminhoArquivo.LastIndexOf('.')));
                    ex = ex.Replace(".", "").ToLower();

                    if (ex == "doc" || ex == "docx" || ex == "docm" || ex == "xls" || ex == "xlsx" || ex == "xlsm" || ex == "xlsb" || ex == "ppt" || ex == "pptx" || ex == "pptm")
                    {
                        axFramerControl1.Open(argumentos[1].ToString());

                        webBrowser.Visible = false;

                        if (ex == "doc" || ex == "docx" || ex == "docm")
                        {
                            ConfigurarBarraFerramentas(axFramerControl1.ActiveDocument);
                        }
                    }
                    else
                    {
                        Uri _web = new Uri(argumentos[1].ToString());
                        webBrowser.Url = _web;
                        axFramerControl1.Visible = false;
                    }
                }

                if (argumento1 == "abrir" && caminhoArquivo == "")
                {
                    webBrowser.Visible = false;
                    axFramerControl1.ShowDialog(DSOFramer.dsoShowDialogType.dsoDialogOpen);
                    ConfigurarBarraFerramentas(axFramerControl1.ActiveDocument);

                }

                if (argumento1 == "novo" && caminhoArquivo != "")
                {
                    //argumentos(1) é a extensao do arq..
                    //exemplos: "Word.Document.8", "Excel.Sheet.12", "PowerPoint.Show.12"
                    webBrowser.Visible = false;
                    axFramerControl1.CreateNew(caminhoArquivo);
                    ConfigurarBarraFerramentas(axFramerControl1.ActiveDocument);

                }

                if (argumento1 == "novo" && caminhoArquivo == "")
                {
                    //argumentos(1) é a extensao do arq..
                    //exemplos: "Word.Document.8", "Excel.Sheet.12", "PowerPoint.Show.12"
                    webBrowser.Visible = false;
                    axFramerControl1.CreateNew("Word.Document.8");
                    ConfigurarBarraFerramentas(axFramerControl1.ActiveDocument);

                }

               if (argumentos.Length >= 3 )
               {
                   this.Left = 0;
                   this.Width = Screen.PrimaryScreen.WorkingArea.Width;

                    ancora = argumentos[2].ToString().ToLower();
                    if (ancora == "topo")
                {
                    this.Top = 0;
                }
                    if (ancora == "base")
                {
                    this.Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height;
                }

               }
               else
               {
                   ancora = "base";
                    this.Left = 0;
                    ResizeFormWhithMinScreen();
                    this.Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height;


                    for (int i = 1; i <= 1; i++)
                    {
                        cmdGrowUp_Click(new object(), new EventArgs());
                    } 

                 }

                 if (argumentos.Length == 4)
                 {
                     this.Left = 0;
                     this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                     int r = int.Parse(argumentos[3].ToString());

                     if (r < 1 || r > 5)
                     {
                         r = 1;
                     }

                     for (int i = 1; i < r; i++)
                     {
                         cmdGrowUp_Click(new object(), new EventArgs());
                     }
                 }

                 if (argumentos.Length > 4 && int.Parse(argumentos[3].ToString())==0)
                 {
                     //tamanho NOPERSONALIZADO da janela (pra uso do assistente)
                     double esquerda = double.Parse(argumentos[4].ToString()) * PIXEL;
                     this.Left = Convert.ToInt32(esquerda);
                     double topo = double.Parse(argumentos[5].ToString()) * PIXEL;
                     this.Top = Convert.ToInt32(topo);
                     double altura = double.Parse(argumentos[6].ToString()) * PIXEL;
                     this.Height = Convert.ToInt32(altura);
                     double largura = double.Parse(argumentos[7].ToString()) * PIXEL;
                     this.Width = Convert.ToInt32(largura);
                 }

            }
            else
            {
                webBrowser.Visible = false;
                axFramerControl1.CreateNew("Word.Document.8");
                ConfigurarBarraFerramentas(axFramerControl1.ActiveDocument);
                ancora = "base";
                this.Left = 0;
                ResizeFormWhithMinScreen();
                this.Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height;

                for (int i = 1; i <= 1; i++)
                {
                    cmdGrowUp_Click(new object(), new EventArgs());
                } 
            }
            
        }
            
            catch(Exception ex)
            {

                MessageBox.Show("Erro: " + ex.Message);
            }
        }


        #endregion

        #region botões barra

        private void cmdMaxResize_Click(object sender, EventArgs e)
        {
            ResizeFormWhithMaxScreen();
            this.Top = 0;
            this.Left = 0;
        }

        private void cmdColarTopo_Click(object sender, EventArgs e)
        {
            cmdColarTopo.FlatStyle = FlatStyle.Popup;
            cmdColarBase.FlatStyle = FlatStyle.Standard;
            ancora = "topo";
            this.Top = 0;

        }

        private void cmdColarBase_Click(object sender, EventArgs e)
        {
            cmdColarTopo.FlatStyle = FlatStyle.Standard;
            cmdColarBase.FlatStyle = FlatStyle.Popup;
            ancora = "base";
            this.Top = Screen.PrimaryScreen.WorkingArea.Height - this.Height;
        }

        private void cmdGrowUp_Click(object sender, EventArgs e)
        {


            if (ancora == "topo")
            {
                Rectangle r =  Screen.PrimaryScreen.WorkingArea;
                if ((r.Height /4) + this.Height  > Screen.PrimaryScreen.WorkingArea.Height - this.Top)
                {
                    this.Height = Screen.PrimaryScreen.WorkingArea.Height - this.Top;
                    
                    
                }
                else
                {
                    this.Height = this.Height +  Screen.PrimaryScreen.WorkingArea.Height / 4;
                    }
            
            }
            if (ancora == "base")
            {
            int topNovo = this.Top - Screen.PrimaryScreen.WorkingArea.Height / 4;
               
                if (topNovo < 0)
                {
                    topNovo = 0;
                }
                
                
            this.Top = topNovo;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - topNovo;
            }

        }

        private void cmdGrowDown_Click(object sender, EventArgs e)
        {
            if (ancora == "topo")
            {
                if (this.Height  - Screen.PrimaryScreen.WorkingArea.Height / 4 < MINHEIGTH)
                    {
                        this.Height = MINHEIGTH ;
                    }
                else
                    {
                        this.Height =  this.Height  - Screen.PrimaryScreen.WorkingArea.Height/ 4; 
                    }
            }

            if (ancora == "base")
            {
                int topNovo = this.Top + Screen.PrimaryScreen.WorkingArea.Height / 4;
                if (topNovo  > Screen.PrimaryScreen.WorkingArea.Height - MINHEIGTH)
                {
                   this.Top = Screen.PrimaryScreen.WorkingArea.Height - MINHEIGTH;
                   this.Height = MINHEIGTH;
                   
                }
                else
                {
                     this.Top = topNovo; 
                    this.Height=  Screen.PrimaryScreen.WorkingArea.Height - topNovo;
                }

            }

        }


        #endregion

        private void FormReader_Resize(object sender, EventArgs e)
        {
            WebBrowserResize();
        }

    
    }
}
