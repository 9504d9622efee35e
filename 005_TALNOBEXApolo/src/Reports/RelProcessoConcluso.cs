/*
 * Builds a one-page Stimulsoft report that lists rows of the ProcessoConcluso business object,
 * grouped by Tipo_conclusao, with a count per group and a grand total. InitializeComponent creates
 * every band and text, links them into a tree under Page1, and wires the event handlers. During
 * rendering, the engine exposes the current row through ProcessoConcluso, and the GetValue
 * handlers read its typed properties. Counts build up through the Rendering handlers. The texts
 * that show them hold only a placeholder until an EndRender handler swaps in an _End method that
 * formats the finished total.
 */
namespace Reports
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    
    
    /// <summary>
    /// The report class is also its own script: each named component field is assigned once in
    /// InitializeComponent, and each handler below is bound to one of those components there.
    /// </summary>
    public class RelProcessoConcluso : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Registered as a dictionary variable of the same name and set to an empty string in
        /// InitializeComponent; Text7 prints it centred in the page header.
        /// </summary>
        public string lotacao;
        
        public string DataInicial;
        
        public string DataFinal;
        
        public string Mutirao;
        
        /// <summary>
        /// Printed by Texto5 in Header2, beside the fixed label "Filtro".
        /// </summary>
        public string Filtro;
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand2;
        
        public Stimulsoft.Report.Components.StiImage Image1;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Components.StiContainer Container1;
        
        public Stimulsoft.Report.Components.StiContainer Container2;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiHeaderBand Header2;
        
        public Stimulsoft.Report.Components.StiText Texto5;
        
        public Stimulsoft.Report.Components.StiText Texto6;
        
        public Stimulsoft.Report.Components.StiText Texto7;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        /// <summary>
        /// Counter for the group header text; it is reset in GroupHeaderBand2__BeginRender,
        /// incremented in GroupHeaderBand2__Rendering and read by Text2_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text2_Count;
        
        public Stimulsoft.Report.Components.StiText Texto8;
        
        public Stimulsoft.Report.Components.StiText Texto9;
        
        public Stimulsoft.Report.Components.StiDataBand Data2;
        
        public Stimulsoft.Report.Components.StiText DataProcessoJulgamento_Protocolo;
        
        public Stimulsoft.Report.Components.StiText DataProcessoJulgamento_NumeroUnico;
        
        public Stimulsoft.Report.Components.StiText DataProcessoJulgamento_desc_classe;
        
        public Stimulsoft.Report.Components.StiText DataProcessoJulgamento_Data_protocolo;
        
        public Stimulsoft.Report.Components.StiText Texto10;
        
        public Stimulsoft.Report.Components.StiText Texto11;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Texto1;
        
        /// <summary>
        /// Counter shown in the group footer; it follows the same reset, increment and read cycle
        /// as Text2_Count.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Texto1_Count;
        
        public Stimulsoft.Report.Components.StiText Texto2;
        
        public Stimulsoft.Report.Components.StiReportSummaryBand ResumoRelatório1;
        
        public Stimulsoft.Report.Components.StiText Texto12;
        
        /// <summary>
        /// Counter for the report summary; it is reset when Data2 begins, incremented once per
        /// Data2 render and read by Texto12_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Texto12_Count;
        
        public Stimulsoft.Report.Components.StiText Texto13;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Print.StiPrinterSettings RelProcessoConcluso_PrinterSettings;
        
        public Stimulsoft.Report.StiStyle StyleStyle1;
        
        /// <summary>
        /// Holds the current row while bands render; it is created first in InitializeComponent
        /// because later steps add columns to it and register it in the dictionary.
        /// </summary>
        public RelProcessoConcluso.ProcessoConclusoBusinessObject ProcessoConcluso;
        
        public RelProcessoConcluso()
        {
            this.InitializeComponent();
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only a placeholder is stored, because the total page count is not known until the
            // report ends; RelProcessoConclusoWordsToEnd__EndRender later replaces the text with
            // Text10_GetValue_End.
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs after rendering, so TotalPageCount is final; for example, page 2 of 5 yields
            // "Página: 2 de 5".
            return ("Página: " + this.ToString(sender, this.PageNumber, true) + " de " + this.ToString(sender, this.TotalPageCount, true));
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the report's Today value with the date format "d" that InitializeComponent
            // gives Text36.
            e.Value = this.Text36.TextFormat.Format(this.CheckExcelValue(sender, this.Today));
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses Text37's time format "T", so the header shows the time at render.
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
            e.Value = "TRIBUNAL EXEMPLAR";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.lotacao, true);
        }
        
        public void Texto5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Filtro, true);
        }
        
        public void Texto6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Filtro";
        }
        
        public void Texto7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RELATÓRIO DE  PROCESSOS CONCLUSOS";
        }
        
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The value returned here is the grouping key: consecutive rows with equal
            // Tipo_conclusao share one group, and SortDirection orders the groups descending.
            e.Value = this.ProcessoConcluso.Tipo_conclusao;
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Protocolo";
        }
        
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Numero Único";
        }
        
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Escaninho Atual";
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo de Processo";
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder text is stored for the printed page and replaced at group end by
            // Text2_GetValue_End, once the count is complete.
            e.Value = "#%#{ProcessoConcluso.Cod_tipo_andamento.ToString()} - {ProcessoConcluso.Tipo_conclusao} -> Total: {Count(G" +
                "roupHeaderBand2)}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The counter's value is converted to long before formatting; with code 12, type "X"
            // and a count of 4 this yields "12 - X -> Total: 4".
            return (this.ToString(sender, this.ProcessoConcluso.Cod_tipo_andamento.ToString(), true) + " - " + this.ToString(sender, this.ProcessoConcluso.Tipo_conclusao, true) + " -> Total: " + this.ToString(sender, ((long)(StiReport.ChangeType(this.Text2_Count.GetValue(), typeof(long), true))), true));
        }
        
        public void Texto8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sub";
        }
        
        public void Texto9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data Conc.";
        }
        
        public void DataProcessoJulgamento_Protocolo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.ProcessoConcluso.Protocolo, true);
        }
        
        public void DataProcessoJulgamento_NumeroUnico__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.ProcessoConcluso.NumeroUnico, true);
        }
        
        public void DataProcessoJulgamento_desc_classe__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.ProcessoConcluso.desc_classe, true);
        }
        
        public void DataProcessoJulgamento_Data_protocolo__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The column shown here is Escaninho, under the "Escaninho Atual" caption, even though
            // the component is named after a protocol date.
            e.Value = this.ToString(sender, this.ProcessoConcluso.Escaninho, true);
        }
        
        public void Texto10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.ProcessoConcluso.Sub_escaninho, true);
        }
        
        public void Texto11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The date is turned into a fixed day/month/four-digit-year string, so the cell
            // ignores the current culture.
            e.Value = this.ToString(sender, this.ProcessoConcluso.DataConclusao.ToString("dd/MM/yyyy"), true);
        }
        
        public void Texto1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Another deferred placeholder, resolved by Texto1_GetValue_End when the group header
            // finishes rendering.
            e.Value = "#%#{Count(GroupHeaderBand2)}";
            e.StoreToPrinted = true;
        }
        
        public string Texto1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Returns only the number, for example "4", placed after the "Quantidade:" label in
            // the group footer.
            return (this.ToString(sender, ((long)(StiReport.ChangeType(this.Texto1_Count.GetValue(), typeof(long), true))), true));
        }
        
        public void Texto2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Quantidade:";
        }
        
        public void Texto12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred until Data2 ends, so the summary shows the count of all data rows rendered.
            e.Value = "#%#{Count(Data2)}";
            e.StoreToPrinted = true;
        }
        
        public string Texto12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return (this.ToString(sender, ((long)(StiReport.ChangeType(this.Texto12_Count.GetValue(), typeof(long), true))), true));
        }
        
        public void Texto13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral de  Processos Conclusos:";
        }
        
        /// <summary>
        /// Each new group restarts both group counters and blanks their texts, so totals from the
        /// previous group do not carry over.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text2_Count.Init();
            this.Text2.TextValue = "";
            this.Texto1_Count.Init();
            this.Texto1.TextValue = "";
        }
        
        /// <summary>
        /// Setting the _End delegate here makes the engine compute the final text from the
        /// now-complete counters.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text2.SetText(new StiGetValue(this.Text2_GetValue_End));
            this.Texto1.SetText(new StiGetValue(this.Texto1_GetValue_End));
        }
        
        /// <summary>
        /// Resets the grand-total counter when Data2 begins rendering.
        /// </summary>
        public void Data2__BeginRender(object sender, System.EventArgs e)
        {
            this.Texto12_Count.Init();
            this.Texto12.TextValue = "";
        }
        
        public void Data2__EndRender(object sender, System.EventArgs e)
        {
            this.Texto12.SetText(new StiGetValue(this.Texto12_GetValue_End));
        }
        
        /// <summary>
        /// Both group counters go up by one each time GroupHeaderBand2 renders; the argument passed
        /// to CalcItem is null, so only the number of calls matters.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text2_Count.CalcItem(null);
            this.Texto1_Count.CalcItem(null);
        }
        
        /// <summary>
        /// Adds one to the grand total for each rendered data row; for example, three rows give
        /// Texto12 the text "3".
        /// </summary>
        public void Data2__Rendering(object sender, System.EventArgs e)
        {
            this.Texto12_Count.CalcItem(null);
        }
        
        /// <summary>
        /// Bound to the report's own EndRender, the last point where page totals are available, so
        /// that Text10 can be resolved.
        /// </summary>
        public void RelProcessoConclusoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text10.SetText(new StiGetValue(this.Text10_GetValue_End));
        }
        
        /// <summary>
        /// Builds the whole layout in a set order: variables and counters, then components with
        /// their geometry, then Page and Parent links, then event wiring and AggregateFunctions,
        /// then the component lists for each container, and finally the business object's columns.
        /// A component must exist before it is linked or added to a list.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcessoConcluso = new RelProcessoConcluso.ProcessoConclusoBusinessObject();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "lotacao", "lotacao", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataInicial", "DataInicial", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataFinal", "DataFinal", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Mutirao", "Mutirao", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Filtro", "Filtro", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.Texto12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Texto1_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text2_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.lotacao = "";
            this.DataInicial = "";
            this.DataFinal = "";
            this.Mutirao = "";
            this.Filtro = "";
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "RelProcessoConcluso";
            this.ReportChanged = new System.DateTime(2016, 4, 28, 18, 36, 20, 171);
            this.ReportCreated = System.DateTime.Parse("2016-02-12T16:01:56.0", null, System.Globalization.DateTimeStyles.RoundtripKind);
            this.ReportFile = "F:\\Develop\\Source\\Repos\\Apolo2011\\TALNOBEX.Apolo\\Documento\\Relatorio\\RelProcessoConclusoAnalit" +
                "ico.mrt";
            this.ReportGuid = "edc7019339b74f408fa5356a1427b74a";
            this.ReportName = "RelProcessoConcluso";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2011.2.1001";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            Page1 = new Stimulsoft.Report.Components.StiPage();
            Page1.Guid = "3f76c4512d774f22b6c3c0a03e72ade8";
            Page1.Name = "Page1";
            Page1.PageHeight = 29.7;
            Page1.PageWidth = 21;
            Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.2, 18.5, 0.8);
            PageFooterBand1.Guid = "7016f972f7854398ad2d725b042de7a6";
            PageFooterBand1.Name = "PageFooterBand1";
            PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text10 = new Stimulsoft.Report.Components.StiText();
            Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8, 0.1, 5.4, 0.4);
            Text10.Guid = "3e45c168a3b14539b2f308f0f2748b56";
            Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text10.Name = "Text10";
            Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text10__GetValue);
            Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text10.Font = new System.Drawing.Font("Arial", 8f);
            Text10.Indicator = null;
            Text10.Interaction = null;
            Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            PageFooterBand1.Interaction = null;
            HeaderBand2 = new Stimulsoft.Report.Components.StiHeaderBand();
            HeaderBand2.PrintIfEmpty = true;
            HeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 18.5, 2.4);
            HeaderBand2.Guid = "9d7f25959d4a4b69b2a9419a73d5f794";
            HeaderBand2.Name = "HeaderBand2";
            HeaderBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            HeaderBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Image1 = new Stimulsoft.Report.Components.StiImage();
            Image1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.2, 1.6, 2);
            Image1.Guid = "df3867041de14571a345fc8b61611677";
            Image1.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==");
            Image1.Name = "Image1";
            Image1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Image1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Image1.Interaction = null;
            Text36 = new Stimulsoft.Report.Components.StiText();
            Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 0.4, 1.8, 0.6);
            Text36.ComponentStyle = "DataHora";
            Text36.Guid = "290c36a5bf11458d866840e88b5d04fe";
            Text36.Name = "Text36";
            Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text36__GetValue);
            Text36.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text36.Font = new System.Drawing.Font("Arial", 9f);
            Text36.Indicator = null;
            Text36.Interaction = null;
            Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text36.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text37 = new Stimulsoft.Report.Components.StiText();
            Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.4, 1.4, 1.8, 0.6);
            Text37.ComponentStyle = "DataHora";
            Text37.Guid = "6e1aed75bb4341ab9794c68500f56944";
            Text37.Name = "Text37";
            Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text37__GetValue);
            Text37.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text37.Font = new System.Drawing.Font("Arial", 9f);
            Text37.Indicator = null;
            Text37.Interaction = null;
            Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("T");
            Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text32 = new Stimulsoft.Report.Components.StiText();
            Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0.4, 0.8, 0.6);
            Text32.ComponentStyle = "DataHoraNegrito";
            Text32.Guid = "ff477c8e59c240a7a9eeb169675a3b62";
            Text32.Name = "Text32";
            Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text32__GetValue);
            Text32.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text32.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            Text32.Indicator = null;
            Text32.Interaction = null;
            Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text32.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text35 = new Stimulsoft.Report.Components.StiText();
            Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 1.4, 0.8, 0.6);
            Text35.ComponentStyle = "DataHoraNegrito";
            Text35.Guid = "f72923f24bed446d8c8d6d65a984bbcf";
            Text35.Name = "Text35";
            Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text35__GetValue);
            Text35.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text35.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            Text35.Indicator = null;
            Text35.Interaction = null;
            Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Container1 = new Stimulsoft.Report.Components.StiContainer();
            Container1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4, 0, 13.2, 2.4);
            Container1.Guid = "01b76e0f0eca43909e7cd8e749d972a7";
            Container1.Name = "Container1";
            Container1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Container1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Container2 = new Stimulsoft.Report.Components.StiContainer();
            Container2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 13.2, 2.4);
            Container2.Guid = "aa717da141b241fa99578798a5a8662c";
            Container2.Name = "Container2";
            Container2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Container2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text31 = new Stimulsoft.Report.Components.StiText();
            Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.4, 12.4, 0.4);
            Text31.Guid = "77d4bf838996425892e85ee3b95864a5";
            Text31.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            Text31.Name = "Text31";
            Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text31__GetValue);
            Text31.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text31.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            Text31.Indicator = null;
            Text31.Interaction = null;
            Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text7 = new Stimulsoft.Report.Components.StiText();
            Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.4, 12.4, 0.4);
            Text7.Guid = "ac3163180dd640b8a07113a305d2b736";
            Text7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            Text7.Name = "Text7";
            Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text7__GetValue);
            Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text7.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Text7.Indicator = null;
            Text7.Interaction = null;
            Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Container2.Interaction = null;
            Container1.Interaction = null;
            HeaderBand2.Interaction = null;
            Header2 = new Stimulsoft.Report.Components.StiHeaderBand();
            Header2.PrintIfEmpty = true;
            Header2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.6, 18.5, 2.4);
            Header2.Guid = "e5d2b3da509d413a8b6ff7a73d63aa9e";
            Header2.Name = "Header2";
            Header2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Header2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto5 = new Stimulsoft.Report.Components.StiText();
            Texto5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 1.2, 17.4, 1);
            Texto5.Name = "Texto5";
            Texto5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto5__GetValue);
            Texto5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto5.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto5.Guid = null;
            Texto5.Indicator = null;
            Texto5.Interaction = null;
            Texto5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto6 = new Stimulsoft.Report.Components.StiText();
            Texto6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 0.8, 0.6);
            Texto6.Name = "Texto6";
            Texto6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto6__GetValue);
            Texto6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto6.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto6.Guid = null;
            Texto6.Indicator = null;
            Texto6.Interaction = null;
            Texto6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto7 = new Stimulsoft.Report.Components.StiText();
            Texto7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 0.2, 12.4, 0.8);
            Texto7.Guid = "74bc7643752c483fabecdb6f498a331f";
            Texto7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            Texto7.Name = "Texto7";
            Texto7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto7__GetValue);
            Texto7.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto7.Font = new System.Drawing.Font("Arial", 14.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto7.Indicator = null;
            Texto7.Interaction = null;
            Texto7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Header2.Interaction = null;
            GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6.8, 18.5, 1.6);
            GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(GroupHeaderBand2__GetValue);
            GroupHeaderBand2.Name = "GroupHeaderBand2";
            GroupHeaderBand2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
            GroupHeaderBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            GroupHeaderBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text1 = new Stimulsoft.Report.Components.StiText();
            Text1.CanGrow = true;
            Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 1.6, 0.4);
            Text1.Guid = "95feda9783e24e31bb422e2995c0f7f4";
            Text1.Name = "Text1";
            Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text1__GetValue);
            Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text1.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Text1.Indicator = null;
            Text1.Interaction = null;
            Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text6 = new Stimulsoft.Report.Components.StiText();
            Text6.CanGrow = true;
            Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 1, 3.4, 0.4);
            Text6.Guid = "294915d0322d4bb2a8b2b3a5a21b039d";
            Text6.Name = "Text6";
            Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text6__GetValue);
            Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text6.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Text6.Indicator = null;
            Text6.Interaction = null;
            Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text13 = new Stimulsoft.Report.Components.StiText();
            Text13.CanGrow = true;
            Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.8, 1, 3.8, 0.4);
            Text13.Guid = "6216774349384bf3b41604d8460da668";
            Text13.Name = "Text13";
            Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text13__GetValue);
            Text13.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Text13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text13.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Text13.Indicator = null;
            Text13.Interaction = null;
            Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text3 = new Stimulsoft.Report.Components.StiText();
            Text3.CanGrow = true;
            Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5, 1, 6.6, 0.4);
            Text3.Guid = "af1facc804544eddb84d612573d772b6";
            Text3.Name = "Text3";
            Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text3__GetValue);
            Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text3.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Text3.Indicator = null;
            Text3.Interaction = null;
            Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text2 = new Stimulsoft.Report.Components.StiText();
            Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 16.6, 0.4);
            Text2.Name = "Text2";
            Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text2__GetValue);
            Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text2.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Text2.Guid = null;
            Text2.Indicator = null;
            Text2.Interaction = null;
            Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto8 = new Stimulsoft.Report.Components.StiText();
            Texto8.CanGrow = true;
            Texto8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.6, 1, 0.9, 0.4);
            Texto8.Guid = "aaad7467319143d488eec3b6cfcf6d48";
            Texto8.Name = "Texto8";
            Texto8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto8__GetValue);
            Texto8.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto8.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto8.Indicator = null;
            Texto8.Interaction = null;
            Texto8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto9 = new Stimulsoft.Report.Components.StiText();
            Texto9.CanGrow = true;
            Texto9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.6, 1, 2.2, 0.4);
            Texto9.Guid = "acfba966f3bc45c691dcd6095904fc0b";
            Texto9.Name = "Texto9";
            Texto9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto9__GetValue);
            Texto9.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto9.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto9.Indicator = null;
            Texto9.Interaction = null;
            Texto9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupHeaderBand2.Guid = null;
            GroupHeaderBand2.Interaction = null;
            Data2 = new Stimulsoft.Report.Components.StiDataBand();
            Data2.BusinessObjectGuid = "8d4a90cb5d4547ca8d976e550ffe5a10";
            Data2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.2, 18.5, 0.6);
            Data2.Name = "Data2";
            Data2.OddStyle = "Style1";
            Data2.Sort = new string[0];
            Data2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Data2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            DataProcessoJulgamento_Protocolo = new Stimulsoft.Report.Components.StiText();
            DataProcessoJulgamento_Protocolo.CanGrow = true;
            DataProcessoJulgamento_Protocolo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1.6, 0.4);
            DataProcessoJulgamento_Protocolo.Name = "DataProcessoJulgamento_Protocolo";
            DataProcessoJulgamento_Protocolo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(DataProcessoJulgamento_Protocolo__GetValue);
            DataProcessoJulgamento_Protocolo.Type = Stimulsoft.Report.Components.StiSystemTextType.Data;
            DataProcessoJulgamento_Protocolo.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            DataProcessoJulgamento_Protocolo.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            DataProcessoJulgamento_Protocolo.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            DataProcessoJulgamento_Protocolo.Font = new System.Drawing.Font("Arial", 8f);
            DataProcessoJulgamento_Protocolo.Guid = null;
            DataProcessoJulgamento_Protocolo.Indicator = null;
            DataProcessoJulgamento_Protocolo.Interaction = null;
            DataProcessoJulgamento_Protocolo.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            DataProcessoJulgamento_Protocolo.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            DataProcessoJulgamento_Protocolo.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            DataProcessoJulgamento_NumeroUnico = new Stimulsoft.Report.Components.StiText();
            DataProcessoJulgamento_NumeroUnico.CanGrow = true;
            DataProcessoJulgamento_NumeroUnico.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 0, 3.4, 0.4);
            DataProcessoJulgamento_NumeroUnico.Name = "DataProcessoJulgamento_NumeroUnico";
            DataProcessoJulgamento_NumeroUnico.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(DataProcessoJulgamento_NumeroUnico__GetValue);
            DataProcessoJulgamento_NumeroUnico.Type = Stimulsoft.Report.Components.StiSystemTextType.Data;
            DataProcessoJulgamento_NumeroUnico.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            DataProcessoJulgamento_NumeroUnico.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            DataProcessoJulgamento_NumeroUnico.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            DataProcessoJulgamento_NumeroUnico.Font = new System.Drawing.Font("Arial", 8f);
            DataProcessoJulgamento_NumeroUnico.Guid = null;
            DataProcessoJulgamento_NumeroUnico.Indicator = null;
            DataProcessoJulgamento_NumeroUnico.Interaction = null;
            DataProcessoJulgamento_NumeroUnico.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            DataProcessoJulgamento_NumeroUnico.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            DataProcessoJulgamento_NumeroUnico.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            DataProcessoJulgamento_desc_classe = new Stimulsoft.Report.Components.StiText();
            DataProcessoJulgamento_desc_classe.CanGrow = true;
            DataProcessoJulgamento_desc_classe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5, 0, 6.4, 0.4);
            DataProcessoJulgamento_desc_classe.Name = "DataProcessoJulgamento_desc_classe";
            DataProcessoJulgamento_desc_classe.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(DataProcessoJulgamento_desc_classe__GetValue);
            DataProcessoJulgamento_desc_classe.Type = Stimulsoft.Report.Components.StiSystemTextType.Data;
            DataProcessoJulgamento_desc_classe.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            DataProcessoJulgamento_desc_classe.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            DataProcessoJulgamento_desc_classe.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            DataProcessoJulgamento_desc_classe.Font = new System.Drawing.Font("Arial", 8f);
            DataProcessoJulgamento_desc_classe.Guid = null;
            DataProcessoJulgamento_desc_classe.Indicator = null;
            DataProcessoJulgamento_desc_classe.Interaction = null;
            DataProcessoJulgamento_desc_classe.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            DataProcessoJulgamento_desc_classe.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            DataProcessoJulgamento_desc_classe.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            DataProcessoJulgamento_Data_protocolo = new Stimulsoft.Report.Components.StiText();
            DataProcessoJulgamento_Data_protocolo.CanGrow = true;
            DataProcessoJulgamento_Data_protocolo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.8, 0, 3.8, 0.4);
            DataProcessoJulgamento_Data_protocolo.Name = "DataProcessoJulgamento_Data_protocolo";
            DataProcessoJulgamento_Data_protocolo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(DataProcessoJulgamento_Data_protocolo__GetValue);
            DataProcessoJulgamento_Data_protocolo.Type = Stimulsoft.Report.Components.StiSystemTextType.Data;
            DataProcessoJulgamento_Data_protocolo.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            DataProcessoJulgamento_Data_protocolo.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            DataProcessoJulgamento_Data_protocolo.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            DataProcessoJulgamento_Data_protocolo.Font = new System.Drawing.Font("Arial", 8f);
            DataProcessoJulgamento_Data_protocolo.Guid = null;
            DataProcessoJulgamento_Data_protocolo.Indicator = null;
            DataProcessoJulgamento_Data_protocolo.Interaction = null;
            DataProcessoJulgamento_Data_protocolo.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            DataProcessoJulgamento_Data_protocolo.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            DataProcessoJulgamento_Data_protocolo.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto10 = new Stimulsoft.Report.Components.StiText();
            Texto10.CanGrow = true;
            Texto10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.6, 0, 0.9, 0.4);
            Texto10.Guid = "c0c5888cb0ed4156850a5e67416650f5";
            Texto10.Name = "Texto10";
            Texto10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto10__GetValue);
            Texto10.Type = Stimulsoft.Report.Components.StiSystemTextType.Data;
            Texto10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto10.Font = new System.Drawing.Font("Arial", 8f);
            Texto10.Indicator = null;
            Texto10.Interaction = null;
            Texto10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto11 = new Stimulsoft.Report.Components.StiText();
            Texto11.CanGrow = true;
            Texto11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.6, 0, 2.2, 0.4);
            Texto11.Guid = "e63dab56a2f54c63a998cd6989f9b98f";
            Texto11.Name = "Texto11";
            Texto11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto11__GetValue);
            Texto11.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto11.Font = new System.Drawing.Font("Arial", 8f);
            Texto11.Indicator = null;
            Texto11.Interaction = null;
            Texto11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Data2.DataSourceName = null;
            Data2.Guid = null;
            Data2.Interaction = null;
            Data2.MasterComponent = null;
            GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10.6, 18.5, 0.6);
            GroupFooterBand1.Name = "GroupFooterBand1";
            GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto1 = new Stimulsoft.Report.Components.StiText();
            Texto1.CanGrow = true;
            Texto1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 0, 6, 0.4);
            Texto1.Guid = "92783d6d05ba45b8917521276337fd44";
            Texto1.Name = "Texto1";
            Texto1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto1__GetValue);
            Texto1.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto1.Font = new System.Drawing.Font("Arial", 8f);
            Texto1.Indicator = null;
            Texto1.Interaction = null;
            Texto1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto2 = new Stimulsoft.Report.Components.StiText();
            Texto2.CanGrow = true;
            Texto2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2.2, 0.4);
            Texto2.Guid = "83c40f9d031842a2b328541e8ef635c5";
            Texto2.Name = "Texto2";
            Texto2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto2__GetValue);
            Texto2.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto2.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto2.Indicator = null;
            Texto2.Interaction = null;
            Texto2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupFooterBand1.Guid = null;
            GroupFooterBand1.Interaction = null;
            ResumoRelatório1 = new Stimulsoft.Report.Components.StiReportSummaryBand();
            ResumoRelatório1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 12, 18.5, 0.8);
            ResumoRelatório1.Name = "ResumoRelatório1";
            ResumoRelatório1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ResumoRelatório1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto12 = new Stimulsoft.Report.Components.StiText();
            Texto12.CanGrow = true;
            Texto12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 0, 6, 0.4);
            Texto12.Guid = "ad30dc1d0de142f4b30aff9dfb3d30a6";
            Texto12.Name = "Texto12";
            Texto12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto12__GetValue);
            Texto12.Type = Stimulsoft.Report.Components.StiSystemTextType.None;
            Texto12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto12.Font = new System.Drawing.Font("Arial", 8f);
            Texto12.Indicator = null;
            Texto12.Interaction = null;
            Texto12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Texto13 = new Stimulsoft.Report.Components.StiText();
            Texto13.CanGrow = true;
            Texto13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0, 5.6, 0.4);
            Texto13.Guid = "55f1cc7712e24dd6ad2af0520541459c";
            Texto13.Name = "Texto13";
            Texto13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Texto13__GetValue);
            Texto13.Type = Stimulsoft.Report.Components.StiSystemTextType.Caption;
            Texto13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Texto13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            Texto13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Texto13.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Texto13.Indicator = null;
            Texto13.Interaction = null;
            Texto13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Texto13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Texto13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ResumoRelatório1.Guid = null;
            ResumoRelatório1.Interaction = null;
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1.5, 1, 0.9, 0.8);
            Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            Page1_Watermark.Image = null;
            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            RelProcessoConcluso_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image1.png", "Image1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            StyleStyle1 = new Stimulsoft.Report.StiStyle();
            StyleStyle1.Name = "Style1";
            StyleStyle1.StyleCode = Stimulsoft.Report.StiStyleCode.None;
            StyleStyle1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            StyleStyle1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
            StyleStyle1.Font = new System.Drawing.Font("Arial", 8f);
            StyleStyle1.Image = null;
            StyleStyle1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.PrinterSettings = RelProcessoConcluso_PrinterSettings;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            Text10.Page = Page1;
            Text10.Parent = PageFooterBand1;
            HeaderBand2.Page = Page1;
            HeaderBand2.Parent = Page1;
            Image1.Page = Page1;
            Image1.Parent = HeaderBand2;
            Text36.Page = Page1;
            Text36.Parent = HeaderBand2;
            Text37.Page = Page1;
            Text37.Parent = HeaderBand2;
            Text32.Page = Page1;
            Text32.Parent = HeaderBand2;
            Text35.Page = Page1;
            Text35.Parent = HeaderBand2;
            Container1.Page = Page1;
            Container1.Parent = HeaderBand2;
            Container2.Page = Page1;
            Container2.Parent = Container1;
            Text31.Page = Page1;
            Text31.Parent = Container2;
            Text7.Page = Page1;
            Text7.Parent = Container2;
            Header2.Page = Page1;
            Header2.Parent = Page1;
            Texto5.Page = Page1;
            Texto5.Parent = Header2;
            Texto6.Page = Page1;
            Texto6.Parent = Header2;
            Texto7.Page = Page1;
            Texto7.Parent = Header2;
            GroupHeaderBand2.Page = Page1;
            GroupHeaderBand2.Parent = Page1;
            Text1.Page = Page1;
            Text1.Parent = GroupHeaderBand2;
            Text6.Page = Page1;
            Text6.Parent = GroupHeaderBand2;
            Text13.Page = Page1;
            Text13.Parent = GroupHeaderBand2;
            Text3.Page = Page1;
            Text3.Parent = GroupHeaderBand2;
            Text2.Page = Page1;
            Text2.Parent = GroupHeaderBand2;
            Texto8.Page = Page1;
            Texto8.Parent = GroupHeaderBand2;
            Texto9.Page = Page1;
            Texto9.Parent = GroupHeaderBand2;
            Data2.Page = Page1;
            Data2.Parent = Page1;
            DataProcessoJulgamento_Protocolo.Page = Page1;
            DataProcessoJulgamento_Protocolo.Parent = Data2;
            DataProcessoJulgamento_NumeroUnico.Page = Page1;
            DataProcessoJulgamento_NumeroUnico.Parent = Data2;
            DataProcessoJulgamento_desc_classe.Page = Page1;
            DataProcessoJulgamento_desc_classe.Parent = Data2;
            DataProcessoJulgamento_Data_protocolo.Page = Page1;
            DataProcessoJulgamento_Data_protocolo.Parent = Data2;
            Texto10.Page = Page1;
            Texto10.Parent = Data2;
            Texto11.Page = Page1;
            Texto11.Parent = Data2;
            GroupFooterBand1.Page = Page1;
            GroupFooterBand1.Parent = Page1;
            Texto1.Page = Page1;
            Texto1.Parent = GroupFooterBand1;
            Texto2.Page = Page1;
            Texto2.Parent = GroupFooterBand1;
            ResumoRelatório1.Page = Page1;
            ResumoRelatório1.Parent = Page1;
            Texto12.Page = Page1;
            Texto12.Parent = ResumoRelatório1;
            Texto13.Page = Page1;
            Texto13.Parent = ResumoRelatório1;
            GroupHeaderBand2.BeginRender += new System.EventHandler(GroupHeaderBand2__BeginRender);
            GroupHeaderBand2.EndRender += new System.EventHandler(GroupHeaderBand2__EndRender);
            Data2.BeginRender += new System.EventHandler(Data2__BeginRender);
            Data2.EndRender += new System.EventHandler(Data2__EndRender);
            GroupHeaderBand2.Rendering += new System.EventHandler(GroupHeaderBand2__Rendering);
            Data2.Rendering += new System.EventHandler(Data2__Rendering);
            this.EndRender += new System.EventHandler(RelProcessoConclusoWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                        this.Text2_Count,
                        this.Texto1_Count,
                        this.Texto12_Count};
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text10});
            Container2.Components.Clear();
            Container2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text31,
                        Text7});
            Container1.Components.Clear();
            Container1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Container2});
            HeaderBand2.Components.Clear();
            HeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Image1,
                        Text36,
                        Text37,
                        Text32,
                        Text35,
                        Container1});
            Header2.Components.Clear();
            Header2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Texto5,
                        Texto6,
                        Texto7});
            GroupHeaderBand2.Components.Clear();
            GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Text1,
                        Text6,
                        Text13,
                        Text3,
                        Text2,
                        Texto8,
                        Texto9});
            Data2.Components.Clear();
            Data2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        DataProcessoJulgamento_Protocolo,
                        DataProcessoJulgamento_NumeroUnico,
                        DataProcessoJulgamento_desc_classe,
                        DataProcessoJulgamento_Data_protocolo,
                        Texto10,
                        Texto11});
            GroupFooterBand1.Components.Clear();
            GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Texto1,
                        Texto2});
            ResumoRelatório1.Components.Clear();
            ResumoRelatório1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        Texto12,
                        Texto13});
            Page1.Components.Clear();
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        PageFooterBand1,
                        HeaderBand2,
                        Header2,
                        GroupHeaderBand2,
                        Data2,
                        GroupFooterBand1,
                        ResumoRelatório1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        Page1});
            this.Styles.Clear();
            this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
                        StyleStyle1});
            ProcessoConcluso.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Cod_comarca", "Cod_comarca", "Cod_comarca", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Cod_lotacao", "Cod_lotacao", "Cod_lotacao", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DataConclusao", "DataConclusao", "DataConclusao", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DataProtocolo", "DataProtocolo", "DataProtocolo", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("desc_classe", "desc_classe", "desc_classe", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Escaninho", "Escaninho", "Escaninho", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NumeroUnico", "NumeroUnico", "NumeroUnico", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Protocolo", "Protocolo", "Protocolo", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_conclusao", "Tipo_conclusao", "Tipo_conclusao", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Sub_escaninho", "Sub_escaninho", "Sub_escaninho", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Cod_tipo_andamento", "Cod_tipo_andamento", "Cod_tipo_andamento", typeof(int))});
            this.Dictionary.BusinessObjects.Add(this.ProcessoConcluso);
        }
        
        /// <summary>
        /// Typed view of one ProcessoConcluso row. Each property reads the column of the same name
        /// through the indexer and converts it with StiReport.ChangeType. The identifier passed to
        /// the base constructor is the same string as Data2.BusinessObjectGuid, and that shared
        /// string is what ties the data band to this object.
        /// </summary>
        public class ProcessoConclusoBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
        {
            
            public ProcessoConclusoBusinessObject() : 
                    base("ProcessoConcluso", "ProcessoConcluso", "ProcessoConcluso", "8d4a90cb5d4547ca8d976e550ffe5a10")
            {
            }
            
            public virtual int Cod_comarca
            {
                get
                {
                    // The int, string and DateTime properties all follow this pattern: they read
                    // the raw column value by name and cast the converted result to the declared
                    // type.
                    return ((int)(StiReport.ChangeType(this["Cod_comarca"], typeof(int), true)));
                }
            }
            
            public virtual string Cod_lotacao
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Cod_lotacao"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DataConclusao
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DataConclusao"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DataProtocolo
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DataProtocolo"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string desc_classe
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["desc_classe"], typeof(string), true)));
                }
            }
            
            public virtual string Escaninho
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Escaninho"], typeof(string), true)));
                }
            }
            
            public virtual string NumeroUnico
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["NumeroUnico"], typeof(string), true)));
                }
            }
            
            public virtual int Protocolo
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            
            public virtual string Tipo_conclusao
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_conclusao"], typeof(string), true)));
                }
            }
            
            public virtual string Sub_escaninho
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Sub_escaninho"], typeof(string), true)));
                }
            }
            
            public virtual int Cod_tipo_andamento
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Cod_tipo_andamento"], typeof(int), true)));
                }
            }
        }
    }
}
