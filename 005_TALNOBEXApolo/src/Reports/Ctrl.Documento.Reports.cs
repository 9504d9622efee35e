/*
 * Defines a one-page A4 Stimulsoft report that is fully built in code. It prints a heading, a
 * summary of the filters, a table of column titles, one table row per record and a footer with the
 * page number. The constructor calls InitializeComponent, which creates two business objects,
 * builds and places every component and registers the data columns. Each text component gets its
 * value from its own GetValue handler, which returns either a fixed label or a field of
 * RelatorioIdentificacaoFiltro or RelatorioIdentificacao. The footer page count works in two
 * stages: Text72__GetValue prints a placeholder, and the EndRender handler then points Text72 at
 * Text72_GetValue_End.
 */
using Stimulsoft.Report;
using System;

namespace Reports
{
    /// <summary>
    /// InitializeComponent sets NeedsCompiling to false, so the report runs from this class as it
    /// stands: each text value comes from a C# handler below, not from a designer expression.
    /// </summary>
    public class ReportJecrimRelatorioIdentificacao : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// The only page, and the parent of every band. It is A4, 21 x 29.7 cm, with margins of 1,
        /// 1, 2 and 2 cm, which leaves a 19 x 25.7 cm area; every band is 19 cm wide to fill it.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        /// <summary>
        /// Sets no PrintOn, so it keeps the default and repeats on each page. PageHeaderBand3 is
        /// limited to the first page.
        /// </summary>
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        /// <summary>
        /// Its bitmap is built at construction by StiImageConverter.StringToImage from an inline
        /// string stored in InitializeComponent.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image2;
        /// <summary>
        /// Shows Today through a date format of "d"; Text17 below shows Time through a time format
        /// of "T".
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text17;
        /// <summary>
        /// Bordered box in the header. Text20, Text21 and Text22 are laid out inside it at
        /// coordinates relative to the box, together with three of the point primitives.
        /// </summary>
        public Stimulsoft.Report.Components.StiContainer Container2;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text22;
        /// <summary>
        /// Each start or end point primitive carries a ReferenceToGuid equal to the Guid of
        /// RectanglePrimitive3 or RectanglePrimitive4. Changing either Guid detaches the points
        /// from their rectangle.
        /// </summary>
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive3;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive3;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive5;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive5;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive4;
        /// <summary>
        /// PrintOn is OnlyFirstPage, so the report title and the filter summary appear once, while
        /// PageHeaderBand1 repeats on every page.
        /// </summary>
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive1;
        /// <summary>
        /// Placed at y = 24.9 with a height of 0.8, so it ends at 25.7 cm, the bottom of the
        /// printable area (29.7 minus the 2 cm top and 2 cm bottom margins).
        /// </summary>
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooter1;
        public Stimulsoft.Report.Components.StiContainer Container7;
        /// <summary>
        /// The page-number text. Its value is set in two stages by Text72__GetValue and the
        /// EndRender handler.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text72;
        /// <summary>
        /// Parented directly to Page1 rather than to a band, at x = 22.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text5;
        /// <summary>
        /// Holds nine column titles laid side by side. The last one, Porcentagem at x = 17.6 with a
        /// width of 1.4, ends at 19, the band width.
        /// </summary>
        public Stimulsoft.Report.Components.StiHeaderBand Header;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_Genero;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_RelacaoEntrePartes;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_Escolaridade;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_EstaEstudando;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_Trabalha;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_Renda;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_UsoAtualDrogas;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_Total;
        public Stimulsoft.Report.Components.StiText HeaderRelatorioIdentificacao_Porcentagem;
        /// <summary>
        /// Renders once per record of RelatorioIdentificacao. Its BusinessObjectGuid equals the
        /// guid passed to that business object's constructor, which is how the band finds its data.
        /// OddStyle "Style1" shades alternate rows in Gainsboro.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand Data;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_Genero;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_RelacaoEntrePartes;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_Escolaridade;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_EstaEstudando;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_Trabalha;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_Renda;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_UsoAtualDrogas;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_Total;
        public Stimulsoft.Report.Components.StiText DataRelatorioIdentificacao_Porcentagem;
        /// <summary>
        /// The rectangle the point primitives refer to through its Guid. It sits at page level,
        /// while its start and end points sit inside the header bands.
        /// </summary>
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive3;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive4;
        /// <summary>
        /// Uses the shared 100 pt Arial font and a black brush with an alpha of 50, so any
        /// watermark text would be drawn mostly transparent. No text or image is assigned to it.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings ReportJecrimRelatorioIdentificacao_PrinterSettings;
        /// <summary>
        /// Registered under the name "Style1"; Data.OddStyle refers to it by that string, so
        /// renaming one without the other loses the row shading.
        /// </summary>
        public Stimulsoft.Report.StiStyle StyleStyle1;
        /// <summary>
        /// Created in InitializeComponent and added to Dictionary.BusinessObjects. The Data cell
        /// handlers read the current record's fields through it.
        /// </summary>
        public RelatorioIdentificacaoBusinessObject RelatorioIdentificacao;
        /// <summary>
        /// Also registered in the dictionary. The first-page header handlers read the filter values
        /// from it.
        /// </summary>
        public RelatorioIdentificacaoFiltroBusinessObject RelatorioIdentificacaoFiltro;

        public ReportJecrimRelatorioIdentificacao()
        {
            // Nothing is usable before this call, because every component field stays null until
            // InitializeComponent assigns it.
            this.InitializeComponent();
        }        
        #region StiReport Designer generated code - do not modify
			#region Fonts
			/// <summary>
			/// Fonts shared by reference among many components; for example, all nine data cells
			/// use _courierNew_8.
			/// </summary>
			private System.Drawing.Font _arial_100 = new System.Drawing.Font("Arial", 100F);
			private System.Drawing.Font _arial_12_Bold = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			private System.Drawing.Font _arial_9 = new System.Drawing.Font("Arial", 9F);
			private System.Drawing.Font _arial_8 = new System.Drawing.Font("Arial", 8F);
			private System.Drawing.Font _arial_8_Bold = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			private System.Drawing.Font _arial_10_Bold = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			private System.Drawing.Font _courierNew_8 = new System.Drawing.Font("Courier New", 8F);
			private System.Drawing.Font _arial_20_Bold = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			private System.Drawing.Font _times_10 = new System.Drawing.Font("Times New Roman", 10F);
			#endregion Fonts
        
