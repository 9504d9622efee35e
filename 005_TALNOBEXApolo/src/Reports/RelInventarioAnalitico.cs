/*
 * Builds a Stimulsoft inventory report entirely in code. The constructor calls
 * InitializeComponent, which registers six data sources, one style and printer settings, then lays
 * out one A4 page band by band through the Banda, Item and Texto helpers. Each text box shows
 * whatever its __GetValue handler returns at render time: a fixed label, one of the public
 * parameter fields, or a column of the current row of the bound data source. The caller must fill
 * the public fields before rendering, because the handlers read them only then. The page counter
 * is built in two steps: a placeholder is kept while rendering, and the EndRender handler then
 * sets the final text.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    
    public partial class RelInventarioAnalitico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Parameters set by the caller and shown in the header; the handlers print these strings
        /// as given, so DataInicio and DataFim get no date formatting here.
        /// </summary>
        public string Lotacao;
        public string DataInicio;
        public string DataFim;
        public string Mutirao;
        public string Comarca;
        /// <summary>
        /// The three totals are printed in the summary band exactly as assigned. Nothing in this
        /// class counts rows to produce them.
        /// </summary>
        public int TotalPendente;
        public int TotalInconsistente;
        public int TotalLancado;
        public string Portaria;
        /// <summary>
        /// Every component below is created and placed in InitializeComponent. Each StiText that
        /// shows something gets its value from the matching __GetValue method further down.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiContainer Container2;
        public Stimulsoft.Report.Components.StiImage Image1;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiContainer Container1;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderInventarioPendente;
        public Stimulsoft.Report.Components.StiText HeaderInventarioPendente_Protocolo;
        public Stimulsoft.Report.Components.StiText HeaderInventarioPendente_Tipo_processo;
        public Stimulsoft.Report.Components.StiText HeaderInventarioPendente_Data_andamento;
        public Stimulsoft.Report.Components.StiText HeaderInventarioPendente_Tipo_andamento;
        public Stimulsoft.Report.Components.StiText Text14;
        /// <summary>
        /// Repeats once per row of InventarioPendente, because InitializeComponent binds it by the
        /// DataSourceName string. Renaming the data source without renaming that string leaves the
        /// band unbound.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataInventarioPendente;
        public Stimulsoft.Report.Components.StiText DataInventarioPendente_Protocolo;
        public Stimulsoft.Report.Components.StiText DataInventarioPendente_Tipo_processo;
        public Stimulsoft.Report.Components.StiText DataInventarioPendente_Data_andamento;
        public Stimulsoft.Report.Components.StiText DataInventarioPendente_Tipo_andamento;
        /// <summary>
        /// These footer cells are created with a null handler, so they render with no text.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterInventarioPendente;
        public Stimulsoft.Report.Components.StiText FooterInventarioPendente_Protocolo;
        public Stimulsoft.Report.Components.StiText FooterInventarioPendente_Tipo_processo;
        public Stimulsoft.Report.Components.StiText FooterInventarioPendente_Data_andamento;
        public Stimulsoft.Report.Components.StiText FooterInventarioPendente_Tipo_andamento;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderInventarioInconsistente;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Groups the InventarioInconsistente rows by DescricaoStatus (see
        /// GroupHeaderBand1__GetValue). It also repeats the column titles under each status
        /// caption.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText HeaderInventarioInconsistente_Tipo_processo;
        public Stimulsoft.Report.Components.StiText HeaderInventarioInconsistente_Tipo_andamento;
        public Stimulsoft.Report.Components.StiText HeaderInventarioInconsistente_Prot1;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiDataBand DataInventarioInconsistente;
        public Stimulsoft.Report.Components.StiText DataInventarioInconsistente_Tipo_processo;
        public Stimulsoft.Report.Components.StiText DataInventarioInconsistente_Tipo_andamento;
        public Stimulsoft.Report.Components.StiText DataInventarioInconsistente_Prot1;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiFooterBand FooterInventarioInconsistente;
        public Stimulsoft.Report.Components.StiText FooterInventarioInconsistente_Tipo_processo;
        public Stimulsoft.Report.Components.StiText FooterInventarioInconsistente_Data_andamento;
        public Stimulsoft.Report.Components.StiText FooterInventarioInconsistente_Tipo_andamento;
        public Stimulsoft.Report.Components.StiText FooterInventarioInconsistente_Prot1;
        /// <summary>
        /// Lists the rows of InventarioLancamentoObrigatorio1 in two columns: Descricao from 0 to 9
        /// cm and Quantidade from 9 to 12 cm. No header band is placed before it.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataInventarioLancamentoObrigatorio1;
        public Stimulsoft.Report.Components.StiText DataInventarioLancamentoObrigatorio1_Descricao__Lotacao_;
        public Stimulsoft.Report.Components.StiText DataInventarioLancamentoObrigatorio1_Quantidade__Tipo_processo_;
        /// <summary>
        /// Printed once, after all data bands, with the three totals and the note explaining the
        /// 'Incorreto' status.
        /// </summary>
        public Stimulsoft.Report.Components.StiReportSummaryBand ReportSummaryBand1;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings RelInventarioAnalitico_PrinterSettings;
        public Stimulsoft.Report.StiStyle StyleStyle1;
        /// <summary>
        /// Data sources are linked to bands only through the DataSourceName strings set in
        /// InitializeComponent. The band handlers read the current row through these fields.
        /// </summary>
        public RelInventarioAnalitico.InventarioInconsistenteDataSource InventarioInconsistente;
        public RelInventarioAnalitico.InventarioPendenteDataSource InventarioPendente;
        public RelInventarioAnalitico.InventarioPorDestinatarioDataSource InventarioPorDestinatario;
        public RelInventarioAnalitico.InventarioLancamentoObrigatorioDataSource InventarioLancamentoObrigatorio;
        public RelInventarioAnalitico.InventarioPorDestinatarioAgrupadoDataSource InventarioPorDestinatarioAgrupado;
        public RelInventarioAnalitico.InventarioLancamentoObrigatorio1DataSource InventarioLancamentoObrigatorio1;
        
        #region Designer generated code
    	/// <summary>
    	/// The whole layout is built here in code, so the report can be used as soon as it is
    	/// constructed.
    	/// </summary>
    	public RelInventarioAnalitico()
    	{
    		InitializeComponent();
    	}
        #endregion

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RELATÓRIO INVENTÁRIO ANALÍTICO GERAL";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Today goes through Text36's TextFormat. InitializeComponent sets that format to
            // dd/MM/yyyy after Texto creates the box, so a date prints as, for example,
            // 05/03/2024.
            e.Value = this.Text36.TextFormat.Format(this.CheckExcelValue(sender, this.Today));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is formatted by the HH:mm time format assigned to Text37 in
            // InitializeComponent.
            e.Value = this.Text37.TextFormat.Format(this.CheckExcelValue(sender, this.Time));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora:";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "INSTITUIÇÃO EXEMPLO";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comarca:";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The report's ToString helper turns the caller-set Comarca into the displayed text.
            // Lotacao, Portaria, DataInicio and DataFim below are shown the same way.
            e.Value = this.ToString(sender, this.Comarca, true);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Lotação:";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Lotacao, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Processos pendentes de inventário, tanto os internos (com destino para a Lotação) quanto os externos.";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Portaria: ";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Portaria, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data início:";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.DataInicio, true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data fim:";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.DataFim, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            // StoreToPrinted keeps the value with the rendered component, so the text can still be
            // replaced after rendering ends.
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Builds the final footer text once TotalPageCount is known. For example, page 2 of 5
        /// becomes "Página: 2 de 5".
        /// </summary>
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)        {
            return "Página: " + ((string)(this.ToString(sender, this.PageNumber, true))) + " de " + ((string)(this.ToString(sender, this.TotalPageCount, true)));
        }
        
        public void HeaderInventarioPendente_Protocolo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Protocolo";
        }

        public void HeaderInventarioPendente_Tipo_processo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo de processo";
        }

        public void HeaderInventarioPendente_Data_andamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data andamento";
        }

        public void HeaderInventarioPendente_Tipo_andamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo de andamento";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)        {
            e.Value = "Processos pendentes";
        }
        public void DataInventarioPendente_Protocolo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the Protocolo column of the InventarioPendente row that DataInventarioPendente
            // is printing at that moment.
            e.Value = this.ToString(sender, this.InventarioPendente.Protocolo, true);
        }

        public void DataInventarioPendente_Tipo_processo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.InventarioPendente.Tipo_processo, true);
        }

        public void DataInventarioPendente_Data_andamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)        {
            // Data_andamento is formatted with the dd/MM/yyyy format that InitializeComponent sets
            // on this text box. Without that assignment the date would use the box's default
            // format.
            e.Value = this.DataInventarioPendente_Data_andamento.TextFormat.Format(this.CheckExcelValue(sender, this.InventarioPendente.Data_andamento));
        }
        public void DataInventarioPendente_Tipo_andamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.InventarioPendente.Tipo_andamento, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Processos Incorretos";
        }

        /// <summary>
        /// Supplies the group condition: the value of DescricaoStatus for the current inconsistent
        /// row decides which status group the row falls under.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.InventarioInconsistente.DescricaoStatus;
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the group's status in the caption next to the "Status:" label.
            e.Value = this.ToString(sender, this.InventarioInconsistente.DescricaoStatus, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Status:";
        }

        public void HeaderInventarioInconsistente_Tipo_processo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo de processo";
        }

        public void HeaderInventarioInconsistente_Tipo_andamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo de andamento";
        }

        public void HeaderInventarioInconsistente_Prot1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Protocolo";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Status";
        }

        public void DataInventarioInconsistente_Tipo_processo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.InventarioInconsistente.Tipo_processo, true);
        }

        public void DataInventarioInconsistente_Tipo_andamento__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.InventarioInconsistente.Tipo_andamento, true);
        }

        public void DataInventarioInconsistente_Prot1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prot1 sits in the first column (0 to 3 cm), under the "Protocolo" title placed in
            // the group header.
            e.Value = this.ToString(sender, this.InventarioInconsistente.Prot1, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the same DescricaoStatus as the group caption again, this time in the last
            // column of each row.
            e.Value = this.ToString(sender, this.InventarioInconsistente.DescricaoStatus, true);
        }

        public void DataInventarioLancamentoObrigatorio1_Descricao__Lotacao___GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.InventarioLancamentoObrigatorio1.Descricao, true);
        }

        public void DataInventarioLancamentoObrigatorio1_Quantidade__Tipo_processo___GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantidade is converted by ToString, so a numeric count such as 12 prints as "12".
            e.Value = this.ToString(sender, this.InventarioLancamentoObrigatorio1.Quantidade, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TotalInconsistente, TotalLancado and TotalPendente each sit in the summary's value
            // column at x = 4 cm, next to their bold labels.
            e.Value = this.ToString(sender, this.TotalInconsistente, true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Incorreto";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.TotalLancado, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TotalLancado";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pendente na Lotação";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.TotalPendente, true);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The \r\n breaks split the note into three lines. InitializeComponent places it at y
            // = 1.5 cm in a box 1.1 cm high, across the full 18.4 cm width.
            e.Value = "Status 'Incorreto' pode ser 2 tipos:\r\n- Inconsistente: Processo está encerrado;\r\n- Arquivamento: Processo está com andamento de Arquivamento provisório.";
        }

        public void RelInventarioAnaliticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after rendering completes, when TotalPageCount is final. It gives Text10 the
            // delegate Text10_GetValue_End, which produces the text that replaces the placeholder.
            this.Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
        }

        /// <summary>
        /// Monta a página A4: cabeçalho (instituição, data e hora, título, comarca, lotação, portaria e período),
        /// os processos pendentes, os incorretos agrupados por status, os lançamentos obrigatórios por tipo e o
        /// resumo com os totais; rodapé com "Página: N de T".
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "RelInventarioAnalitico";
            this.ReportAlias = "RelInventarioAnalitico";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.InventarioInconsistente = new InventarioInconsistenteDataSource();
            this.InventarioPendente = new InventarioPendenteDataSource();
            this.InventarioPorDestinatario = new InventarioPorDestinatarioDataSource();
            this.InventarioLancamentoObrigatorio = new InventarioLancamentoObrigatorioDataSource();
            this.InventarioPorDestinatarioAgrupado = new InventarioPorDestinatarioAgrupadoDataSource();
            this.InventarioLancamentoObrigatorio1 = new InventarioLancamentoObrigatorio1DataSource();
            this.DataSources.Add(this.InventarioInconsistente);
            this.DataSources.Add(this.InventarioPendente);
            this.DataSources.Add(this.InventarioPorDestinatario);
            this.DataSources.Add(this.InventarioLancamentoObrigatorio);
            this.DataSources.Add(this.InventarioPorDestinatarioAgrupado);
            this.DataSources.Add(this.InventarioLancamentoObrigatorio1);
            this.StyleStyle1 = new StiStyle { Name = "Style1" };
            this.Styles.Add(this.StyleStyle1);
            this.RelInventarioAnalitico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.RelInventarioAnalitico_PrinterSettings;

            this.Page1 = new StiPage { Name = "Page1", PageWidth = 21, PageHeight = 29.7, Report = this };
            this.Page1.Page = this.Page1;
            this.Page1_Watermark = new StiWatermark();
            this.Page1.Watermark = this.Page1_Watermark;
            this.Pages.Add(this.Page1);
            var negrito = new Font("Arial", 8f, FontStyle.Bold);

            this.PageHeaderBand1 = Banda(new StiPageHeaderBand(), "PageHeaderBand1", 4.6);
            this.Container2 = Item(this.PageHeaderBand1, new StiContainer(), "Container2", 0, 0, 18.4, 2.4);
            this.Container2.Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black), false);
            this.Image1 = Item(this.Container2, new StiImage(), "Image1", 0.4, 0.2, 1.6, 2);
            this.Text31 = Texto(this.Container2, "Text31", 2.4, 0.4, 12.4, 0.6, this.Text31__GetValue, negrito);
            this.Text32 = Texto(this.Container2, "Text32", 15.6, 0.4, 0.8, 0.6, this.Text32__GetValue);
            this.Text36 = Texto(this.Container2, "Text36", 16.4, 0.4, 1.8, 0.6, this.Text36__GetValue);
            this.Text36.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.Text35 = Texto(this.Container2, "Text35", 15.6, 1.4, 0.8, 0.6, this.Text35__GetValue);
            this.Text37 = Texto(this.Container2, "Text37", 16.4, 1.4, 1.8, 0.6, this.Text37__GetValue);
            this.Text37.TextFormat = new StiTimeFormatService("HH:mm");
            this.Text2 = Texto(this.PageHeaderBand1, "Text2", 0, 2.6, 18.4, 0.6, this.Text2__GetValue, new Font("Arial", 12f, FontStyle.Bold));
            this.Text2.HorAlignment = StiTextHorAlignment.Center;
            this.Container1 = Item(this.PageHeaderBand1, new StiContainer(), "Container1", 0, 3.2, 18.4, 1.4);
            this.Text4 = Texto(this.Container1, "Text4", 0, 0, 1.6, 0.4, this.Text4__GetValue, negrito);
            this.Text5 = Texto(this.Container1, "Text5", 1.6, 0, 7, 0.4, this.Text5__GetValue);
            this.Text6 = Texto(this.Container1, "Text6", 8.8, 0, 1.6, 0.4, this.Text6__GetValue, negrito);
            this.Text1 = Texto(this.Container1, "Text1", 10.4, 0, 8, 0.4, this.Text1__GetValue);
            this.Text20 = Texto(this.Container1, "Text20", 0, 0.4, 1.6, 0.4, this.Text20__GetValue, negrito);
            this.Text21 = Texto(this.Container1, "Text21", 1.6, 0.4, 7, 0.4, this.Text21__GetValue);
            this.Text23 = Texto(this.Container1, "Text23", 8.8, 0.4, 2, 0.4, this.Text23__GetValue, negrito);
            this.Text24 = Texto(this.Container1, "Text24", 10.8, 0.4, 2.4, 0.4, this.Text24__GetValue);
            this.Text25 = Texto(this.Container1, "Text25", 13.4, 0.4, 1.6, 0.4, this.Text25__GetValue, negrito);
            this.Text26 = Texto(this.Container1, "Text26", 15, 0.4, 3.4, 0.4, this.Text26__GetValue);
            this.Text15 = Texto(this.Container1, "Text15", 0, 0.8, 18.4, 0.6, this.Text15__GetValue);

            this.PageFooterBand1 = Banda(new StiPageFooterBand(), "PageFooterBand1", 0.8);
            this.Text10 = Texto(this.PageFooterBand1, "Text10", 10.8, 0.1, 5.4, 0.4, this.Text10__GetValue);
            this.Text10.HorAlignment = StiTextHorAlignment.Right;
            this.EndRender += new System.EventHandler(this.RelInventarioAnaliticoWordsToEnd__EndRender);

            this.HeaderInventarioPendente = Banda(new StiHeaderBand(), "HeaderInventarioPendente", 1.2);
            this.Text14 = Texto(this.HeaderInventarioPendente, "Text14", 0, 0.2, 18.4, 0.6, this.Text14__GetValue, new Font("Arial", 10f, FontStyle.Bold));
            this.HeaderInventarioPendente_Protocolo = Texto(this.HeaderInventarioPendente, "HeaderInventarioPendente_Protocolo", 0, 0.8, 3, 0.4, this.HeaderInventarioPendente_Protocolo__GetValue, negrito);
            this.HeaderInventarioPendente_Tipo_processo = Texto(this.HeaderInventarioPendente, "HeaderInventarioPendente_Tipo_processo", 3, 0.8, 6, 0.4, this.HeaderInventarioPendente_Tipo_processo__GetValue, negrito);
            this.HeaderInventarioPendente_Data_andamento = Texto(this.HeaderInventarioPendente, "HeaderInventarioPendente_Data_andamento", 9, 0.8, 3, 0.4, this.HeaderInventarioPendente_Data_andamento__GetValue, negrito);
            this.HeaderInventarioPendente_Tipo_andamento = Texto(this.HeaderInventarioPendente, "HeaderInventarioPendente_Tipo_andamento", 12, 0.8, 6.4, 0.4, this.HeaderInventarioPendente_Tipo_andamento__GetValue, negrito);
            this.DataInventarioPendente = Banda(new StiDataBand { DataSourceName = "InventarioPendente" }, "DataInventarioPendente", 0.4);
            this.DataInventarioPendente_Protocolo = Texto(this.DataInventarioPendente, "DataInventarioPendente_Protocolo", 0, 0, 3, 0.4, this.DataInventarioPendente_Protocolo__GetValue);
            this.DataInventarioPendente_Tipo_processo = Texto(this.DataInventarioPendente, "DataInventarioPendente_Tipo_processo", 3, 0, 6, 0.4, this.DataInventarioPendente_Tipo_processo__GetValue);
            this.DataInventarioPendente_Data_andamento = Texto(this.DataInventarioPendente, "DataInventarioPendente_Data_andamento", 9, 0, 3, 0.4, this.DataInventarioPendente_Data_andamento__GetValue);
            this.DataInventarioPendente_Data_andamento.TextFormat = new StiDateFormatService("dd/MM/yyyy", "");
            this.DataInventarioPendente_Tipo_andamento = Texto(this.DataInventarioPendente, "DataInventarioPendente_Tipo_andamento", 12, 0, 6.4, 0.4, this.DataInventarioPendente_Tipo_andamento__GetValue);
            this.FooterInventarioPendente = Banda(new StiFooterBand(), "FooterInventarioPendente", 0.4);
            this.FooterInventarioPendente_Protocolo = Texto(this.FooterInventarioPendente, "FooterInventarioPendente_Protocolo", 0, 0, 3, 0.4, null);
            this.FooterInventarioPendente_Tipo_processo = Texto(this.FooterInventarioPendente, "FooterInventarioPendente_Tipo_processo", 3, 0, 6, 0.4, null);
            this.FooterInventarioPendente_Data_andamento = Texto(this.FooterInventarioPendente, "FooterInventarioPendente_Data_andamento", 9, 0, 3, 0.4, null);
            this.FooterInventarioPendente_Tipo_andamento = Texto(this.FooterInventarioPendente, "FooterInventarioPendente_Tipo_andamento", 12, 0, 6.4, 0.4, null);

            this.HeaderInventarioInconsistente = Banda(new StiHeaderBand(), "HeaderInventarioInconsistente", 0.8);
            this.Text9 = Texto(this.HeaderInventarioInconsistente, "Text9", 0, 0.2, 18.4, 0.6, this.Text9__GetValue, new Font("Arial", 10f, FontStyle.Bold));
            this.GroupHeaderBand1 = Banda(new StiGroupHeaderBand(), "GroupHeaderBand1", 1.1);
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text17 = Texto(this.GroupHeaderBand1, "Text17", 0, 0, 1.6, 0.4, this.Text17__GetValue, negrito);
            this.Text16 = Texto(this.GroupHeaderBand1, "Text16", 1.6, 0, 8, 0.4, this.Text16__GetValue);
            this.HeaderInventarioInconsistente_Prot1 = Texto(this.GroupHeaderBand1, "HeaderInventarioInconsistente_Prot1", 0, 0.6, 3, 0.4, this.HeaderInventarioInconsistente_Prot1__GetValue, negrito);
            this.HeaderInventarioInconsistente_Tipo_processo = Texto(this.GroupHeaderBand1, "HeaderInventarioInconsistente_Tipo_processo", 3, 0.6, 6, 0.4, this.HeaderInventarioInconsistente_Tipo_processo__GetValue, negrito);
            this.HeaderInventarioInconsistente_Tipo_andamento = Texto(this.GroupHeaderBand1, "HeaderInventarioInconsistente_Tipo_andamento", 9, 0.6, 6, 0.4, this.HeaderInventarioInconsistente_Tipo_andamento__GetValue, negrito);
            this.Text18 = Texto(this.GroupHeaderBand1, "Text18", 15, 0.6, 3.4, 0.4, this.Text18__GetValue, negrito);
            this.HorizontalLinePrimitive1 = Item(this.GroupHeaderBand1, new StiHorizontalLinePrimitive(), "HorizontalLinePrimitive1", 0, 1.05, 18.4, 0.0254);
            this.DataInventarioInconsistente = Banda(new StiDataBand { DataSourceName = "InventarioInconsistente" }, "DataInventarioInconsistente", 0.4);
            this.DataInventarioInconsistente_Prot1 = Texto(this.DataInventarioInconsistente, "DataInventarioInconsistente_Prot1", 0, 0, 3, 0.4, this.DataInventarioInconsistente_Prot1__GetValue);
            this.DataInventarioInconsistente_Tipo_processo = Texto(this.DataInventarioInconsistente, "DataInventarioInconsistente_Tipo_processo", 3, 0, 6, 0.4, this.DataInventarioInconsistente_Tipo_processo__GetValue);
            this.DataInventarioInconsistente_Tipo_andamento = Texto(this.DataInventarioInconsistente, "DataInventarioInconsistente_Tipo_andamento", 9, 0, 6, 0.4, this.DataInventarioInconsistente_Tipo_andamento__GetValue);
            this.Text19 = Texto(this.DataInventarioInconsistente, "Text19", 15, 0, 3.4, 0.4, this.Text19__GetValue);
            this.FooterInventarioInconsistente = Banda(new StiFooterBand(), "FooterInventarioInconsistente", 0.4);
            this.FooterInventarioInconsistente_Prot1 = Texto(this.FooterInventarioInconsistente, "FooterInventarioInconsistente_Prot1", 0, 0, 3, 0.4, null);
            this.FooterInventarioInconsistente_Tipo_processo = Texto(this.FooterInventarioInconsistente, "FooterInventarioInconsistente_Tipo_processo", 3, 0, 6, 0.4, null);
            this.FooterInventarioInconsistente_Data_andamento = Texto(this.FooterInventarioInconsistente, "FooterInventarioInconsistente_Data_andamento", 9, 0, 3, 0.4, null);
            this.FooterInventarioInconsistente_Tipo_andamento = Texto(this.FooterInventarioInconsistente, "FooterInventarioInconsistente_Tipo_andamento", 12, 0, 6.4, 0.4, null);

            this.DataInventarioLancamentoObrigatorio1 = Banda(new StiDataBand { DataSourceName = "InventarioLancamentoObrigatorio1" }, "DataInventarioLancamentoObrigatorio1", 0.4);
            this.DataInventarioLancamentoObrigatorio1_Descricao__Lotacao_ = Texto(this.DataInventarioLancamentoObrigatorio1, "DataInventarioLancamentoObrigatorio1_Descricao__Lotacao_", 0, 0, 9, 0.4, this.DataInventarioLancamentoObrigatorio1_Descricao__Lotacao___GetValue);
            this.DataInventarioLancamentoObrigatorio1_Quantidade__Tipo_processo_ = Texto(this.DataInventarioLancamentoObrigatorio1, "DataInventarioLancamentoObrigatorio1_Quantidade__Tipo_processo_", 9, 0, 3, 0.4, this.DataInventarioLancamentoObrigatorio1_Quantidade__Tipo_processo___GetValue);

            this.ReportSummaryBand1 = Banda(new StiReportSummaryBand(), "ReportSummaryBand1", 2.6);
            this.Text13 = Texto(this.ReportSummaryBand1, "Text13", 0, 0.2, 3.8, 0.4, this.Text13__GetValue, negrito);
            this.Text3 = Texto(this.ReportSummaryBand1, "Text3", 4, 0.2, 7, 0.4, this.Text3__GetValue);
            this.Text12 = Texto(this.ReportSummaryBand1, "Text12", 0, 0.6, 3.8, 0.4, this.Text12__GetValue, negrito);
            this.Text11 = Texto(this.ReportSummaryBand1, "Text11", 4, 0.6, 7, 0.4, this.Text11__GetValue);
            this.Text8 = Texto(this.ReportSummaryBand1, "Text8", 0, 1, 3.8, 0.4, this.Text8__GetValue, negrito);
            this.Text7 = Texto(this.ReportSummaryBand1, "Text7", 4, 1, 7, 0.4, this.Text7__GetValue);
            this.Text22 = Texto(this.ReportSummaryBand1, "Text22", 0, 1.5, 18.4, 1.1, this.Text22__GetValue);
        }

        /// <summary>Banda de 18,5 cm de largura, na ordem em que entra na página.</summary>
        private T Banda<T>(T banda, string nome, double altura) where T : StiBand
        {
            // The name must match any string reference to it, such as the DataSourceName-bound
            // bands, and must be unique within the report.
            banda.Name = nome;
            // Only the height differs between bands. Position and width are fixed at 0, 0 and 18.5
            // cm, in the centimetres set by ReportUnit.
            banda.ClientRectangle = new RectangleD(0, 0, 18.5, altura);
            banda.Page = this.Page1;
            banda.Parent = this.Page1;
            // Components are appended in call order, and that order is the page layout. It is also
            // how each header and footer band attaches to the data band next to it. Moving a Banda
            // call in InitializeComponent therefore changes the report's structure.
            this.Page1.Components.Add(banda);
            return banda;
        }

        /// <summary>
        /// Places a component inside its parent container. x and y are in centimetres from the
        /// parent's top-left corner, not from the page's.
        /// </summary>
        private T Item<T>(StiContainer pai, T item, string nome, double x, double y, double largura, double altura) where T : StiComponent
        {
            item.Name = nome;
            item.ClientRectangle = new RectangleD(x, y, largura, altura);
            // Page is always Page1, even for items nested inside a container or band.
            item.Page = this.Page1;
            // Setting Parent and adding the item to pai.Components together keeps the parent link
            // and the parent's child list in agreement.
            item.Parent = pai;
            pai.Components.Add(item);
            return item;
        }

        /// <summary>
        /// Creates a text box inside a parent container and optionally attaches a value handler and
        /// a font.
        /// </summary>
        private StiText Texto(StiContainer pai, string nome, double x, double y, double largura, double altura, StiGetValueEventHandler valor, Font fonte = null)
        {
            var texto = Item(pai, new StiText(), nome, x, y, largura, altura);
            // With a null handler, as the footer cells use, the box has no value source and stays
            // blank.
            if (valor != null)
                texto.GetValue += valor;
            // A null font leaves the StiText default. Labels pass a bold Arial 8 font instead.
            if (fonte != null)
                texto.Font = fonte;
            return texto;
        }
    }
}
