/*
 * Builds a Stimulsoft report that prints one block per row of the HastaPublicaFull data source:
 * code, depositary, appraisal value and description. Above the rows, header bands show fixed
 * titles, the current date and time, and the Comarca, Lotacao, Leiloeiro and dataAgendamento
 * fields. The constructor runs InitializeComponent, which registers the report variables, builds
 * and nests every band and text, wires each text's GetValue handler, and attaches the data source.
 * During rendering, the data band's BeginRender, Rendering and EndRender handlers feed a count
 * aggregate that fills the footer total. The report's own EndRender then replaces the page-footer
 * text once the page total is known.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
namespace Reports
{
    /// <summary>
    /// Its public fields expose every component, so the handlers below can reach the components
    /// directly by name.
    /// </summary>
    public class ReportPracaoLeilao : Stimulsoft.Report.StiReport
    {
        #region Variables

        /// <summary>
        /// The eight fields from here to dataAgendamento are the report parameters, and callers
        /// assign them before rendering. InitializeComponent resets the strings to "" and
        /// dataAgendamento to null. Among them, only Comarca, Lotacao, Leiloeiro and
        /// dataAgendamento are read by the GetValue handlers here.
        /// </summary>
        public string TipoProcesso;

        public string Comarca;

        public string Lotacao;

        public string ProcessoStatus;

        public string DataInicial;

        public string DataFinal;

        public string Leiloeiro;

        /// <summary>
        /// Nullable because it is registered as a Nullable&lt;DateTime&gt; variable. It is printed
        /// through Text14's dd/MM/yyyy date format.
        /// </summary>
        public DateTime? dataAgendamento;

        public StiPage Page1;

        public StiPageFooterBand PageFooter1;

        public StiText Text5 ;

        public StiHeaderBand HeaderBand2;

        public StiImage Image1;

        public StiContainer Container1;

        public StiText Text31;

        public StiText Text32;

        public StiText Text35;

        public StiText Text36;

        public StiText Text37;

        public StiHeaderBand HeaderInfoRelatorio;

        public StiText Text18;

        public StiText Text19;

        public StiText Text3;

        public StiText Text8;

        public StiText Text2;

        public StiHeaderBand HeaderInfoPracaLeilao;

        public StiText Text11;

        public StiText Text12;

        public StiText Text13;

        public StiText Text14;

        public StiHeaderBand HeaderPadding;

        public StiHeaderBand HeaderOfTable;

        public StiText Text15;

        public StiText Text16;

        public StiText Text17;

        public StiDataBand DatacorreicaoSituacaoProcesso;

        public StiText Text6;

        public StiText DatacorreicaoSituacaoProcesso_cod_situacao;

        public StiText DatacorreicaoSituacaoProcesso_qtde;

        public StiText Text7;

        public StiText Text9;

        public StiText Text10;

        public StiFooterBand FooterQuantidade;

        public StiText FootercorreicaoSituacaoProcesso_qtde;

        /// <summary>
        /// Counts the data-band rows for the footer total. It is listed in AggregateFunctions so
        /// the engine knows about it. BeginRender calls Init on it, Rendering calls CalcItem once
        /// per row, and FootercorreicaoSituacaoProcesso_qtde_GetValue_End reads it.
        /// </summary>
        public StiCountFunctionService FootercorreicaoSituacaoProcesso_qtde_Count;

        public StiText Text1;

        public StiText Text4;

        public StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Print.StiPrinterSettings RelCorreicaoSintetico_PrinterSettings;

        public Stimulsoft.Report.StiStyle StyleStyle1;

        /// <summary>
        /// The data band binds to this source by its alias "HastaPublicaFull". Its typed properties
        /// read whichever row the band is currently rendering.
        /// </summary>
        public HastaPublicaFullDataSource HastaPublicaFull;
        #endregion Variables

        #region Methods	
        public ReportPracaoLeilao()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pushes each parameter under its own key. RestoreState must pop the same keys, so any
        /// parameter added here must also be added there.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "TipoProcesso", this.TipoProcesso);
            this.States.Push(stateName, this, "Comarca", this.Comarca);
            this.States.Push(stateName, this, "Lotacao", this.Lotacao);
            this.States.Push(stateName, this, "ProcessoStatus", this.ProcessoStatus);
            this.States.Push(stateName, this, "DataInicial", this.DataInicial);
            this.States.Push(stateName, this, "DataFinal", this.DataFinal);
            this.States.Push(stateName, this, "Leiloeiro", this.Leiloeiro);
            this.States.Push(stateName, this, "dataAgendamento", this.dataAgendamento);
        }

        /// <summary>
        /// Each popped value is cast back to its field type. A key that SaveState never pushed
        /// would leave nothing of that type to restore.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.TipoProcesso = ((string)(this.States.Pop(stateName,this, "TipoProcesso")));
            this.Comarca = ((string)(this.States.Pop(stateName,this, "Comarca")));
            this.Lotacao = ((string)(this.States.Pop(stateName,this, "Lotacao")));
            this.ProcessoStatus = ((string)(this.States.Pop(stateName,this, "ProcessoStatus")));
            this.DataInicial = ((string)(this.States.Pop(stateName,this, "DataInicial")));
            this.DataFinal = ((string)(this.States.Pop(stateName,this, "DataFinal")));
            this.Leiloeiro = ((string)(this.States.Pop(stateName,this, "Leiloeiro")));
            this.dataAgendamento = ((System.Nullable<System.DateTime>)(this.States.Pop(stateName,this, "dataAgendamento")));
        }

        /// <summary>
        /// Text5 needs the total page count, which is unknown while pages are still being laid out.
        /// This handler emits an empty placeholder, and StoreToPrinted keeps the component so its
        /// text can be filled in after rendering.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called through the delegate installed by RelCorreicaoSinteticoWordsToEnd__EndRender,
        /// when TotalPageCount is final. For example, page 2 of 5 yields "Pagina 2 de 5", which is
        /// then passed through Text5.TextFormat and CheckExcelValue.
        /// </summary>
        public string Text5_GetValue_End(StiComponent sender)
        {
            return Text5.TextFormat.Format(CheckExcelValue(sender, "Pagina " + PageNumber.ToString() + " de " + TotalPageCount.ToString()));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The CRLF pairs split the heading into two centred lines inside Container1.
            e.Value = "ÓRGÃO EXEMPLO\r\nSETOR EXEMPLO\r\n";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Today passes through Text36's date format "d", the culture's short date pattern.
            e.Value = Text36.TextFormat.Format(CheckExcelValue(sender, Today));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time passes through Text37's time format "T", the culture's long time pattern with
            // seconds.
            e.Value = Text37.TextFormat.Format(CheckExcelValue(sender, Time));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "COMARCA:";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Comarca);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "LOTAÇÃO:";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Lotacao);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RELATÓRIO DE BENS ENVIADOS PARA PRAÇA E LEILÃO";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Leiloeiro: ";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Leiloeiro);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Agendado para : ";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The value is formatted by Text14's StiDateFormatService("dd/MM/yyyy", " ").
            e.Value = Text14.TextFormat.Format(CheckExcelValue(sender, dataAgendamento));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Depositario";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor da Avaliação";
        }

        public void DatacorreicaoSituacaoProcesso_cod_situacao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the identifier of the row being rendered and converts it to text for the
            // Código column.
            e.Value = this.ToString(sender, HastaPublicaFull.IdHastaPublica);
        }

        public void DatacorreicaoSituacaoProcesso_qtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // String.Format uses the current culture. A ValorAvaliacao of 1234.5 becomes
            // "1.234,50" under pt-BR or "1,234.50" under en-US. The "R$" prefix is added with no
            // space, giving "R$1.234,50".
            e.Value = "R$"+this.ToString(sender, String.Format( "{0:N2}", HastaPublicaFull.ValorAvaliacao ));
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição do Bem:";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The leading space offsets the text from the left border, because the text margins
            // are zero.
            e.Value = " "+this.ToString(sender, HastaPublicaFull.Descricao);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = " "+this.ToString(sender, HastaPublicaFull.Depositario);
        }

        public void FootercorreicaoSituacaoProcesso_qtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred pattern as Text5: an empty placeholder kept with StoreToPrinted,
            // replaced at EndRender of the data band once all rows are counted.
            e.Value = "";
            e.StoreToPrinted = true;
        }

        public string FootercorreicaoSituacaoProcesso_qtde_GetValue_End(StiComponent sender)
        {
            // The count is converted to Int64 before formatting, so three rendered rows print "3".
            return this.ToString(sender, (System.Int64)ChangeType(FootercorreicaoSituacaoProcesso_qtde_Count.GetValue(),typeof(System.Int64), true));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Quantidade";
        }

        /// <summary>
        /// Runs before the first row. Resetting the count and the footer text stops a second render
        /// from starting at a previous total.
        /// </summary>
        public void DatacorreicaoSituacaoProcesso__BeginRender(object sender, System.EventArgs e)
        {
            FootercorreicaoSituacaoProcesso_qtde_Count.Init();
            FootercorreicaoSituacaoProcesso_qtde.TextValue = ""; 
        }

        public void DatacorreicaoSituacaoProcesso__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the last row, so the delegate reads the final count. FooterQuantidade is
            // set to print only on the last page.
            FootercorreicaoSituacaoProcesso_qtde.SetText(new Stimulsoft.Report.Components.StiGetValue(FootercorreicaoSituacaoProcesso_qtde_GetValue_End));
        }

        public void DatacorreicaoSituacaoProcesso__Rendering(object sender, System.EventArgs e)
        {
            // Fires once per rendered row. CalcItem adds one to the count regardless of the row's
            // values.
            FootercorreicaoSituacaoProcesso_qtde_Count.CalcItem(null); 
        }

        public void RelCorreicaoSinteticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
             // This is the report-level EndRender, so by now every page exists. Swapping in the
             // delegate lets "de N" use the true page count.
             Text5.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text5_GetValue_End));
        }

        /// <summary>
        /// The page is 21 × 29.7 cm with 1 cm margins, which leaves the 19 cm width every band
        /// uses. The order of steps matters for how the parts connect. Components are created
        /// first, then given Page and Parent links, then hooked to event handlers, then placed into
        /// their containers' Components lists, and finally added to the page and report. The data
        /// source's columns are declared last, before the source is added to DataSources.
        /// </summary>
        private void InitializeComponent()
        {
            this.HastaPublicaFull = new ReportPracaoLeilao.HastaPublicaFullDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TipoProcesso", "TipoProcesso", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Comarca", "Comarca", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Lotacao", "Lotacao", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "ProcessoStatus", "ProcessoStatus", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataInicial", "DataInicial", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataFinal", "DataFinal", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Leiloeiro", "Leiloeiro", typeof(string), "", false, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "dataAgendamento", "dataAgendamento", typeof(System.Nullable<System.DateTime>), (string)null, false, false));
            this.NeedsCompiling = false;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "RelCorreicaoSintetico";
            this.ReportChanged = new System.DateTime(2012, 7, 4, 11, 26, 29, 37);
            this.ReportCreated = new System.DateTime(2011, 5, 23, 14, 52, 50, 0);
            this.ReportGuid = "55b4ab8b54c44532bc14922a1f696c0b";
            this.ReportName = "RelCorreicaoSintetico";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.FootercorreicaoSituacaoProcesso_qtde_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.TipoProcesso = "";
            this.Comarca = "";
            this.Lotacao = "";
            this.ProcessoStatus = "";
            this.DataInicial = "";
            this.DataFinal = "";
            this.Leiloeiro = "";
            this.dataAgendamento = null;

            this.Page1 = new StiPage();
            this.Page1.Guid = "21b6c84504784d9b8c9a4c275179b565";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21D;
            this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.PageFooter1 = new StiPageFooterBand();
            this.PageFooter1.ClientRectangle = new RectangleD(0, 26.7, 19, 1);
            this.PageFooter1.Name = "PageFooter1";
            this.PageFooter1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.PageFooter1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5 = new StiText();
            this.Text5.ClientRectangle = new RectangleD(12.6, 0.3, 6.2, 0.4);
            this.Text5.ComponentStyle = @"DataHora";
            this.Text5.HorAlignment = StiTextHorAlignment.Right;
            this.Text5.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text5.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
            this.Text5.Margins = new StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HeaderBand2 = new StiHeaderBand();
            this.HeaderBand2.ClientRectangle = new RectangleD(0, 0.4, 19, 2.4);
            this.HeaderBand2.Name = "HeaderBand2";
            this.HeaderBand2.PrintIfEmpty = true;
            this.HeaderBand2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderBand2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Image1 = new StiImage();
            this.Image1.ClientRectangle = new RectangleD(0.4, 0.2, 1.6, 2);
            this.Image1.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==");
            this.Image1.Name = "Image1";
            this.Image1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Image1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Container1 = new StiContainer();
            this.Container1.ClientRectangle = new RectangleD(2.4, 0, 12.8, 2.4);
            this.Container1.Name = "Container1";
            this.Container1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Container1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text31 = new StiText();
            this.Text31.ClientRectangle = new RectangleD(0.2, 0, 12.6, 2.4);
            this.Text31.ComponentStyle = @"TituloRelatorio";
            this.Text31.HorAlignment = StiTextHorAlignment.Center;
            this.Text31.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.VertAlignment = StiVertAlignment.Center;
            this.Text31.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text31.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text31.Font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
            this.Text31.Margins = new StiMargins(0, 0, 0, 0);
            this.Text31.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text32 = new StiText();
            this.Text32.ClientRectangle = new RectangleD(15.4, 0.6, 1, 0.6);
            this.Text32.ComponentStyle = @"DataHoraNegrito";
            this.Text32.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text32.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text32.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            this.Text32.Margins = new StiMargins(0, 0, 0, 0);
            this.Text32.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text32.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text35 = new StiText();
            this.Text35.ClientRectangle = new RectangleD(15.4, 1.4, 1, 0.6);
            this.Text35.ComponentStyle = @"DataHoraNegrito";
            this.Text35.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text35.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text35.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
            this.Text35.Margins = new StiMargins(0, 0, 0, 0);
            this.Text35.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text35.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text36 = new StiText();
            this.Text36.ClientRectangle = new RectangleD(16.4, 0.6, 2.4, 0.6);
            this.Text36.ComponentStyle = @"DataHora";
            this.Text36.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text36.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
            this.Text36.Margins = new StiMargins(0, 0, 0, 0);
            this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text37 = new StiText();
            this.Text37.ClientRectangle = new RectangleD(16.4, 1.4, 2.4, 0.6);
            this.Text37.ComponentStyle = @"DataHora";
            this.Text37.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text37.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
            this.Text37.Margins = new StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("T");
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HeaderInfoRelatorio = new StiHeaderBand();
            this.HeaderInfoRelatorio.ClientRectangle = new RectangleD(0, 3.6, 19, 2.4);
            this.HeaderInfoRelatorio.Name = "HeaderInfoRelatorio";
            this.HeaderInfoRelatorio.PrintIfEmpty = true;
            this.HeaderInfoRelatorio.PrintOnAllPages = false;
            this.HeaderInfoRelatorio.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderInfoRelatorio.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18 = new StiText();
            this.Text18.ClientRectangle = new RectangleD(3.8, 1, 1.8, 0.4);
            this.Text18.HorAlignment = StiTextHorAlignment.Right;
            this.Text18.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.VertAlignment = StiVertAlignment.Center;
            this.Text18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text18.Margins = new StiMargins(0, 0, 0, 0);
            this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text19 = new StiText();
            this.Text19.ClientRectangle = new RectangleD(5.8, 1, 9.4, 0.4);
            this.Text19.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.VertAlignment = StiVertAlignment.Center;
            this.Text19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text19.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.Text19.Margins = new StiMargins(0, 0, 0, 0);
            this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text3 = new StiText();
            this.Text3.ClientRectangle = new RectangleD(3.8, 1.8, 1.8, 0.4);
            this.Text3.HorAlignment = StiTextHorAlignment.Right;
            this.Text3.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.VertAlignment = StiVertAlignment.Center;
            this.Text3.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text3.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text3.Margins = new StiMargins(0, 0, 0, 0);
            this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text8 = new StiText();
            this.Text8.ClientRectangle = new RectangleD(5.8, 1.8, 9.4, 0.4);
            this.Text8.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.VertAlignment = StiVertAlignment.Center;
            this.Text8.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text8.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.Text8.Margins = new StiMargins(0, 0, 0, 0);
            this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new RectangleD(0, 0.2, 19, 0.6);
            this.Text2.HorAlignment = StiTextHorAlignment.Center;
            this.Text2.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.VertAlignment = StiVertAlignment.Center;
            this.Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.White);
            this.Text2.Font = new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
            this.Text2.Margins = new StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HeaderInfoPracaLeilao = new StiHeaderBand();
            this.HeaderInfoPracaLeilao.ClientRectangle = new RectangleD(0, 6.8, 19, 1.6);
            this.HeaderInfoPracaLeilao.Name = "HeaderInfoPracaLeilao";
            this.HeaderInfoPracaLeilao.PrintIfEmpty = true;
            this.HeaderInfoPracaLeilao.PrintOnAllPages = false;
            this.HeaderInfoPracaLeilao.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderInfoPracaLeilao.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11 = new StiText();
            this.Text11.ClientRectangle = new RectangleD(0.8, 0.4, 2.4, 0.4);
            this.Text11.HorAlignment = StiTextHorAlignment.Right;
            this.Text11.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text11.VertAlignment = StiVertAlignment.Center;
            this.Text11.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text11.Margins = new StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text12 = new StiText();
            this.Text12.ClientRectangle = new RectangleD(3.4, 0.4, 15.2, 0.4);
            this.Text12.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text12.VertAlignment = StiVertAlignment.Center;
            this.Text12.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text12.Margins = new StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text13 = new StiText();
            this.Text13.ClientRectangle = new RectangleD(0.2, 1, 3, 0.4);
            this.Text13.HorAlignment = StiTextHorAlignment.Right;
            this.Text13.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text13.VertAlignment = StiVertAlignment.Center;
            this.Text13.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text13.Margins = new StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text14 = new StiText();
            this.Text14.ClientRectangle = new RectangleD(3.4, 1, 15.2, 0.4);
            this.Text14.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text14.VertAlignment = StiVertAlignment.Center;
            this.Text14.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text14.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text14.Margins = new StiMargins(0, 0, 0, 0);
            this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("dd/MM/yyyy", " ");
            this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HeaderPadding = new StiHeaderBand();
            this.HeaderPadding.ClientRectangle = new RectangleD(0, 9.2, 19, 1.6);
            this.HeaderPadding.Name = "HeaderPadding";
            this.HeaderPadding.PrintIfEmpty = true;
            this.HeaderPadding.PrintOn = Stimulsoft.Report.Components.StiPrintOnType.ExceptFirstPage;
            this.HeaderPadding.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderPadding.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.HeaderOfTable = new StiHeaderBand();
            this.HeaderOfTable.ClientRectangle = new RectangleD(0, 11.6, 19, 0.8);
            this.HeaderOfTable.Name = "HeaderOfTable";
            this.HeaderOfTable.PrintIfEmpty = true;
            this.HeaderOfTable.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.HeaderOfTable.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text15 = new StiText();
            this.Text15.ClientRectangle = new RectangleD(0.4, 0.2, 2.4, 0.6);
            this.Text15.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.VertAlignment = StiVertAlignment.Center;
            this.Text15.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text15.Brush = new StiSolidBrush(System.Drawing.Color.Silver);
            this.Text15.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text15.Margins = new StiMargins(0, 0, 0, 0);
            this.Text15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text16 = new StiText();
            this.Text16.ClientRectangle = new RectangleD(2.8, 0.2, 12, 0.6);
            this.Text16.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text16.VertAlignment = StiVertAlignment.Center;
            this.Text16.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Silver);
            this.Text16.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text16.Margins = new StiMargins(0, 0, 0, 0);
            this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text17 = new StiText();
            this.Text17.ClientRectangle = new RectangleD(14.8, 0.2, 3.8, 0.6);
            this.Text17.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text17.VertAlignment = StiVertAlignment.Center;
            this.Text17.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Silver);
            this.Text17.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Text17.Margins = new StiMargins(0, 0, 0, 0);
            this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DatacorreicaoSituacaoProcesso = new StiDataBand();
            this.DatacorreicaoSituacaoProcesso.ClientRectangle = new RectangleD(0, 13.2, 19, 1.4);
            this.DatacorreicaoSituacaoProcesso.DataRelationName = "";
            this.DatacorreicaoSituacaoProcesso.DataSourceName = "HastaPublicaFull";
            this.DatacorreicaoSituacaoProcesso.Name = "DatacorreicaoSituacaoProcesso";
            this.DatacorreicaoSituacaoProcesso.Sort = new string[0];
            this.DatacorreicaoSituacaoProcesso.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DatacorreicaoSituacaoProcesso.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6 = new StiText();
            this.Text6.CanGrow = true;
            this.Text6.ClientRectangle = new RectangleD(0.4, 0, 18.2, 0.6);
            this.Text6.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text6.Name = "Text6";
            this.Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text6.VertAlignment = StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(StiBorderSides.Left | StiBorderSides.Right, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.Text6.Margins = new StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DatacorreicaoSituacaoProcesso_cod_situacao = new StiText();
            this.DatacorreicaoSituacaoProcesso_cod_situacao.CanGrow = true;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.ClientRectangle = new RectangleD(0.4, 0, 2.4, 0.6);
            this.DatacorreicaoSituacaoProcesso_cod_situacao.HorAlignment = StiTextHorAlignment.Center;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Name = "DatacorreicaoSituacaoProcesso_cod_situacao";
            this.DatacorreicaoSituacaoProcesso_cod_situacao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DatacorreicaoSituacaoProcesso_cod_situacao__GetValue);
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.VertAlignment = StiVertAlignment.Center;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Border = new StiBorder(StiBorderSides.Right | StiBorderSides.Bottom, System.Drawing.Color.DarkGray, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Margins = new StiMargins(0, 0, 0, 0);
            this.DatacorreicaoSituacaoProcesso_cod_situacao.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DatacorreicaoSituacaoProcesso_cod_situacao.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.DatacorreicaoSituacaoProcesso_cod_situacao.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DatacorreicaoSituacaoProcesso_qtde = new StiText();
            this.DatacorreicaoSituacaoProcesso_qtde.CanGrow = true;
            this.DatacorreicaoSituacaoProcesso_qtde.ClientRectangle = new RectangleD(14.8, 0, 3.8, 0.6);
            this.DatacorreicaoSituacaoProcesso_qtde.HorAlignment = StiTextHorAlignment.Center;
            this.DatacorreicaoSituacaoProcesso_qtde.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.DatacorreicaoSituacaoProcesso_qtde.Name = "DatacorreicaoSituacaoProcesso_qtde";
            this.DatacorreicaoSituacaoProcesso_qtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DatacorreicaoSituacaoProcesso_qtde__GetValue);
            this.DatacorreicaoSituacaoProcesso_qtde.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.DatacorreicaoSituacaoProcesso_qtde.VertAlignment = StiVertAlignment.Center;
            this.DatacorreicaoSituacaoProcesso_qtde.Border = new StiBorder(StiBorderSides.Left | StiBorderSides.Bottom, System.Drawing.Color.DarkGray, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DatacorreicaoSituacaoProcesso_qtde.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DatacorreicaoSituacaoProcesso_qtde.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.DatacorreicaoSituacaoProcesso_qtde.Margins = new StiMargins(0, 0, 0, 0);
            this.DatacorreicaoSituacaoProcesso_qtde.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DatacorreicaoSituacaoProcesso_qtde.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.DatacorreicaoSituacaoProcesso_qtde.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text7 = new StiText();
            this.Text7.CanGrow = true;
            this.Text7.ClientRectangle = new RectangleD(0.4, 0.6, 2.4, 0.8);
            this.Text7.HorAlignment = StiTextHorAlignment.Center;
            this.Text7.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text7.VertAlignment = StiVertAlignment.Center;
            this.Text7.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Silver);
            this.Text7.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text7.Margins = new StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text9 = new StiText();
            this.Text9.CanGrow = true;
            this.Text9.ClientRectangle = new RectangleD(2.8, 0.6, 15.8, 0.8);
            this.Text9.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text9.VertAlignment = StiVertAlignment.Center;
            this.Text9.Border = new StiBorder(StiBorderSides.Right | StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text9.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.Text9.Margins = new StiMargins(0, 0, 0, 0);
            this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text10 = new StiText();
            this.Text10.CanGrow = true;
            this.Text10.ClientRectangle = new RectangleD(2.8, 0, 12, 0.6);
            this.Text10.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text10.VertAlignment = StiVertAlignment.Center;
            this.Text10.Border = new StiBorder(StiBorderSides.Left | StiBorderSides.Right | StiBorderSides.Bottom, System.Drawing.Color.DarkGray, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.Text10.Margins = new StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DatacorreicaoSituacaoProcesso.MasterComponent = null;
            this.FooterQuantidade = new StiFooterBand();
            this.FooterQuantidade.ClientRectangle = new RectangleD(0, 15.4, 19, 1.2);
            this.FooterQuantidade.Name = "FooterQuantidade";
            this.FooterQuantidade.PrintIfEmpty = true;
            this.FooterQuantidade.PrintOn = Stimulsoft.Report.Components.StiPrintOnType.OnlyLastPage;
            this.FooterQuantidade.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FooterQuantidade.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.FootercorreicaoSituacaoProcesso_qtde = new StiText();
            this.FootercorreicaoSituacaoProcesso_qtde.ClientRectangle = new RectangleD(14.8, 0, 3.8, 0.6);
            this.FootercorreicaoSituacaoProcesso_qtde.HorAlignment = StiTextHorAlignment.Center;
            this.FootercorreicaoSituacaoProcesso_qtde.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.FootercorreicaoSituacaoProcesso_qtde.Name = "FootercorreicaoSituacaoProcesso_qtde";
            this.FootercorreicaoSituacaoProcesso_qtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.FootercorreicaoSituacaoProcesso_qtde__GetValue);
            this.FootercorreicaoSituacaoProcesso_qtde.Type = Stimulsoft.Report.Components.StiSystemTextType.None;
            this.FootercorreicaoSituacaoProcesso_qtde.VertAlignment = StiVertAlignment.Center;
            this.FootercorreicaoSituacaoProcesso_qtde.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.FootercorreicaoSituacaoProcesso_qtde.Brush = new StiSolidBrush(System.Drawing.Color.WhiteSmoke);
            this.FootercorreicaoSituacaoProcesso_qtde.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
            this.FootercorreicaoSituacaoProcesso_qtde.Margins = new StiMargins(0, 0, 0, 0);
            this.FootercorreicaoSituacaoProcesso_qtde.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.FootercorreicaoSituacaoProcesso_qtde.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.FootercorreicaoSituacaoProcesso_qtde.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text1 = new StiText();
            this.Text1.CanGrow = true;
            this.Text1.ClientRectangle = new RectangleD(0.4, 0, 3.6, 0.6);
            this.Text1.HorAlignment = StiTextHorAlignment.Center;
            this.Text1.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text1.Name = "Text1";
            this.Text1.VertAlignment = StiVertAlignment.Center;
            this.Text1.Border = new StiBorder(StiBorderSides.Top | StiBorderSides.Left | StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.WhiteSmoke);
            this.Text1.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.Text1.Margins = new StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text4 = new StiText();
            this.Text4.CanGrow = true;
            this.Text4.ClientRectangle = new RectangleD(0.4, 0, 14.4, 0.6);
            this.Text4.HorAlignment = StiTextHorAlignment.Center;
            this.Text4.LinesOfUnderline = Stimulsoft.Base.Drawing.StiPenStyle.None;
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text4.VertAlignment = StiVertAlignment.Center;
            this.Text4.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text4.Brush = new StiSolidBrush(System.Drawing.Color.WhiteSmoke);
            this.Text4.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.Text4.Margins = new StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiGeneralFormatService();
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Page1.ExcelSheetValue = null;
            this.Page1.Margins = new StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            this.RelCorreicaoSintetico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.StyleStyle1 = new Stimulsoft.Report.StiStyle();
            this.StyleStyle1.Name = "Style1";
            this.StyleStyle1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.StyleStyle1.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
            this.StyleStyle1.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            this.StyleStyle1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.PrinterSettings = this.RelCorreicaoSintetico_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooter1.Page = this.Page1;
            this.PageFooter1.Parent = this.Page1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageFooter1;
            this.HeaderBand2.Page = this.Page1;
            this.HeaderBand2.Parent = this.Page1;
            this.Image1.Page = this.Page1;
            this.Image1.Parent = this.HeaderBand2;
            this.Container1.Page = this.Page1;
            this.Container1.Parent = this.HeaderBand2;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.Container1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.HeaderBand2;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.HeaderBand2;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.HeaderBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.HeaderBand2;
            this.HeaderInfoRelatorio.Page = this.Page1;
            this.HeaderInfoRelatorio.Parent = this.Page1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.HeaderInfoRelatorio;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.HeaderInfoRelatorio;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.HeaderInfoRelatorio;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.HeaderInfoRelatorio;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.HeaderInfoRelatorio;
            this.HeaderInfoPracaLeilao.Page = this.Page1;
            this.HeaderInfoPracaLeilao.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.HeaderInfoPracaLeilao;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.HeaderInfoPracaLeilao;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.HeaderInfoPracaLeilao;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.HeaderInfoPracaLeilao;
            this.HeaderPadding.Page = this.Page1;
            this.HeaderPadding.Parent = this.Page1;
            this.HeaderOfTable.Page = this.Page1;
            this.HeaderOfTable.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.HeaderOfTable;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.HeaderOfTable;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.HeaderOfTable;
            this.DatacorreicaoSituacaoProcesso.Page = this.Page1;
            this.DatacorreicaoSituacaoProcesso.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.DatacorreicaoSituacaoProcesso;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Page = this.Page1;
            this.DatacorreicaoSituacaoProcesso_cod_situacao.Parent = this.DatacorreicaoSituacaoProcesso;
            this.DatacorreicaoSituacaoProcesso_qtde.Page = this.Page1;
            this.DatacorreicaoSituacaoProcesso_qtde.Parent = this.DatacorreicaoSituacaoProcesso;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DatacorreicaoSituacaoProcesso;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DatacorreicaoSituacaoProcesso;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DatacorreicaoSituacaoProcesso;
            this.FooterQuantidade.Page = this.Page1;
            this.FooterQuantidade.Parent = this.Page1;
            this.FootercorreicaoSituacaoProcesso_qtde.Page = this.Page1;
            this.FootercorreicaoSituacaoProcesso_qtde.Parent = this.FooterQuantidade;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.FooterQuantidade;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.FooterQuantidade;
            this.DatacorreicaoSituacaoProcesso.BeginRender += new System.EventHandler(this.DatacorreicaoSituacaoProcesso__BeginRender);
            this.DatacorreicaoSituacaoProcesso.EndRender += new System.EventHandler(this.DatacorreicaoSituacaoProcesso__EndRender);
            this.DatacorreicaoSituacaoProcesso.Rendering += new System.EventHandler(this.DatacorreicaoSituacaoProcesso__Rendering);
            this.EndRender += new System.EventHandler(this.RelCorreicaoSinteticoWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.FootercorreicaoSituacaoProcesso_qtde_Count};
            this.PageFooter1.Components.Clear();
            this.PageFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text5});
            this.Container1.Components.Clear();
            this.Container1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text31});
            this.HeaderBand2.Components.Clear();
            this.HeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Image1,
                    this.Container1,
                    this.Text32,
                    this.Text35,
                    this.Text36,
                    this.Text37});
            this.HeaderInfoRelatorio.Components.Clear();
            this.HeaderInfoRelatorio.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text18,
                    this.Text19,
                    this.Text3,
                    this.Text8,
                    this.Text2});
            this.HeaderInfoPracaLeilao.Components.Clear();
            this.HeaderInfoPracaLeilao.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text11,
                    this.Text12,
                    this.Text13,
                    this.Text14});
            this.HeaderOfTable.Components.Clear();
            this.HeaderOfTable.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text15,
                    this.Text16,
                    this.Text17});
            this.DatacorreicaoSituacaoProcesso.Components.Clear();
            this.DatacorreicaoSituacaoProcesso.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.DatacorreicaoSituacaoProcesso_cod_situacao,
                    this.DatacorreicaoSituacaoProcesso_qtde,
                    this.Text7,
                    this.Text9,
                    this.Text10});
            this.FooterQuantidade.Components.Clear();
            this.FooterQuantidade.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.FootercorreicaoSituacaoProcesso_qtde,
                    this.Text1,
                    this.Text4});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooter1,
                    this.HeaderBand2,
                    this.HeaderInfoRelatorio,
                    this.HeaderInfoPracaLeilao,
                    this.HeaderPadding,
                    this.HeaderOfTable,
                    this.DatacorreicaoSituacaoProcesso,
                    this.FooterQuantidade});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1});
            this.Styles.Clear();
            this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
                    this.StyleStyle1});
            this.HastaPublicaFull.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IdHastaPublica", "IdHastaPublica", "IdHastaPublica", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("protocolo", "protocolo", "protocolo", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("desc_classe", "desc_classe", "desc_classe", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dataAvaliacao", "dataAvaliacao", "dataAvaliacao", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Descricao", "Descricao", "Descricao", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_processo", "Tipo_processo", "Tipo_processo", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ValorAvaliacao", "ValorAvaliacao", "ValorAvaliacao", typeof(double)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Depositario", "Depositario", "Depositario", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("LocalBem", "LocalBem", "LocalBem", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DataInclusao", "DataInclusao", "DataInclusao", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DataVenda", "DataVenda", "DataVenda", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ValorVenda", "ValorVenda", "ValorVenda", typeof(double)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Observacao", "Observacao", "Observacao", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Situacao", "Situacao", "Situacao", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("numeroUnico", "numeroUnico", "numeroUnico", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Data_distribuicao", "Data_distribuicao", "Data_distribuicao", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Lotacao", "Lotacao", "Lotacao", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CodResultado", "CodResultado", "CodResultado", typeof(int))});
            this.DataSources.Add(this.HastaPublicaFull);
        }
        #endregion Methods	

        #region Fields

        /// <summary>
        /// Typed view over the table "DataSetCRUDApolo.HastaPublicaFull". Each property reads a
        /// column of the current row by name and converts it with StiReport.ChangeType, so a column
        /// name must match one added in InitializeComponent.
        /// </summary>
        public class HastaPublicaFullDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public HastaPublicaFullDataSource() : 
                    base("DataSetCRUDApolo.HastaPublicaFull", "HastaPublicaFull")
            {
            }

            /// <summary>
            /// Supplies the Código cell through
            /// DatacorreicaoSituacaoProcesso_cod_situacao__GetValue.
            /// </summary>
            public virtual int IdHastaPublica
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IdHastaPublica"], typeof(int), true)));
                }
            }

            public virtual int protocolo
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["protocolo"], typeof(int), true)));
                }
            }

            public virtual string desc_classe
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["desc_classe"], typeof(string), true)));
                }
            }

            public virtual System.DateTime dataAvaliacao
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dataAvaliacao"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Supplies the description cell, Text9, after a leading space.
            /// </summary>
            public virtual string Descricao
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Descricao"], typeof(string), true)));
                }
            }

            public virtual string Tipo_processo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Supplies the appraisal value cell, where it is formatted with N2 and prefixed with
            /// "R$".
            /// </summary>
            public virtual double ValorAvaliacao
            {
                get
                {
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["ValorAvaliacao"], typeof(double), true)));
                }
            }

            /// <summary>
            /// Supplies the depositary cell, Text10, after a leading space.
            /// </summary>
            public virtual string Depositario
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Depositario"], typeof(string), true)));
                }
            }

            public virtual string LocalBem
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["LocalBem"], typeof(string), true)));
                }
            }

            public virtual System.DateTime DataInclusao
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DataInclusao"], typeof(System.DateTime), true)));
                }
            }

            public virtual System.DateTime DataVenda
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DataVenda"], typeof(System.DateTime), true)));
                }
            }

            public virtual double ValorVenda
            {
                get
                {
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["ValorVenda"], typeof(double), true)));
                }
            }

            public virtual string Observacao
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Observacao"], typeof(string), true)));
                }
            }

            public virtual int Situacao
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["Situacao"], typeof(int), true)));
                }
            }

            public virtual string numeroUnico
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["numeroUnico"], typeof(string), true)));
                }
            }

            public virtual System.DateTime Data_distribuicao
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["Data_distribuicao"], typeof(System.DateTime), true)));
                }
            }

            public virtual string Lotacao
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Lotacao"], typeof(string), true)));
                }
            }

            public virtual int CodResultado
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CodResultado"], typeof(int), true)));
                }
            }
        }
        #endregion Fields
    }
}