        #region Report Events
        /// <summary>
        /// Passes Today through CheckExcelValue and then through the component's date format
        /// service, so the value is formatted in this handler rather than by the engine.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, this.Today));
        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, this.Time));
        }
        /// <summary>
        /// Text20, Text21 and Text22 return fixed strings for the three title lines inside
        /// Container2.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "INSTITUIÇÃO EXEMPLO";
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Unidade Exemplo";
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Núcleo Psicossocial Forense - NUPS";
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Relatório de Identificação";
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The filter texts pass their string fields through the report's ToString with true as
            // the third argument. Text4, Text11, Text7, Text12, Text15 and Text18 follow the same
            // pattern for Final, Procedimento, Natureza, UsoDrogas, Genero and Reicidente.
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.Inicio, true);
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Periodo De:";
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.Final, true);
        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "até:";
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Procedimento:";
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.Procedimento, true);
        }
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Natureza:";
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.Natureza, true);
        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Usuário de drogas:";
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.UsoDrogas, true);
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero:";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Reincidente:";
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.Genero, true);
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacaoFiltro.Reicidente, true);
        }
        /// <summary>
        /// The "#%#" prefix and the {PageNumber} and {TotalPageCount} tokens form a placeholder.
        /// StoreToPrinted is set because the total page count does not yet exist while pages are
        /// still being rendered.
        /// </summary>
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Builds the final footer text from the rendered totals; for page 2 of 5 it returns
        /// "Página: 2 de 5".
        /// </summary>
        public string Text72_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Página: " + this.ToString(sender, this.PageNumber, true) + " de " + this.ToString(sender, this.TotalPageCount, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Resposta1";
        }
        /// <summary>
        /// The column titles are fixed labels, and each title's x position and width are set in
        /// InitializeComponent.
        /// </summary>
        public void HeaderRelatorioIdentificacao_Genero__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Genero";
        }
        public void HeaderRelatorioIdentificacao_RelacaoEntrePartes__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Relac. Partes";
        }
        public void HeaderRelatorioIdentificacao_Escolaridade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Escolaridade";
        }
        public void HeaderRelatorioIdentificacao_EstaEstudando__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estuda";
        }
        public void HeaderRelatorioIdentificacao_Trabalha__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Trabalha";
        }
        public void HeaderRelatorioIdentificacao_Renda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Renda";
        }
        public void HeaderRelatorioIdentificacao_UsoAtualDrogas__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Uso de Drogas";
        }
        public void HeaderRelatorioIdentificacao_Total__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        public void HeaderRelatorioIdentificacao_Porcentagem__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        /// <summary>
        /// Each data cell reads one field of the record the Data band is currently on and converts
        /// it with ToString. Total and Porcentagem are declared as strings in the dictionary, so
        /// they are printed exactly as supplied.
        /// </summary>
        public void DataRelatorioIdentificacao_Genero__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.Genero, true);
        }
        public void DataRelatorioIdentificacao_RelacaoEntrePartes__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.RelacaoEntrePartes, true);
        }
        public void DataRelatorioIdentificacao_Escolaridade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.Escolaridade, true);
        }
        public void DataRelatorioIdentificacao_EstaEstudando__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.EstaEstudando, true);
        }
        public void DataRelatorioIdentificacao_Trabalha__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.Trabalha, true);
        }
        public void DataRelatorioIdentificacao_Renda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.Renda, true);
        }
        public void DataRelatorioIdentificacao_UsoAtualDrogas__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.UsoAtualDrogas, true);
        }
        public void DataRelatorioIdentificacao_Total__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.Total, true);
        }
        public void DataRelatorioIdentificacao_Porcentagem__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.RelatorioIdentificacao.Porcentagem, true);
        }
        /// <summary>
        /// Runs once after rendering ends, when TotalPageCount is known. It replaces Text72's value
        /// source with Text72_GetValue_End so that the stored placeholder is resolved into real
        /// page numbers.
        /// </summary>
        public void ReportJecrimRelatorioIdentificacaoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text72).SetText(new Stimulsoft.Report.Components.StiGetValue(Text72_GetValue_End));
        }
        #endregion Report Events
        #region Report Initialization
		/// <summary>
		/// The order matters. Business objects are created first, then report settings, then each
		/// component with its geometry, style and GetValue handler. After that, each container's
		/// Components collection is cleared and refilled, since setting Parent alone does not put a
		/// child into its parent's list. The page list, the dictionary columns and the styles come
		/// last. Coordinates are in centimetres, set by ReportUnit.
		/// </summary>
		private void InitializeComponent()
		{
			#region Datasources

			this.RelatorioIdentificacaoFiltro = new RelatorioIdentificacaoFiltroBusinessObject();
			this.RelatorioIdentificacao = new RelatorioIdentificacaoBusinessObject();
			#endregion Datasources

			#region Assigning events
			this.NeedsCompiling = false;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new System.String[] {
									"System.Dll",
									"System.Drawing.Dll",
									"System.Windows.Forms.Dll",
									"System.Data.Dll",
									"System.Xml.Dll",
									"Stimulsoft.Controls.Dll",
									"Stimulsoft.Base.Dll",
									"Stimulsoft.Report.Dll"};
			this.ReportAlias = "ReportJecrimRelatorioIdentificacao";
			this.ReportChanged = new System.DateTime(2018, 6, 19, 17, 27, 27, 281);
			this.ReportCreated = System.DateTime.ParseExact("2017-07-04 14:29:14", "yyyy-MM-dd HH:mm:ss", null);
			this.ReportFile = "D:\\Projetos\\Apolo2011\\TALNOBEX.Apolo\\Documento\\Relatorio\\ReportJecrimRelatorioIdentificacao.mrt";
			this.ReportGuid = "9a86f854be7e44a29ba8997f9810adfd";
			this.ReportName = "ReportJecrimRelatorioIdentificacao";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2013.1.1505";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			#endregion Assigning events

			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			#region PageHeaderBand1

			this.PageHeaderBand1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 2.8);
			this.PageHeaderBand1.Name = "PageHeaderBand1";
			this.PageHeaderBand1.Page = this.Page1;
			this.PageHeaderBand1.Parent = this.Page1;
			this.PageHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.PageHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion PageHeaderBand1
			#region Image2

			this.Image2 = new Stimulsoft.Report.Components.StiImage();
			this.Image2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1, 0.4, 1.6, 2);
			this.Image2.Guid = "a6d656e99ed046c981bb81f59cfd5e4e";
			this.Image2.Image = ((System.Drawing.Image)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==")));
			this.Image2.Name = "Image2";
			this.Image2.Page = this.Page1;
			this.Image2.Parent = this.PageHeaderBand1;
			this.Image2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Image2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Image2.Interaction = null;
			#endregion Image2
			#region Text16

			this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.4, 2, 0.6);
			this.Text16.Font = _arial_9;
			this.Text16.Guid = "e69ba185cbd344be9be8b2f7bce0e31b";
			this.Text16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text16.Name = "Text16";
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.PageHeaderBand1;
			this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text16.Indicator = null;
			this.Text16.Interaction = null;
			this.Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
			#endregion Text16
			#region Text17

			this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 1, 2, 0.6);
			this.Text17.Font = _arial_9;
			this.Text17.Guid = "7f1c9d26ea7244a6802dc1fd5f027779";
			this.Text17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text17.Name = "Text17";
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.PageHeaderBand1;
			this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("T");
			this.Text17.Indicator = null;
			this.Text17.Interaction = null;
			this.Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
			#endregion Text17
			#region Container2

			this.Container2 = new Stimulsoft.Report.Components.StiContainer();
			this.Container2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.2, 12.4, 2.4);
			this.Container2.Guid = "0849fe07cc424097901bb67780802f27";
			this.Container2.Name = "Container2";
			this.Container2.Page = this.Page1;
			this.Container2.Parent = this.PageHeaderBand1;
			this.Container2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Container2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Container2.Interaction = null;
			#endregion Container2
			#region Text20

			this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.2, 12, 0.4);
			this.Text20.Font = _arial_12_Bold;
			this.Text20.Guid = "f58de70dc8604aeab29c762c78f18e6a";
			this.Text20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text20.Name = "Text20";
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.Container2;
			this.Text20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text20.Indicator = null;
			this.Text20.Interaction = null;
			this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
			#endregion Text20
			#region Text21

			this.Text21 = new Stimulsoft.Report.Components.StiText();
			this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1, 12, 0.4);
			this.Text21.Font = _arial_12_Bold;
			this.Text21.Guid = "ec56013f9b6447648177dd2e90bd1827";
			this.Text21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text21.Name = "Text21";
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.Container2;
			this.Text21.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text21.Indicator = null;
			this.Text21.Interaction = null;
			this.Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
			#endregion Text21
			#region Text22

			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.4, 12, 0.6);
			this.Text22.Font = _arial_12_Bold;
			this.Text22.Guid = "12f4a14d93bc43f8815b2e2b62b443ed";
			this.Text22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text22.Name = "Text22";
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.Container2;
			this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text22.Indicator = null;
			this.Text22.Interaction = null;
			this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
			#endregion Text22
			#region EndPointPrimitive3

			this.EndPointPrimitive3 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
			this.EndPointPrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4, 0, 0);
			this.EndPointPrimitive3.Guid = "5d211b07244f4b0988e8aef684cad926";
			this.EndPointPrimitive3.Name = "EndPointPrimitive3";
			this.EndPointPrimitive3.Page = this.Page1;
			this.EndPointPrimitive3.Parent = this.Container2;
			this.EndPointPrimitive3.ReferenceToGuid = "ce42f1910df54b78b2d3ff572770cf03";
			this.EndPointPrimitive3.Interaction = null;
			#endregion EndPointPrimitive3
			#region StartPointPrimitive3

			this.StartPointPrimitive3 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
			this.StartPointPrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 0, 0, 0);
			this.StartPointPrimitive3.Guid = "26ca5a0930144740abff505c088f0ea2";
			this.StartPointPrimitive3.Name = "StartPointPrimitive3";
			this.StartPointPrimitive3.Page = this.Page1;
			this.StartPointPrimitive3.Parent = this.Container2;
			this.StartPointPrimitive3.ReferenceToGuid = "aa54379d95324a9e8d4ab1f392d39f61";
			this.StartPointPrimitive3.Interaction = null;
			#endregion StartPointPrimitive3
			#region StartPointPrimitive5

			this.StartPointPrimitive5 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
			this.StartPointPrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4, 0, 0, 0);
			this.StartPointPrimitive5.Name = "StartPointPrimitive5";
			this.StartPointPrimitive5.Page = this.Page1;
			this.StartPointPrimitive5.Parent = this.Container2;
			this.StartPointPrimitive5.ReferenceToGuid = "aa54379d95324a9e8d4ab1f392d39f61";
			this.StartPointPrimitive5.Guid = null;
			this.StartPointPrimitive5.Interaction = null;
			#endregion StartPointPrimitive5
			#region EndPointPrimitive5

			this.EndPointPrimitive5 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
			this.EndPointPrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.4, 2.6, 0, 0);
			this.EndPointPrimitive5.Name = "EndPointPrimitive5";
			this.EndPointPrimitive5.Page = this.Page1;
			this.EndPointPrimitive5.Parent = this.PageHeaderBand1;
			this.EndPointPrimitive5.ReferenceToGuid = "aa54379d95324a9e8d4ab1f392d39f61";
			this.EndPointPrimitive5.Guid = null;
			this.EndPointPrimitive5.Interaction = null;
			#endregion EndPointPrimitive5
			#region StartPointPrimitive4

			this.StartPointPrimitive4 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
			this.StartPointPrimitive4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.2, 0, 0);
			this.StartPointPrimitive4.Name = "StartPointPrimitive4";
			this.StartPointPrimitive4.Page = this.Page1;
			this.StartPointPrimitive4.Parent = this.PageHeaderBand1;
			this.StartPointPrimitive4.ReferenceToGuid = "ce42f1910df54b78b2d3ff572770cf03";
			this.StartPointPrimitive4.Guid = null;
			this.StartPointPrimitive4.Interaction = null;
			#endregion StartPointPrimitive4
			this.PageHeaderBand1.Guid = null;
			this.PageHeaderBand1.Interaction = null;
			#region PageHeaderBand3

			this.PageHeaderBand3 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 19, 4.4);
			this.PageHeaderBand3.Guid = "a8842770b7bc4af48b14b06757320881";
			this.PageHeaderBand3.Name = "PageHeaderBand3";
			this.PageHeaderBand3.Page = this.Page1;
			this.PageHeaderBand3.Parent = this.Page1;
			this.PageHeaderBand3.PrintOn = Stimulsoft.Report.Components.StiPrintOnType.OnlyFirstPage;
			this.PageHeaderBand3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.PageHeaderBand3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion PageHeaderBand3
			#region Text13

			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
			this.Text13.Font = _arial_20_Bold;
			this.Text13.Guid = "4d78fa16b9a14e8a8d6f9e728aebd206";
			this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text13.Name = "Text13";
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.PageHeaderBand3;
			this.Text13.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text13.Indicator = null;
			this.Text13.Interaction = null;
			this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			#endregion Text13
			#region Text1

			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 1, 1.6, 0.4);
			this.Text1.Font = _arial_8;
			this.Text1.Guid = "6220ca64c6a94133b3f23a8aa5ee01d7";
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.Name = "Text1";
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.PageHeaderBand3;
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			#endregion Text1
			#region Text2

			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 1.8, 0.4);
			this.Text2.Font = _arial_8_Bold;
			this.Text2.Guid = "476571fdc6024f039233dc55d005e2f5";
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.Name = "Text2";
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.PageHeaderBand3;
			this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text2.Indicator = null;
			this.Text2.Interaction = null;
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			#endregion Text2
			#region Text4

			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 1, 1.6, 0.4);
			this.Text4.Font = _arial_8;
			this.Text4.Guid = "ee82f751128e48ee8b81709a14b6b45f";
			this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text4.Name = "Text4";
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.PageHeaderBand3;
			this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text4.Indicator = null;
			this.Text4.Interaction = null;
			this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			#endregion Text4
			#region Text9

			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.8, 1, 1.8, 0.4);
			this.Text9.Font = _arial_8_Bold;
			this.Text9.Guid = "20e2843bcdf64a63a876eb18e88e4681";
			this.Text9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text9.Name = "Text9";
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.PageHeaderBand3;
			this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text9.Indicator = null;
			this.Text9.Interaction = null;
			this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			#endregion Text9
			#region Text10

			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.6, 2.2, 0.4);
			this.Text10.Font = _arial_8_Bold;
			this.Text10.Guid = "2bd2e83368fc40a298b7f732ea509250";
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text10.Name = "Text10";
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.PageHeaderBand3;
			this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text10.Indicator = null;
			this.Text10.Interaction = null;
			this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			#endregion Text10
			#region Text11

			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 1.6, 16.6, 0.4);
			this.Text11.Font = _arial_8;
			this.Text11.Guid = "2821cd20f2354f489ac05be16266c3c3";
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text11.Name = "Text11";
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.PageHeaderBand3;
			this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text11.Indicator = null;
			this.Text11.Interaction = null;
			this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			#endregion Text11
			#region Text6

			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.2, 2, 0.4);
			this.Text6.Font = _arial_8_Bold;
			this.Text6.Guid = "3b1f171fdd3341bab803b01ee93449f8";
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text6.Name = "Text6";
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageHeaderBand3;
			this.Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text6.Indicator = null;
			this.Text6.Interaction = null;
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			#endregion Text6
			#region Text7

			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 2.2, 16.6, 0.4);
			this.Text7.Font = _arial_8;
			this.Text7.Guid = "7c281c2075794ce8be0c350f3c43cc3b";
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text7.Name = "Text7";
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageHeaderBand3;
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text7.Indicator = null;
			this.Text7.Interaction = null;
			this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			#endregion Text7
			#region Text8

			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 2.6, 0.4);
			this.Text8.Font = _arial_8_Bold;
			this.Text8.Guid = "99c139fd43454eb093d26bd5fb6c4ae4";
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text8.Name = "Text8";
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.PageHeaderBand3;
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text8.Indicator = null;
			this.Text8.Interaction = null;
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			#endregion Text8
			#region Text12

			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 2.8, 16, 0.4);
			this.Text12.Font = _arial_8;
			this.Text12.Guid = "5b4380aea3e04c669eff596ef6ddfe95";
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text12.Name = "Text12";
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.PageHeaderBand3;
			this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text12.Indicator = null;
			this.Text12.Interaction = null;
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			#endregion Text12
			#region Text3

			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.4, 1.2, 0.4);
			this.Text3.Font = _arial_8_Bold;
			this.Text3.Guid = "b5002074b2744c45a81220e1b8e8ec46";
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text3.Name = "Text3";
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.PageHeaderBand3;
			this.Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text3.Indicator = null;
			this.Text3.Interaction = null;
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			#endregion Text3
			#region Text14

			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 1.8, 0.4);
			this.Text14.Font = _arial_8_Bold;
			this.Text14.Guid = "c3240765b2dd44eaa5004ff62baf2595";
			this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text14.Name = "Text14";
			this.Text14.Page = this.Page1;
			this.Text14.Parent = this.PageHeaderBand3;
			this.Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text14.Indicator = null;
			this.Text14.Interaction = null;
			this.Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			#endregion Text14
			#region Text15

			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 3.4, 16, 0.4);
			this.Text15.Font = _arial_8;
			this.Text15.Guid = "aa1d3fce7e084dfd9d078039836ad9eb";
			this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text15.Name = "Text15";
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.PageHeaderBand3;
			this.Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text15.Indicator = null;
			this.Text15.Interaction = null;
			this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			#endregion Text15
			#region Text18

			this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 4, 16, 0.4);
			this.Text18.Font = _arial_8;
			this.Text18.Guid = "86301c58757d41608be8843cc058c2c6";
			this.Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text18.Name = "Text18";
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.PageHeaderBand3;
			this.Text18.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text18.Indicator = null;
			this.Text18.Interaction = null;
			this.Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
			#endregion Text18
			#region StartPointPrimitive1

			this.StartPointPrimitive1 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
			this.StartPointPrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, -0.2, 0, 0);
			this.StartPointPrimitive1.Guid = "b0c017b3fada4fafa961071b7cd3956d";
			this.StartPointPrimitive1.Name = "StartPointPrimitive1";
			this.StartPointPrimitive1.Page = this.Page1;
			this.StartPointPrimitive1.Parent = this.PageHeaderBand3;
			this.StartPointPrimitive1.ReferenceToGuid = "27dba5bf8a764ce48bddd77c235ee9c8";
			this.StartPointPrimitive1.Interaction = null;
			#endregion StartPointPrimitive1
			this.PageHeaderBand3.Interaction = null;
			#region PageFooter1

			this.PageFooter1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooter1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 24.9, 19, 0.8);
			this.PageFooter1.Guid = "69034e5b360e4c068c79d2ef3d11e7a9";
			this.PageFooter1.Name = "PageFooter1";
			this.PageFooter1.Page = this.Page1;
			this.PageFooter1.Parent = this.Page1;
			this.PageFooter1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.PageFooter1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion PageFooter1
			#region Container7

			this.Container7 = new Stimulsoft.Report.Components.StiContainer();
			this.Container7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.1, 18.6, 0.6);
			this.Container7.Guid = "2da937a3aed242a0b156ebf3c4b0b5b2";
			this.Container7.Name = "Container7";
			this.Container7.Page = this.Page1;
			this.Container7.Parent = this.PageFooter1;
			this.Container7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Container7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Container7.Interaction = null;
			#endregion Container7
			#region Text72

			this.Text72 = new Stimulsoft.Report.Components.StiText();
			this.Text72.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8, 0.2, 6.4, 0.4);
			this.Text72.ComponentStyle = "Rodape";
			this.Text72.Font = _times_10;
			this.Text72.GrowToHeight = true;
			this.Text72.Guid = "143f40403f2147939af41068463dae22";
			this.Text72.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text72.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text72.Name = "Text72";
			this.Text72.Page = this.Page1;
			this.Text72.Parent = this.Container7;
			this.Text72.Indicator = null;
			this.Text72.Interaction = null;
			this.Text72.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text72.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text72.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text72.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text72.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text72__GetValue);
			#endregion Text72
			this.Container7.Interaction = null;
			this.PageFooter1.Interaction = null;
			#region Text5

			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22, 1, 1.6, 0.6);
			this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = _arial_8;
			this.Text5.Guid = null;
			this.Text5.Name = "Text5";
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.Page1;
			this.Text5.Indicator = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			#endregion Text5
			#region Header

			this.Header = new Stimulsoft.Report.Components.StiHeaderBand();
			this.Header.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.2, 19, 0.8);
			this.Header.Name = "Header";
			this.Header.Page = this.Page1;
			this.Header.Parent = this.Page1;
			this.Header.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Header.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion Header
			#region HeaderRelatorioIdentificacao_Genero

			this.HeaderRelatorioIdentificacao_Genero = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_Genero.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1.8, 0.8);
			this.HeaderRelatorioIdentificacao_Genero.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_Genero.Guid = null;
			this.HeaderRelatorioIdentificacao_Genero.Name = "HeaderRelatorioIdentificacao_Genero";
			this.HeaderRelatorioIdentificacao_Genero.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_Genero.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_Genero.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_Genero.Indicator = null;
			this.HeaderRelatorioIdentificacao_Genero.Interaction = null;
			this.HeaderRelatorioIdentificacao_Genero.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_Genero.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_Genero.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_Genero.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_Genero.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_Genero.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_Genero__GetValue);
			#endregion HeaderRelatorioIdentificacao_Genero
			#region HeaderRelatorioIdentificacao_RelacaoEntrePartes

			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8, 0, 2.6, 0.8);
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Guid = null;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Name = "HeaderRelatorioIdentificacao_RelacaoEntrePartes";
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Indicator = null;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Interaction = null;
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_RelacaoEntrePartes.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_RelacaoEntrePartes__GetValue);
			#endregion HeaderRelatorioIdentificacao_RelacaoEntrePartes
			#region HeaderRelatorioIdentificacao_Escolaridade

			this.HeaderRelatorioIdentificacao_Escolaridade = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_Escolaridade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 0, 2.4, 0.8);
			this.HeaderRelatorioIdentificacao_Escolaridade.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_Escolaridade.Guid = null;
			this.HeaderRelatorioIdentificacao_Escolaridade.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_Escolaridade.Name = "HeaderRelatorioIdentificacao_Escolaridade";
			this.HeaderRelatorioIdentificacao_Escolaridade.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_Escolaridade.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_Escolaridade.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_Escolaridade.Indicator = null;
			this.HeaderRelatorioIdentificacao_Escolaridade.Interaction = null;
			this.HeaderRelatorioIdentificacao_Escolaridade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_Escolaridade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_Escolaridade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_Escolaridade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_Escolaridade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_Escolaridade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_Escolaridade__GetValue);
			#endregion HeaderRelatorioIdentificacao_Escolaridade
			#region HeaderRelatorioIdentificacao_EstaEstudando

			this.HeaderRelatorioIdentificacao_EstaEstudando = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_EstaEstudando.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 0, 1.8, 0.8);
			this.HeaderRelatorioIdentificacao_EstaEstudando.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Guid = null;
			this.HeaderRelatorioIdentificacao_EstaEstudando.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Name = "HeaderRelatorioIdentificacao_EstaEstudando";
			this.HeaderRelatorioIdentificacao_EstaEstudando.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.HeaderRelatorioIdentificacao_EstaEstudando.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Indicator = null;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Interaction = null;
			this.HeaderRelatorioIdentificacao_EstaEstudando.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_EstaEstudando.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_EstaEstudando.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_EstaEstudando.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_EstaEstudando.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_EstaEstudando.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_EstaEstudando__GetValue);
			#endregion HeaderRelatorioIdentificacao_EstaEstudando
			#region HeaderRelatorioIdentificacao_Trabalha

			this.HeaderRelatorioIdentificacao_Trabalha = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_Trabalha.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0, 1.8, 0.8);
			this.HeaderRelatorioIdentificacao_Trabalha.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_Trabalha.Guid = null;
			this.HeaderRelatorioIdentificacao_Trabalha.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_Trabalha.Name = "HeaderRelatorioIdentificacao_Trabalha";
			this.HeaderRelatorioIdentificacao_Trabalha.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_Trabalha.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_Trabalha.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_Trabalha.Indicator = null;
			this.HeaderRelatorioIdentificacao_Trabalha.Interaction = null;
			this.HeaderRelatorioIdentificacao_Trabalha.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_Trabalha.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_Trabalha.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_Trabalha.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_Trabalha.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_Trabalha.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_Trabalha__GetValue);
			#endregion HeaderRelatorioIdentificacao_Trabalha
			#region HeaderRelatorioIdentificacao_Renda

			this.HeaderRelatorioIdentificacao_Renda = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_Renda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4, 0, 2.2, 0.8);
			this.HeaderRelatorioIdentificacao_Renda.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_Renda.Guid = null;
			this.HeaderRelatorioIdentificacao_Renda.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_Renda.Name = "HeaderRelatorioIdentificacao_Renda";
			this.HeaderRelatorioIdentificacao_Renda.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_Renda.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_Renda.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_Renda.Indicator = null;
			this.HeaderRelatorioIdentificacao_Renda.Interaction = null;
			this.HeaderRelatorioIdentificacao_Renda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_Renda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_Renda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_Renda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_Renda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_Renda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_Renda__GetValue);
			#endregion HeaderRelatorioIdentificacao_Renda
			#region HeaderRelatorioIdentificacao_UsoAtualDrogas

			this.HeaderRelatorioIdentificacao_UsoAtualDrogas = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0, 4, 0.8);
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Guid = null;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Name = "HeaderRelatorioIdentificacao_UsoAtualDrogas";
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Indicator = null;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Interaction = null;
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_UsoAtualDrogas.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_UsoAtualDrogas__GetValue);
			#endregion HeaderRelatorioIdentificacao_UsoAtualDrogas
			#region HeaderRelatorioIdentificacao_Total

			this.HeaderRelatorioIdentificacao_Total = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_Total.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0, 1, 0.8);
			this.HeaderRelatorioIdentificacao_Total.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_Total.Guid = null;
			this.HeaderRelatorioIdentificacao_Total.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_Total.Name = "HeaderRelatorioIdentificacao_Total";
			this.HeaderRelatorioIdentificacao_Total.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_Total.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_Total.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_Total.Indicator = null;
			this.HeaderRelatorioIdentificacao_Total.Interaction = null;
			this.HeaderRelatorioIdentificacao_Total.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_Total.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_Total.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_Total.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_Total.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_Total.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_Total__GetValue);
			#endregion HeaderRelatorioIdentificacao_Total
			#region HeaderRelatorioIdentificacao_Porcentagem

			this.HeaderRelatorioIdentificacao_Porcentagem = new Stimulsoft.Report.Components.StiText();
			this.HeaderRelatorioIdentificacao_Porcentagem.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.6, 0, 1.4, 0.8);
			this.HeaderRelatorioIdentificacao_Porcentagem.Font = _arial_10_Bold;
			this.HeaderRelatorioIdentificacao_Porcentagem.Guid = null;
			this.HeaderRelatorioIdentificacao_Porcentagem.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.HeaderRelatorioIdentificacao_Porcentagem.Name = "HeaderRelatorioIdentificacao_Porcentagem";
			this.HeaderRelatorioIdentificacao_Porcentagem.Page = this.Page1;
			this.HeaderRelatorioIdentificacao_Porcentagem.Parent = this.Header;
			this.HeaderRelatorioIdentificacao_Porcentagem.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.HeaderRelatorioIdentificacao_Porcentagem.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.HeaderRelatorioIdentificacao_Porcentagem.Indicator = null;
			this.HeaderRelatorioIdentificacao_Porcentagem.Interaction = null;
			this.HeaderRelatorioIdentificacao_Porcentagem.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.HeaderRelatorioIdentificacao_Porcentagem.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.HeaderRelatorioIdentificacao_Porcentagem.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.HeaderRelatorioIdentificacao_Porcentagem.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.HeaderRelatorioIdentificacao_Porcentagem.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.HeaderRelatorioIdentificacao_Porcentagem.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderRelatorioIdentificacao_Porcentagem__GetValue);
			#endregion HeaderRelatorioIdentificacao_Porcentagem
			this.Header.Guid = null;
			this.Header.Interaction = null;
			#region Data

			this.Data = new Stimulsoft.Report.Components.StiDataBand();
			this.Data.BusinessObjectGuid = "6617df146325474c94257378db621709";
			this.Data.CanShrink = true;
			this.Data.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 10.8, 19, 0.8);
			this.Data.DataSourceName = null;
			this.Data.Guid = null;
			this.Data.Name = "Data";
			this.Data.OddStyle = "Style1";
			this.Data.Page = this.Page1;
			this.Data.Parent = this.Page1;
			this.Data.Sort = new string[0];
			this.Data.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Data.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Data.Interaction = null;
			this.Data.MasterComponent = null;
			#endregion Data
			#region DataRelatorioIdentificacao_Genero

			this.DataRelatorioIdentificacao_Genero = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_Genero.CanGrow = true;
			this.DataRelatorioIdentificacao_Genero.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.8);
			this.DataRelatorioIdentificacao_Genero.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_Genero.Guid = null;
			this.DataRelatorioIdentificacao_Genero.GrowToHeight = true;
			this.DataRelatorioIdentificacao_Genero.Name = "DataRelatorioIdentificacao_Genero";
			this.DataRelatorioIdentificacao_Genero.Page = this.Page1;
			this.DataRelatorioIdentificacao_Genero.Parent = this.Data;
			this.DataRelatorioIdentificacao_Genero.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_Genero.Indicator = null;
			this.DataRelatorioIdentificacao_Genero.Interaction = null;
			this.DataRelatorioIdentificacao_Genero.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_Genero.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_Genero.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_Genero.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_Genero.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_Genero.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_Genero__GetValue);
			#endregion DataRelatorioIdentificacao_Genero
			#region DataRelatorioIdentificacao_RelacaoEntrePartes

			this.DataRelatorioIdentificacao_RelacaoEntrePartes = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.CanGrow = true;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2.6, 0.8);
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Guid = null;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.GrowToHeight = true;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Name = "DataRelatorioIdentificacao_RelacaoEntrePartes";
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Page = this.Page1;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Parent = this.Data;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Indicator = null;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Interaction = null;
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_RelacaoEntrePartes.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_RelacaoEntrePartes__GetValue);
			#endregion DataRelatorioIdentificacao_RelacaoEntrePartes
			#region DataRelatorioIdentificacao_Escolaridade

			this.DataRelatorioIdentificacao_Escolaridade = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_Escolaridade.CanGrow = true;
			this.DataRelatorioIdentificacao_Escolaridade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 0, 2.4, 0.8);
			this.DataRelatorioIdentificacao_Escolaridade.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_Escolaridade.Guid = null;
			this.DataRelatorioIdentificacao_Escolaridade.GrowToHeight = true;
			this.DataRelatorioIdentificacao_Escolaridade.Name = "DataRelatorioIdentificacao_Escolaridade";
			this.DataRelatorioIdentificacao_Escolaridade.Page = this.Page1;
			this.DataRelatorioIdentificacao_Escolaridade.Parent = this.Data;
			this.DataRelatorioIdentificacao_Escolaridade.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_Escolaridade.Indicator = null;
			this.DataRelatorioIdentificacao_Escolaridade.Interaction = null;
			this.DataRelatorioIdentificacao_Escolaridade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_Escolaridade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_Escolaridade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_Escolaridade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_Escolaridade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_Escolaridade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_Escolaridade__GetValue);
			#endregion DataRelatorioIdentificacao_Escolaridade
			#region DataRelatorioIdentificacao_EstaEstudando

			this.DataRelatorioIdentificacao_EstaEstudando = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_EstaEstudando.CanGrow = true;
			this.DataRelatorioIdentificacao_EstaEstudando.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 0, 1.8, 0.8);
			this.DataRelatorioIdentificacao_EstaEstudando.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_EstaEstudando.Guid = null;
			this.DataRelatorioIdentificacao_EstaEstudando.GrowToHeight = true;
			this.DataRelatorioIdentificacao_EstaEstudando.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.DataRelatorioIdentificacao_EstaEstudando.Name = "DataRelatorioIdentificacao_EstaEstudando";
			this.DataRelatorioIdentificacao_EstaEstudando.Page = this.Page1;
			this.DataRelatorioIdentificacao_EstaEstudando.Parent = this.Data;
			this.DataRelatorioIdentificacao_EstaEstudando.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_EstaEstudando.Indicator = null;
			this.DataRelatorioIdentificacao_EstaEstudando.Interaction = null;
			this.DataRelatorioIdentificacao_EstaEstudando.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_EstaEstudando.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_EstaEstudando.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_EstaEstudando.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_EstaEstudando.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_EstaEstudando.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_EstaEstudando__GetValue);
			#endregion DataRelatorioIdentificacao_EstaEstudando
			#region DataRelatorioIdentificacao_Trabalha

			this.DataRelatorioIdentificacao_Trabalha = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_Trabalha.CanGrow = true;
			this.DataRelatorioIdentificacao_Trabalha.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6, 0, 1.8, 0.8);
			this.DataRelatorioIdentificacao_Trabalha.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_Trabalha.Guid = null;
			this.DataRelatorioIdentificacao_Trabalha.GrowToHeight = true;
			this.DataRelatorioIdentificacao_Trabalha.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.DataRelatorioIdentificacao_Trabalha.Name = "DataRelatorioIdentificacao_Trabalha";
			this.DataRelatorioIdentificacao_Trabalha.Page = this.Page1;
			this.DataRelatorioIdentificacao_Trabalha.Parent = this.Data;
			this.DataRelatorioIdentificacao_Trabalha.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_Trabalha.Indicator = null;
			this.DataRelatorioIdentificacao_Trabalha.Interaction = null;
			this.DataRelatorioIdentificacao_Trabalha.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_Trabalha.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_Trabalha.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_Trabalha.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_Trabalha.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_Trabalha.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_Trabalha__GetValue);
			#endregion DataRelatorioIdentificacao_Trabalha
			#region DataRelatorioIdentificacao_Renda

			this.DataRelatorioIdentificacao_Renda = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_Renda.CanGrow = true;
			this.DataRelatorioIdentificacao_Renda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4, 0, 2.2, 0.8);
			this.DataRelatorioIdentificacao_Renda.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_Renda.Guid = null;
			this.DataRelatorioIdentificacao_Renda.GrowToHeight = true;
			this.DataRelatorioIdentificacao_Renda.Name = "DataRelatorioIdentificacao_Renda";
			this.DataRelatorioIdentificacao_Renda.Page = this.Page1;
			this.DataRelatorioIdentificacao_Renda.Parent = this.Data;
			this.DataRelatorioIdentificacao_Renda.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_Renda.Indicator = null;
			this.DataRelatorioIdentificacao_Renda.Interaction = null;
			this.DataRelatorioIdentificacao_Renda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_Renda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_Renda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_Renda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_Renda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_Renda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_Renda__GetValue);
			#endregion DataRelatorioIdentificacao_Renda
			#region DataRelatorioIdentificacao_UsoAtualDrogas

			this.DataRelatorioIdentificacao_UsoAtualDrogas = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_UsoAtualDrogas.CanGrow = true;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0, 4, 0.8);
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Guid = null;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.GrowToHeight = true;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Name = "DataRelatorioIdentificacao_UsoAtualDrogas";
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Page = this.Page1;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Parent = this.Data;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Indicator = null;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Interaction = null;
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_UsoAtualDrogas.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_UsoAtualDrogas.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_UsoAtualDrogas.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_UsoAtualDrogas.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_UsoAtualDrogas__GetValue);
			#endregion DataRelatorioIdentificacao_UsoAtualDrogas
			#region DataRelatorioIdentificacao_Total

			this.DataRelatorioIdentificacao_Total = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_Total.CanGrow = true;
			this.DataRelatorioIdentificacao_Total.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0, 1, 0.8);
			this.DataRelatorioIdentificacao_Total.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_Total.Guid = null;
			this.DataRelatorioIdentificacao_Total.GrowToHeight = true;
			this.DataRelatorioIdentificacao_Total.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.DataRelatorioIdentificacao_Total.Name = "DataRelatorioIdentificacao_Total";
			this.DataRelatorioIdentificacao_Total.Page = this.Page1;
			this.DataRelatorioIdentificacao_Total.Parent = this.Data;
			this.DataRelatorioIdentificacao_Total.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_Total.Indicator = null;
			this.DataRelatorioIdentificacao_Total.Interaction = null;
			this.DataRelatorioIdentificacao_Total.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_Total.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_Total.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_Total.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_Total.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_Total.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_Total__GetValue);
			#endregion DataRelatorioIdentificacao_Total
			#region DataRelatorioIdentificacao_Porcentagem

			this.DataRelatorioIdentificacao_Porcentagem = new Stimulsoft.Report.Components.StiText();
			this.DataRelatorioIdentificacao_Porcentagem.CanGrow = true;
			this.DataRelatorioIdentificacao_Porcentagem.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.6, 0, 1.4, 0.8);
			this.DataRelatorioIdentificacao_Porcentagem.Font = _courierNew_8;
			this.DataRelatorioIdentificacao_Porcentagem.Guid = null;
			this.DataRelatorioIdentificacao_Porcentagem.GrowToHeight = true;
			this.DataRelatorioIdentificacao_Porcentagem.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.DataRelatorioIdentificacao_Porcentagem.Name = "DataRelatorioIdentificacao_Porcentagem";
			this.DataRelatorioIdentificacao_Porcentagem.Page = this.Page1;
			this.DataRelatorioIdentificacao_Porcentagem.Parent = this.Data;
			this.DataRelatorioIdentificacao_Porcentagem.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.DataRelatorioIdentificacao_Porcentagem.Indicator = null;
			this.DataRelatorioIdentificacao_Porcentagem.Interaction = null;
			this.DataRelatorioIdentificacao_Porcentagem.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataRelatorioIdentificacao_Porcentagem.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataRelatorioIdentificacao_Porcentagem.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.DataRelatorioIdentificacao_Porcentagem.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.DataRelatorioIdentificacao_Porcentagem.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataRelatorioIdentificacao_Porcentagem.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataRelatorioIdentificacao_Porcentagem__GetValue);
			#endregion DataRelatorioIdentificacao_Porcentagem
			#region RectanglePrimitive3

			this.RectanglePrimitive3 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
			this.RectanglePrimitive3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.6, 2.8, 2.4);
			this.RectanglePrimitive3.Color = System.Drawing.Color.Black;
			this.RectanglePrimitive3.Guid = "ce42f1910df54b78b2d3ff572770cf03";
			this.RectanglePrimitive3.Name = "RectanglePrimitive3";
			this.RectanglePrimitive3.Page = this.Page1;
			this.RectanglePrimitive3.Parent = this.Page1;
			this.RectanglePrimitive3.Interaction = null;
			#endregion RectanglePrimitive3
			#region RectanglePrimitive4

			this.RectanglePrimitive4 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
			this.RectanglePrimitive4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0.6, 2.8, 2.4);
			this.RectanglePrimitive4.Color = System.Drawing.Color.Black;
			this.RectanglePrimitive4.Guid = "aa54379d95324a9e8d4ab1f392d39f61";
			this.RectanglePrimitive4.Name = "RectanglePrimitive4";
			this.RectanglePrimitive4.Page = this.Page1;
			this.RectanglePrimitive4.Parent = this.Page1;
			this.RectanglePrimitive4.Interaction = null;
			#endregion RectanglePrimitive4
			#region Page1

			this.Page1.ExcelSheetValue = null;
			this.Page1.Guid = "f20be57892d7436fb596bcc04dceac4f";
			this.Page1.Interaction = null;
			this.Page1.LargeHeight = true;
			this.Page1.LargeHeightFactor = 1;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 2, 2);
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7D;
			this.Page1.PageWidth = 21D;
			this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
			this.Page1.Report = this;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216))))), 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = _arial_100;
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			#endregion Page1
			#region ReportJecrimRelatorioIdentificacao_PrinterSettings

			this.ReportJecrimRelatorioIdentificacao_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			#endregion ReportJecrimRelatorioIdentificacao_PrinterSettings
			#region StyleStyle1

			this.StyleStyle1 = new Stimulsoft.Report.StiStyle();
			this.StyleStyle1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleStyle1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
			this.StyleStyle1.Description = "";
			this.StyleStyle1.Font = _arial_8;
			this.StyleStyle1.Image = null;
			this.StyleStyle1.Name = "Style1";
			this.StyleStyle1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			#endregion StyleStyle1

			#region Report
			this.Page1.Watermark = this.Page1_Watermark;
			this.PrinterSettings = this.ReportJecrimRelatorioIdentificacao_PrinterSettings;
			this.EndRender += new System.EventHandler(ReportJecrimRelatorioIdentificacaoWordsToEnd__EndRender);
			#endregion Report

			#region Container2
            this.Container2.Components.Clear();
			this.Container2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text20,
									this.Text21,
									this.Text22,
									this.EndPointPrimitive3,
									this.StartPointPrimitive3,
									this.StartPointPrimitive5});
			#endregion Container2

			#region PageHeaderBand1
			this.PageHeaderBand1.Components.Clear();
			this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Image2,
									this.Text16,
									this.Text17,
									this.Container2,
									this.EndPointPrimitive5,
									this.StartPointPrimitive4});
			#endregion PageHeaderBand1

			#region PageHeaderBand3
			this.PageHeaderBand3.Components.Clear();
			this.PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text13,
									this.Text1,
									this.Text2,
									this.Text4,
									this.Text9,
									this.Text10,
									this.Text11,
									this.Text6,
									this.Text7,
									this.Text8,
									this.Text12,
									this.Text3,
									this.Text14,
									this.Text15,
									this.Text18,
									this.StartPointPrimitive1});
			#endregion PageHeaderBand3

			#region Container7
            this.Container7.Components.Clear();
			this.Container7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Text72});
			#endregion Container7

			#region PageFooter1
			this.PageFooter1.Components.Clear();
			this.PageFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.Container7});
			#endregion PageFooter1

			#region Header
			this.Header.Components.Clear();
			this.Header.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.HeaderRelatorioIdentificacao_Genero,
									this.HeaderRelatorioIdentificacao_RelacaoEntrePartes,
									this.HeaderRelatorioIdentificacao_Escolaridade,
									this.HeaderRelatorioIdentificacao_EstaEstudando,
									this.HeaderRelatorioIdentificacao_Trabalha,
									this.HeaderRelatorioIdentificacao_Renda,
									this.HeaderRelatorioIdentificacao_UsoAtualDrogas,
									this.HeaderRelatorioIdentificacao_Total,
									this.HeaderRelatorioIdentificacao_Porcentagem});
			#endregion Header

			#region Data
			this.Data.Components.Clear();
			this.Data.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.DataRelatorioIdentificacao_Genero,
									this.DataRelatorioIdentificacao_RelacaoEntrePartes,
									this.DataRelatorioIdentificacao_Escolaridade,
									this.DataRelatorioIdentificacao_EstaEstudando,
									this.DataRelatorioIdentificacao_Trabalha,
									this.DataRelatorioIdentificacao_Renda,
									this.DataRelatorioIdentificacao_UsoAtualDrogas,
									this.DataRelatorioIdentificacao_Total,
									this.DataRelatorioIdentificacao_Porcentagem});
			#endregion Data

			#region Page1
            this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
									this.PageHeaderBand1,
									this.PageHeaderBand3,
									this.PageFooter1,
									this.Text5,
									this.Header,
									this.Data,
									this.RectanglePrimitive3,
									this.RectanglePrimitive4});
			#endregion Page1

			#region Pages
            this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
									this.Page1});
			#endregion Pages

			#region Dictionary
			#region RelatorioIdentificacaoFiltro

			this.RelatorioIdentificacaoFiltro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("Final", "Final", "Final", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Genero", "Genero", "Genero", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Inicio", "Inicio", "Inicio", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Natureza", "Natureza", "Natureza", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Procedimento", "Procedimento", "Procedimento", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Reicidente", "Reicidente", "Reicidente", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("UsoDrogas", "UsoDrogas", "UsoDrogas", typeof(System.String))});
			this.Dictionary.BusinessObjects.Add(this.RelatorioIdentificacaoFiltro);

			#endregion RelatorioIdentificacaoFiltro
			#region RelatorioIdentificacao

			this.RelatorioIdentificacao.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
									new Stimulsoft.Report.Dictionary.StiDataColumn("Escolaridade", "Escolaridade", "Escolaridade", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("EstaEstudando", "EstaEstudando", "EstaEstudando", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Genero", "Genero", "Genero", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Guid", "Guid", "Guid", typeof(System.Guid)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Porcentagem", "Porcentagem", "Porcentagem", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("RelacaoEntrePartes", "RelacaoEntrePartes", "RelacaoEntrePartes", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Renda", "Renda", "Renda", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Total", "Total", "Total", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("TotalGeral", "TotalGeral", "TotalGeral", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("Trabalha", "Trabalha", "Trabalha", typeof(System.String)),
									new Stimulsoft.Report.Dictionary.StiDataColumn("UsoAtualDrogas", "UsoAtualDrogas", "UsoAtualDrogas", typeof(System.String))});
			this.Dictionary.BusinessObjects.Add(this.RelatorioIdentificacao);

			#endregion RelatorioIdentificacao
			#endregion Dictionary

			#region Styles
            this.Styles.Clear();
			this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
									this.StyleStyle1});
			#endregion Styles
		}

		#endregion Report Initialization
        #endregion StiReport Designer generated code - do not modify
        
        #region User classes
        /// <summary>
        /// Row source for the Data band. The guid passed to the base constructor must stay equal to
        /// Data.BusinessObjectGuid.
        /// </summary>
        public class RelatorioIdentificacaoBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
        {
			public RelatorioIdentificacaoBusinessObject() : base("RelatorioIdentificacao", "RelatorioIdentificacao", "RelatorioIdentificacao", "6617df146325474c94257378db621709")
			{
			}

			#region Properties

            /// <summary>
            /// Each property reads its column through the indexer by name and converts the value
            /// with StiReport.ChangeType, so the name string must match a column registered in
            /// InitializeComponent.
            /// </summary>
            public virtual System.String Escolaridade
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Escolaridade"], typeof(System.String), true);
                }
            }
            public virtual System.String EstaEstudando
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["EstaEstudando"], typeof(System.String), true);
                }
            }
            public virtual System.String Genero
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Genero"], typeof(System.String), true);
                }
            }
            /// <summary>
            /// Converts to System.Guid rather than to a string. No component shown displays this
            /// field.
            /// </summary>
            public virtual System.Guid Guid
            {
                get
                {
                    return (System.Guid)Stimulsoft.Report.StiReport.ChangeType(this["Guid"], typeof(System.Guid), true);
                }
            }
            public virtual System.String Porcentagem
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Porcentagem"], typeof(System.String), true);
                }
            }
            public virtual System.String RelacaoEntrePartes
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["RelacaoEntrePartes"], typeof(System.String), true);
                }
            }
            public virtual System.String Renda
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Renda"], typeof(System.String), true);
                }
            }
            public virtual System.String Total
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Total"], typeof(System.String), true);
                }
            }
            /// <summary>
            /// Registered as a column, but no handler in this class reads it.
            /// </summary>
            public virtual System.String TotalGeral
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["TotalGeral"], typeof(System.String), true);
                }
            }
            public virtual System.String Trabalha
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Trabalha"], typeof(System.String), true);
                }
            }
            public virtual System.String UsoAtualDrogas
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["UsoAtualDrogas"], typeof(System.String), true);
                }
            }
			#endregion Properties
        }
        /// <summary>
        /// Source of the first-page filter summary; its properties are read only by the
        /// PageHeaderBand3 handlers.
        /// </summary>
        public class RelatorioIdentificacaoFiltroBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
        {
			public RelatorioIdentificacaoFiltroBusinessObject() : base("RelatorioIdentificacaoFiltro", "RelatorioIdentificacaoFiltro", "RelatorioIdentificacaoFiltro", "b261547844ad43159d78f8b936104094")
			{
			}

			#region Properties

            public virtual System.String Final
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Final"], typeof(System.String), true);
                }
            }
            public virtual System.String Genero
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Genero"], typeof(System.String), true);
                }
            }
            public virtual System.String Inicio
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Inicio"], typeof(System.String), true);
                }
            }
            public virtual System.String Natureza
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Natureza"], typeof(System.String), true);
                }
            }
            public virtual System.String Procedimento
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Procedimento"], typeof(System.String), true);
                }
            }
            /// <summary>
            /// The property name, the indexer key and the dictionary column all use the spelling
            /// Reicidente, and Text18__GetValue relies on that spelling.
            /// </summary>
            public virtual System.String Reicidente
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["Reicidente"], typeof(System.String), true);
                }
            }
            public virtual System.String UsoDrogas
            {
                get
                {
                    return (System.String)Stimulsoft.Report.StiReport.ChangeType(this["UsoDrogas"], typeof(System.String), true);
                }
            }
			#endregion Properties
        }
        #endregion User classes

    }
}
