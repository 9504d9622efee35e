namespace Reports
{
    using System;
    using System.Drawing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;

    /// <summary>
    /// Base of the list reports: a page header with the title and the header lines (report
    /// variables), and per data source a header band with the column captions and a data band
    /// with one text per column. Variables are public fields of the subclass, set by name through
    /// the report indexer (DocumentoRelatorio.Variaveis).
    /// </summary>
    public abstract class RelatorioListagem : Stimulsoft.Report.StiReport
    {
        public StiPage Page1;
        public StiPageHeaderBand PageHeaderBand1;
        private static readonly Font FonteTitulo = new Font("Arial", 12f, FontStyle.Bold);
        private static readonly Font FonteCabecalho = new Font("Arial", 8f, FontStyle.Bold);
        private int bandas;

        protected RelatorioListagem(string nome, string titulo)
        {
            this.ReportName = nome;
            this.ReportAlias = titulo;
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.Page1 = new StiPage { Name = "Page1", PageWidth = 29.7, PageHeight = 21, Margins = new StiMargins(1, 1, 1, 1), Report = this };
            this.Page1.Page = this.Page1;
            this.Pages.Add(this.Page1);
            this.PageHeaderBand1 = new StiPageHeaderBand { Name = "PageHeaderBand1", ClientRectangle = new RectangleD(0, 0, Largura, 0.8), Page = Page1, Parent = Page1 };
            this.PageHeaderBand1.Components.Add(Texto(this.PageHeaderBand1, "Titulo", 0, 0, Largura, 0.8, FonteTitulo, c => titulo));
            this.Page1.Components.Add(this.PageHeaderBand1);
        }

        protected double Largura { get { return Page1 == null ? 27.7 : Page1.PageWidth - Page1.Margins.Left - Page1.Margins.Right; } }

        /// <summary>Adds a header line "Rótulo: valor" (or the value alone when rótulo is null) that reads the named variable (public field) of the report.</summary>
        protected void LinhaCabecalho(string rotulo, string variavel)
        {
            double top = PageHeaderBand1.ClientRectangle.Height;
            var linha = Texto(PageHeaderBand1, "Text" + variavel, 0, top, Largura, 0.5, null,
                c => (rotulo == null ? "" : rotulo + ": ") + ToString(c, this[variavel], true));
            linha.CanGrow = true;
            PageHeaderBand1.Components.Add(linha);
            PageHeaderBand1.ClientRectangle = new RectangleD(0, 0, Largura, top + 0.5);
        }

        /// <summary>A data source whose rows come from the DataTable registered under the given name.</summary>
        protected StiDataTableSource Tabela(string nome)
        {
            var fonte = new StiDataTableSource(nome, nome, nome);
            Dictionary.DataSources.Add(fonte);
            return fonte;
        }

        /// <summary>A data source whose rows come from the business object registered under the given name.</summary>
        protected StiBusinessObject Objeto(string nome)
        {
            var fonte = new StiBusinessObject(nome, nome, nome, Guid.NewGuid().ToString("N"));
            Dictionary.BusinessObjects.Add(fonte);
            return fonte;
        }

        /// <summary>
        /// Adds a caption line, a header band with the captions and a data band with one text per
        /// column; each column is written "Coluna|Título" and shares the page width evenly.
        /// </summary>
        protected StiDataBand Listagem(StiDataSource fonte, string legenda, params string[] colunas)
        {
            bandas++;
            double largura = Largura / colunas.Length;
            var header = new StiHeaderBand { Name = "Header" + fonte.Name, ClientRectangle = new RectangleD(0, 0, Largura, legenda == null ? 0.5 : 1.1), Page = Page1, Parent = Page1 };
            var data = new StiDataBand { Name = "Data" + fonte.Name, ClientRectangle = new RectangleD(0, 0, Largura, 0.5), Page = Page1, Parent = Page1 };
            if (fonte is StiBusinessObject) data.BusinessObjectGuid = ((StiBusinessObject)fonte).Guid;
            else data.DataSourceName = fonte.Name;
            double top = 0;
            if (legenda != null)
            {
                header.Components.Add(Texto(header, "Legenda" + bandas, 0, 0.1, Largura, 0.5, FonteCabecalho, c => legenda));
                top = 0.6;
            }
            for (int i = 0; i < colunas.Length; i++)
            {
                string[] partes = colunas[i].Split('|');
                string coluna = partes[0], titulo = partes.Length > 1 ? partes[1] : partes[0];
                var captionText = Texto(header, header.Name + "_" + coluna, i * largura, top, largura, 0.5, FonteCabecalho, c => titulo);
                captionText.Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1, StiPenStyle.Solid, false, 4, null);
                header.Components.Add(captionText);
                var valor = Texto(data, data.Name + "_" + coluna, i * largura, 0, largura, 0.5, null, c => Formatar(fonte[coluna]));
                valor.CanGrow = true;
                data.Components.Add(valor);
            }
            Page1.Components.Add(header);
            Page1.Components.Add(data);
            return data;
        }

        private string Formatar(object valor)
        {
            if (valor is DateTime) return ((DateTime)valor).ToString("dd/MM/yyyy");
            if (valor is decimal || valor is double || valor is float) return Convert.ToDecimal(valor).ToString("N2");
            return ToString(null, valor, true);
        }

        private StiText Texto(StiContainer pai, string nome, double x, double y, double w, double h, Font fonte, StiGetValue valor)
        {
            var text = new StiText { Name = nome, ClientRectangle = new RectangleD(x, y, w, h), Page = Page1, Parent = pai };
            if (fonte != null) text.Font = fonte;
            text.GetValue += (sender, e) => e.Value = valor(text);
            return text;
        }
    }
}
