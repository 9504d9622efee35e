/*
 * Defines a report that lists process rows from one data table, grouped by the situacao column,
 * with each group starting on a new page. The constructor builds the whole layout in
 * InitializeComponent: a page footer, two page headers, a group header and a data band, each
 * holding text components whose GetValue handlers supply their text. Six string fields mirror
 * dictionary variables of the same names, and Comarca, DataInicial and DataFinal are printed in
 * the header. Row cells read the current record through the typed properties of the nested data
 * source. An EndRender handler replaces the footer's page-number text once rendering finishes.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Drawing.Text;

    public class RelCorreicao : StiReport
    {
        /// <summary>
        /// Report parameters. InitializeComponent sets each to an empty string and registers a
        /// string dictionary variable of the same name; of these, only Comarca, DataInicial and
        /// DataFinal are read by the handlers below.
        /// </summary>
        public string TipoProcesso;
        public string Comarca;
        public string Lotacao;
        public string ProcessoStatus;
        public string DataInicial;
        public string DataFinal;
        /// <summary>
        /// Layout components are built and wired in InitializeComponent. Page1 is 21 × 29.7 cm with
        /// 1 cm margins, which leaves the 19 cm width that every band uses.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text10;
        public StiHeaderBand HeaderBand2;
        public StiImage Image1;
        public StiContainer Container1;
        public StiText Text31;
        public StiText Text32;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiHeaderBand Header2;
        public StiText Text18;
        public StiText Text19;
        public StiText Text3;
        public StiText Text8;
        public StiText Text2;
        public StiText Text4;
        public StiText Text5;
        public StiText Text6;
        public StiText Text7;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text1;
        public StiText Text9;
        public StiText HeaderCorreicaoxProcessos_protocolo;
        public StiText HeaderCorreicaoxProcessos_numeroProcesso;
        public StiText HeaderCorreicaoxProcessos_tipo_processo;
        public StiText HeaderCorreicaoxProcessos_data_distribuicao;
        public StiText HeaderCorreicaoxProcessos_obs;
        public StiText HeaderCorreicaoxProcessos_tipo_legenda;
        public StiDataBand DataCorreicaoxProcessos;
        public StiText DataCorreicaoxProcessos_protocolo;
        public StiText DataCorreicaoxProcessos_numeroProcesso;
        public StiText DataCorreicaoxProcessos_tipo_processo;
        public StiText DataCorreicaoxProcessos_data_distribuicao;
        public StiText DataCorreicaoxProcessos_obs;
        public StiText DataCorreicaoxProcessos_tipo_legenda;
        public StiWatermark Page1_Watermark;
        public StiPrinterSettings RelCorreicao_PrinterSettings;
        public StiStyle StyleStyle1;
        /// <summary>
        /// The single data source instance; row handlers read the record the engine is currently
        /// positioned on through it.
        /// </summary>
        public RelCorreicao.CorreicaoxProcessosDataSource CorreicaoxProcessos;

        public RelCorreicao()
        {
            // Every component field and the data source are created here. Without this call, the
            // GetValue handlers would dereference null fields.
            this.InitializeComponent();
        }

        public override void SaveState(string stateName)
        {
            // The base state is saved first, then each parameter is pushed under stateName and its
            // field name. RestoreState pops the same six keys, so a new parameter must be added to
            // both methods.
            base.SaveState(stateName);
            base.States.Push(stateName, this, "TipoProcesso", this.TipoProcesso);
            base.States.Push(stateName, this, "Comarca", this.Comarca);
            base.States.Push(stateName, this, "Lotacao", this.Lotacao);
            base.States.Push(stateName, this, "ProcessoStatus", this.ProcessoStatus);
            base.States.Push(stateName, this, "DataInicial", this.DataInicial);
            base.States.Push(stateName, this, "DataFinal", this.DataFinal);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // Pop returns object, so each value is cast back to string.
            this.TipoProcesso = (string) base.States.Pop(stateName, this, "TipoProcesso");
            this.Comarca = (string) base.States.Pop(stateName, this, "Comarca");
            this.Lotacao = (string) base.States.Pop(stateName, this, "Lotacao");
            this.ProcessoStatus = (string) base.States.Pop(stateName, this, "ProcessoStatus");
            this.DataInicial = (string) base.States.Pop(stateName, this, "DataInicial");
            this.DataFinal = (string) base.States.Pop(stateName, this, "DataFinal");
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            // StoreToPrinted keeps this template with each printed copy. The total page count is
            // not known until every page exists, which is why the EndRender handler later resets
            // this text.
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "ENTIDADE EXEMPLO\r\nUNIDADE CENTRAL\r\n";
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Hora:";
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Formats Today with the date format service ("d", the short-date pattern) that
            // InitializeComponent attaches to Text36.
            e.Value = this.Text36.TextFormat.Format(base.CheckExcelValue(sender, base.Today));
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Text37 carries a time format service with the "T" long-time pattern, so the current
            // time prints with seconds.
            e.Value = this.Text37.TextFormat.Format(base.CheckExcelValue(sender, base.Time));
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "COMARCA:";
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Converts the Comarca parameter to display text for this component; an empty
            // parameter prints as an empty field.
            e.Value = base.ToString(sender, this.Comarca, true);
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "LOTAÇÃO:";
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Reads the lotacao column of the data source's current row, not the Lotacao
            // parameter. The printed value is whatever row the source points to when the header
            // renders.
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.lotacao, true);
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "RELATÓRIO DE PROCESSOS CORREIÇÃO";
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "DATA INICIAL:";
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.DataInicial, true);
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "DATA FINAL:";
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.DataFinal, true);
        }

        /// <summary>
        /// Group condition: a new group starts whenever situacao changes between consecutive rows,
        /// and StartNewPage puts each group on a fresh page. The data band sorts by situacao
        /// ascending, so equal values are adjacent; for example, rows A, B, A become A, A, B and
        /// form two groups rather than three.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = this.CorreicaoxProcessos.situacao;
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Repeats the group key as visible text beside the "Situação:" label.
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.situacao, true);
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Situação:\r\n";
        }

        public void HeaderCorreicaoxProcessos_protocolo__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Protocolo";
        }

        public void HeaderCorreicaoxProcessos_numeroProcesso__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Nº Processo";
        }

        public void HeaderCorreicaoxProcessos_tipo_processo__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Tipo de Processo";
        }

        public void HeaderCorreicaoxProcessos_data_distribuicao__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data Distrib.";
        }

        public void HeaderCorreicaoxProcessos_obs__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "obs";
        }

        public void HeaderCorreicaoxProcessos_tipo_legenda__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Recomendação";
        }

        public void DataCorreicaoxProcessos_protocolo__GetValue(object sender, StiGetValueEventArgs e)
        {
            // protocolo is an int column; ToString turns it into text for the cell.
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.protocolo, true);
        }

        public void DataCorreicaoxProcessos_numeroProcesso__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.numeroProcesso, true);
        }

        public void DataCorreicaoxProcessos_tipo_processo__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.tipo_processo, true);
        }

        public void DataCorreicaoxProcessos_data_distribuicao__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The property converts the raw cell to DateTime, and the "d" date format attached to
            // this component prints it as a short date.
            e.Value = this.DataCorreicaoxProcessos_data_distribuicao.TextFormat.Format(base.CheckExcelValue(sender, this.CorreicaoxProcessos.data_distribuicao));
        }

        public void DataCorreicaoxProcessos_obs__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.obs, true);
        }

        public void DataCorreicaoxProcessos_tipo_legenda__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.CorreicaoxProcessos.tipo_legenda, true);
        }

        public void RelCorreicaoWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Runs once after rendering, when the total page count is known. It swaps the template
            // value for a delegate that builds the footer text in code.
            this.Text10.SetText(new StiGetValue(this.Text10_GetValue_End));
        }

        public string Text10_GetValue_End(StiComponent sender)
        {
            // For page 2 of a 5-page render this returns "Página: 2 de 5".
            return ("Página: " + base.ToString(sender, base.PageNumber, true) + " de " + base.ToString(sender, base.TotalPageCount, true));
        }

        /// <summary>
        /// Builds the report in a fixed order: variables and report settings, each component with
        /// its geometry in centimeters and its style, Page and Parent links, then each container's
        /// Components list. Each list is cleared before AddRange so it holds exactly the listed
        /// children. Pages, styles, the nine data columns and the data source registration follow.
        /// Row cells share x positions and widths with the group header's column titles (0, 2, 5.2,
        /// 11.2, 13, 16.2 cm), so titles sit above their values. CanGrow and GrowToHeight let a
        /// long row enlarge all of its cells together.
        /// </summary>
        private void InitializeComponent()
        {
            this.CorreicaoxProcessos = new CorreicaoxProcessosDataSource();
            base.Dictionary.Variables.Add(new StiVariable("", "TipoProcesso", "TipoProcesso", typeof(string), "", false, false));
            base.Dictionary.Variables.Add(new StiVariable("", "Comarca", "Comarca", typeof(string), "", false, false));
            base.Dictionary.Variables.Add(new StiVariable("", "Lotacao", "Lotacao", typeof(string), "", false, false));
            base.Dictionary.Variables.Add(new StiVariable("", "ProcessoStatus", "ProcessoStatus", typeof(string), "", false, false));
            base.Dictionary.Variables.Add(new StiVariable("", "DataInicial", "DataInicial", typeof(string), "", false, false));
            base.Dictionary.Variables.Add(new StiVariable("", "DataFinal", "DataFinal", typeof(string), "", false, false));
            base.NeedsCompiling = false;
            this.TipoProcesso = "";
            this.Comarca = "";
            this.Lotacao = "";
            this.ProcessoStatus = "";
            this.DataInicial = "";
            this.DataFinal = "";
            base.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            base.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" };
            base.ReportAlias = "RelCorreicao";
            base.ReportChanged = new DateTime(0x7db, 7, 0x13, 0x11, 0x27, 0x19, 0x185);
            base.ReportCreated = new DateTime(0x7db, 5, 0x17, 14, 0x34, 50, 0);
            base.ReportFile = @"C:\TesteFormulario\wfcLibrary1\wfcLibrary1\ReportCorreicao.mrt";
            base.ReportGuid = "34820a478aab47ecabd3e824657333af";
            base.ReportName = "RelCorreicao";
            base.ReportUnit = StiReportUnitType.Centimeters;
            base.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            ((StiComponent) this.Page1).Guid = "21b6c84504784d9b8c9a4c275179b565";
            StiBase base3 = this.Page1;
            base3.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21.0;
            ((StiContainer) this.Page1).Border = new StiBorder(StiBorderSides.None, Color.Black, 2.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiContainer) this.Page1).Brush = new StiSolidBrush(Color.Transparent);
            this.PageFooterBand1 = new StiPageFooterBand();
            ((StiComponent) this.PageFooterBand1).ClientRectangle = new RectangleD(0.0, 26.9, 19.0, 0.8);
            StiBase base4 = this.PageFooterBand1;
            base4.Name = "PageFooterBand1";
            ((StiContainer) this.PageFooterBand1).Border = new StiBorder(StiBorderSides.Top, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiContainer) this.PageFooterBand1).Brush = new StiSolidBrush(Color.Transparent);
            this.Text10 = new StiText();
            ((StiComponent) this.Text10).ClientRectangle = new RectangleD(13.0, 0.1, 5.8, 0.4);
            StiBase base5 = this.Text10;
            base5.Name = "Text10";
            this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text10.Brush = new StiSolidBrush(Color.Transparent);
            this.Text10.Font = new Font("Arial", 8f);
            ((StiComponent) this.Text10).Guid = null;
            ((StiComponent) this.Text10).Interaction = null;
            this.Text10.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text10.TextBrush = new StiSolidBrush(Color.Black);
            this.Text10.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            ((StiComponent) this.PageFooterBand1).Guid = null;
            ((StiComponent) this.PageFooterBand1).Interaction = null;
            this.HeaderBand2 = new StiHeaderBand();
            ((StiComponent) this.HeaderBand2).ClientRectangle = new RectangleD(0.0, 0.4, 19.0, 2.4);
            StiBase base6 = this.HeaderBand2;
            base6.Name = "HeaderBand2";
            this.HeaderBand2.PrintIfEmpty = true;
            ((StiContainer) this.HeaderBand2).Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiContainer) this.HeaderBand2).Brush = new StiSolidBrush(Color.Transparent);
            this.Image1 = new StiImage();
            ((StiComponent) this.Image1).ClientRectangle = new RectangleD(0.4, 0.2, 1.6, 2.0);
            this.Image1.Image = StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==");
            ((StiBase) this.Image1).Name = "Image1";
            ((StiView) this.Image1).Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiView) this.Image1).Brush = new StiSolidBrush(Color.Transparent);
            ((StiComponent) this.Image1).Guid = null;
            ((StiComponent) this.Image1).Interaction = null;
            this.Container1 = new StiContainer();
            ((StiComponent) this.Container1).ClientRectangle = new RectangleD(2.4, 0.0, 12.8, 2.4);
            StiBase base7 = this.Container1;
            base7.Name = "Container1";
            this.Container1.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Container1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text31 = new StiText();
            ((StiComponent) this.Text31).ClientRectangle = new RectangleD(0.2, 0.0, 12.6, 2.4);
            ((StiComponent) this.Text31).ComponentStyle = "TituloRelatorio";
            this.Text31.HorAlignment = StiTextHorAlignment.Center;
            StiBase base8 = this.Text31;
            base8.Name = "Text31";
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.VertAlignment = StiVertAlignment.Center;
            this.Text31.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text31.Brush = new StiSolidBrush(Color.Transparent);
            this.Text31.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            ((StiComponent) this.Text31).Guid = null;
            ((StiComponent) this.Text31).Interaction = null;
            this.Text31.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text31.TextBrush = new StiSolidBrush(Color.Black);
            this.Text31.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            ((StiComponent) this.Container1).Guid = null;
            ((StiComponent) this.Container1).Interaction = null;
            this.Text32 = new StiText();
            ((StiComponent) this.Text32).ClientRectangle = new RectangleD(15.4, 0.6, 1.0, 0.6);
            ((StiComponent) this.Text32).ComponentStyle = "DataHoraNegrito";
            StiBase base9 = this.Text32;
            base9.Name = "Text32";
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text32.Brush = new StiSolidBrush(Color.Transparent);
            this.Text32.Font = new Font("Arial", 9f, FontStyle.Bold);
            ((StiComponent) this.Text32).Guid = null;
            ((StiComponent) this.Text32).Interaction = null;
            this.Text32.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text32.TextBrush = new StiSolidBrush(Color.Black);
            this.Text32.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text35 = new StiText();
            ((StiComponent) this.Text35).ClientRectangle = new RectangleD(15.4, 1.4, 1.0, 0.6);
            ((StiComponent) this.Text35).ComponentStyle = "DataHoraNegrito";
            StiBase base10 = this.Text35;
            base10.Name = "Text35";
            this.Text35.GetValue += new StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text35.Brush = new StiSolidBrush(Color.Transparent);
            this.Text35.Font = new Font("Arial", 9f, FontStyle.Bold);
            ((StiComponent) this.Text35).Guid = null;
            ((StiComponent) this.Text35).Interaction = null;
            this.Text35.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text35.TextBrush = new StiSolidBrush(Color.Black);
            this.Text35.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text36 = new StiText();
            ((StiComponent) this.Text36).ClientRectangle = new RectangleD(16.4, 0.6, 2.4, 0.6);
            ((StiComponent) this.Text36).ComponentStyle = "DataHora";
            StiBase base11 = this.Text36;
            base11.Name = "Text36";
            this.Text36.GetValue += new StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text36.Brush = new StiSolidBrush(Color.Transparent);
            this.Text36.Font = new Font("Arial", 9f);
            ((StiComponent) this.Text36).Guid = null;
            ((StiComponent) this.Text36).Interaction = null;
            this.Text36.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text36.TextBrush = new StiSolidBrush(Color.Black);
            this.Text36.TextFormat = new StiDateFormatService("d", " ");
            this.Text36.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text37 = new StiText();
            ((StiComponent) this.Text37).ClientRectangle = new RectangleD(16.4, 1.4, 2.4, 0.6);
            ((StiComponent) this.Text37).ComponentStyle = "DataHora";
            StiBase base12 = this.Text37;
            base12.Name = "Text37";
            this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text37.Brush = new StiSolidBrush(Color.Transparent);
            this.Text37.Font = new Font("Arial", 9f);
            ((StiComponent) this.Text37).Guid = null;
            ((StiComponent) this.Text37).Interaction = null;
            this.Text37.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text37.TextBrush = new StiSolidBrush(Color.Black);
            this.Text37.TextFormat = new StiTimeFormatService("T");
            this.Text37.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            ((StiComponent) this.HeaderBand2).Guid = null;
            ((StiComponent) this.HeaderBand2).Interaction = null;
            this.Header2 = new StiHeaderBand();
            ((StiComponent) this.Header2).ClientRectangle = new RectangleD(0.0, 3.6, 19.0, 2.0);
            StiBase base13 = this.Header2;
            base13.Name = "Header2";
            this.Header2.PrintIfEmpty = true;
            ((StiContainer) this.Header2).Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiContainer) this.Header2).Brush = new StiSolidBrush(Color.Transparent);
            this.Text18 = new StiText();
            ((StiComponent) this.Text18).ClientRectangle = new RectangleD(0.8, 0.8, 1.6, 0.4);
            this.Text18.HorAlignment = StiTextHorAlignment.Right;
            StiBase base14 = this.Text18;
            base14.Name = "Text18";
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.VertAlignment = StiVertAlignment.Center;
            this.Text18.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text18.Brush = new StiSolidBrush(Color.Transparent);
            this.Text18.Font = new Font("Arial", 8f, FontStyle.Bold);
            ((StiComponent) this.Text18).Guid = null;
            ((StiComponent) this.Text18).Interaction = null;
            this.Text18.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text18.TextBrush = new StiSolidBrush(Color.Black);
            this.Text18.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text19 = new StiText();
            ((StiComponent) this.Text19).ClientRectangle = new RectangleD(2.4, 0.8, 5.2, 0.4);
            StiBase base15 = this.Text19;
            base15.Name = "Text19";
            this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.VertAlignment = StiVertAlignment.Center;
            this.Text19.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text19.Brush = new StiSolidBrush(Color.Transparent);
            this.Text19.Font = new Font("Arial", 8f);
            ((StiComponent) this.Text19).Guid = null;
            ((StiComponent) this.Text19).Interaction = null;
            this.Text19.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text19.TextBrush = new StiSolidBrush(Color.Black);
            this.Text19.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text3 = new StiText();
            ((StiComponent) this.Text3).ClientRectangle = new RectangleD(7.6, 0.8, 1.8, 0.4);
            this.Text3.HorAlignment = StiTextHorAlignment.Right;
            StiBase base16 = this.Text3;
            base16.Name = "Text3";
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.VertAlignment = StiVertAlignment.Center;
            this.Text3.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text3.Brush = new StiSolidBrush(Color.Transparent);
            this.Text3.Font = new Font("Arial", 8f, FontStyle.Bold);
            ((StiComponent) this.Text3).Guid = null;
            ((StiComponent) this.Text3).Interaction = null;
            this.Text3.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text3.TextBrush = new StiSolidBrush(Color.Black);
            this.Text3.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text8 = new StiText();
            ((StiComponent) this.Text8).ClientRectangle = new RectangleD(9.4, 0.8, 9.6, 0.4);
            StiBase base17 = this.Text8;
            base17.Name = "Text8";
            this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.VertAlignment = StiVertAlignment.Center;
            this.Text8.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text8.Brush = new StiSolidBrush(Color.Transparent);
            this.Text8.Font = new Font("Arial", 8f);
            ((StiComponent) this.Text8).Guid = null;
            ((StiComponent) this.Text8).Interaction = null;
            this.Text8.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text8.TextBrush = new StiSolidBrush(Color.Black);
            this.Text8.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text2 = new StiText();
            ((StiComponent) this.Text2).ClientRectangle = new RectangleD(0.0, 0.2, 19.0, 0.6);
            this.Text2.HorAlignment = StiTextHorAlignment.Center;
            StiBase base18 = this.Text2;
            base18.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.VertAlignment = StiVertAlignment.Center;
            this.Text2.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text2.Brush = new StiSolidBrush(Color.White);
            this.Text2.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            ((StiComponent) this.Text2).Guid = null;
            ((StiComponent) this.Text2).Interaction = null;
            this.Text2.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text2.TextBrush = new StiSolidBrush(Color.Black);
            this.Text2.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text4 = new StiText();
            ((StiComponent) this.Text4).ClientRectangle = new RectangleD(0.0, 1.2, 2.4, 0.4);
            this.Text4.HorAlignment = StiTextHorAlignment.Right;
            StiBase base19 = this.Text4;
            base19.Name = "Text4";
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.VertAlignment = StiVertAlignment.Center;
            this.Text4.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text4.Brush = new StiSolidBrush(Color.Transparent);
            this.Text4.Font = new Font("Arial", 8f, FontStyle.Bold);
            ((StiComponent) this.Text4).Guid = null;
            ((StiComponent) this.Text4).Interaction = null;
            this.Text4.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text4.TextBrush = new StiSolidBrush(Color.Black);
            this.Text4.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text5 = new StiText();
            ((StiComponent) this.Text5).ClientRectangle = new RectangleD(2.4, 1.2, 4.8, 0.4);
            StiBase base20 = this.Text5;
            base20.Name = "Text5";
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.VertAlignment = StiVertAlignment.Center;
            this.Text5.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text5.Brush = new StiSolidBrush(Color.Transparent);
            this.Text5.Font = new Font("Arial", 8f);
            ((StiComponent) this.Text5).Guid = null;
            ((StiComponent) this.Text5).Interaction = null;
            this.Text5.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text5.TextBrush = new StiSolidBrush(Color.Black);
            this.Text5.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text6 = new StiText();
            ((StiComponent) this.Text6).ClientRectangle = new RectangleD(7.4, 1.2, 2.0, 0.4);
            this.Text6.HorAlignment = StiTextHorAlignment.Right;
            StiBase base21 = this.Text6;
            base21.Name = "Text6";
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text6.Brush = new StiSolidBrush(Color.Transparent);
            this.Text6.Font = new Font("Arial", 8f, FontStyle.Bold);
            ((StiComponent) this.Text6).Guid = null;
            ((StiComponent) this.Text6).Interaction = null;
            this.Text6.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text6.TextBrush = new StiSolidBrush(Color.Black);
            this.Text6.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text7 = new StiText();
            ((StiComponent) this.Text7).ClientRectangle = new RectangleD(9.4, 1.2, 4.6, 0.4);
            StiBase base22 = this.Text7;
            base22.Name = "Text7";
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.VertAlignment = StiVertAlignment.Center;
            this.Text7.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text7.Brush = new StiSolidBrush(Color.Transparent);
            this.Text7.Font = new Font("Arial", 8f);
            ((StiComponent) this.Text7).Guid = null;
            ((StiComponent) this.Text7).Interaction = null;
            this.Text7.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text7.TextBrush = new StiSolidBrush(Color.Black);
            this.Text7.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            ((StiComponent) this.Header2).Guid = null;
            ((StiComponent) this.Header2).Interaction = null;
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            ((StiComponent) this.GroupHeaderBand1).ClientRectangle = new RectangleD(0.0, 6.4, 19.0, 1.6);
            this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            StiBase base23 = this.GroupHeaderBand1;
            base23.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.StartNewPage = true;
            ((StiContainer) this.GroupHeaderBand1).Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiContainer) this.GroupHeaderBand1).Brush = new StiSolidBrush(Color.Transparent);
            this.Text1 = new StiText();
            ((StiComponent) this.Text1).ClientRectangle = new RectangleD(2.0, 0.2, 17.0, 0.6);
            StiBase base24 = this.Text1;
            base24.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text1.Brush = new StiSolidBrush(Color.Transparent);
            this.Text1.Font = new Font("Arial", 10f);
            ((StiComponent) this.Text1).Guid = null;
            ((StiComponent) this.Text1).Interaction = null;
            this.Text1.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text1.TextBrush = new StiSolidBrush(Color.Black);
            this.Text1.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.Text9 = new StiText();
            ((StiComponent) this.Text9).ClientRectangle = new RectangleD(0.0, 0.2, 2.0, 0.6);
            StiBase base25 = this.Text9;
            base25.Name = "Text9";
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.Text9.Brush = new StiSolidBrush(Color.Transparent);
            this.Text9.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.Text9).Guid = null;
            ((StiComponent) this.Text9).Interaction = null;
            this.Text9.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text9.TextBrush = new StiSolidBrush(Color.Black);
            this.Text9.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.HeaderCorreicaoxProcessos_protocolo = new StiText();
            ((StiComponent) this.HeaderCorreicaoxProcessos_protocolo).ClientRectangle = new RectangleD(0.0, 0.8, 2.0, 0.8);
            this.HeaderCorreicaoxProcessos_protocolo.HorAlignment = StiTextHorAlignment.Center;
            StiBase base26 = this.HeaderCorreicaoxProcessos_protocolo;
            base26.Name = "HeaderCorreicaoxProcessos_protocolo";
            this.HeaderCorreicaoxProcessos_protocolo.GetValue += new StiGetValueEventHandler(this.HeaderCorreicaoxProcessos_protocolo__GetValue);
            this.HeaderCorreicaoxProcessos_protocolo.VertAlignment = StiVertAlignment.Center;
            this.HeaderCorreicaoxProcessos_protocolo.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderCorreicaoxProcessos_protocolo.Brush = new StiSolidBrush(Color.Transparent);
            this.HeaderCorreicaoxProcessos_protocolo.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.HeaderCorreicaoxProcessos_protocolo).Guid = null;
            ((StiComponent) this.HeaderCorreicaoxProcessos_protocolo).Interaction = null;
            this.HeaderCorreicaoxProcessos_protocolo.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.HeaderCorreicaoxProcessos_protocolo.TextBrush = new StiSolidBrush(Color.Black);
            this.HeaderCorreicaoxProcessos_protocolo.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.HeaderCorreicaoxProcessos_numeroProcesso = new StiText();
            ((StiComponent) this.HeaderCorreicaoxProcessos_numeroProcesso).ClientRectangle = new RectangleD(2.0, 0.8, 3.2, 0.8);
            this.HeaderCorreicaoxProcessos_numeroProcesso.HorAlignment = StiTextHorAlignment.Center;
            StiBase base27 = this.HeaderCorreicaoxProcessos_numeroProcesso;
            base27.Name = "HeaderCorreicaoxProcessos_numeroProcesso";
            this.HeaderCorreicaoxProcessos_numeroProcesso.GetValue += new StiGetValueEventHandler(this.HeaderCorreicaoxProcessos_numeroProcesso__GetValue);
            this.HeaderCorreicaoxProcessos_numeroProcesso.VertAlignment = StiVertAlignment.Center;
            this.HeaderCorreicaoxProcessos_numeroProcesso.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderCorreicaoxProcessos_numeroProcesso.Brush = new StiSolidBrush(Color.Transparent);
            this.HeaderCorreicaoxProcessos_numeroProcesso.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.HeaderCorreicaoxProcessos_numeroProcesso).Guid = null;
            ((StiComponent) this.HeaderCorreicaoxProcessos_numeroProcesso).Interaction = null;
            this.HeaderCorreicaoxProcessos_numeroProcesso.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.HeaderCorreicaoxProcessos_numeroProcesso.TextBrush = new StiSolidBrush(Color.Black);
            this.HeaderCorreicaoxProcessos_numeroProcesso.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.HeaderCorreicaoxProcessos_tipo_processo = new StiText();
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_processo).ClientRectangle = new RectangleD(5.2, 0.8, 6.0, 0.8);
            this.HeaderCorreicaoxProcessos_tipo_processo.HorAlignment = StiTextHorAlignment.Center;
            StiBase base28 = this.HeaderCorreicaoxProcessos_tipo_processo;
            base28.Name = "HeaderCorreicaoxProcessos_tipo_processo";
            this.HeaderCorreicaoxProcessos_tipo_processo.GetValue += new StiGetValueEventHandler(this.HeaderCorreicaoxProcessos_tipo_processo__GetValue);
            this.HeaderCorreicaoxProcessos_tipo_processo.VertAlignment = StiVertAlignment.Center;
            this.HeaderCorreicaoxProcessos_tipo_processo.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderCorreicaoxProcessos_tipo_processo.Brush = new StiSolidBrush(Color.Transparent);
            this.HeaderCorreicaoxProcessos_tipo_processo.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_processo).Guid = null;
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_processo).Interaction = null;
            this.HeaderCorreicaoxProcessos_tipo_processo.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.HeaderCorreicaoxProcessos_tipo_processo.TextBrush = new StiSolidBrush(Color.Black);
            this.HeaderCorreicaoxProcessos_tipo_processo.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.HeaderCorreicaoxProcessos_data_distribuicao = new StiText();
            ((StiComponent) this.HeaderCorreicaoxProcessos_data_distribuicao).ClientRectangle = new RectangleD(11.2, 0.8, 1.8, 0.8);
            this.HeaderCorreicaoxProcessos_data_distribuicao.HorAlignment = StiTextHorAlignment.Center;
            StiBase base29 = this.HeaderCorreicaoxProcessos_data_distribuicao;
            base29.Name = "HeaderCorreicaoxProcessos_data_distribuicao";
            this.HeaderCorreicaoxProcessos_data_distribuicao.GetValue += new StiGetValueEventHandler(this.HeaderCorreicaoxProcessos_data_distribuicao__GetValue);
            this.HeaderCorreicaoxProcessos_data_distribuicao.VertAlignment = StiVertAlignment.Center;
            this.HeaderCorreicaoxProcessos_data_distribuicao.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderCorreicaoxProcessos_data_distribuicao.Brush = new StiSolidBrush(Color.Transparent);
            this.HeaderCorreicaoxProcessos_data_distribuicao.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.HeaderCorreicaoxProcessos_data_distribuicao).Guid = null;
            ((StiComponent) this.HeaderCorreicaoxProcessos_data_distribuicao).Interaction = null;
            this.HeaderCorreicaoxProcessos_data_distribuicao.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.HeaderCorreicaoxProcessos_data_distribuicao.TextBrush = new StiSolidBrush(Color.Black);
            this.HeaderCorreicaoxProcessos_data_distribuicao.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.HeaderCorreicaoxProcessos_obs = new StiText();
            ((StiComponent) this.HeaderCorreicaoxProcessos_obs).ClientRectangle = new RectangleD(13.0, 0.8, 3.2, 0.8);
            this.HeaderCorreicaoxProcessos_obs.HorAlignment = StiTextHorAlignment.Center;
            StiBase base30 = this.HeaderCorreicaoxProcessos_obs;
            base30.Name = "HeaderCorreicaoxProcessos_obs";
            this.HeaderCorreicaoxProcessos_obs.GetValue += new StiGetValueEventHandler(this.HeaderCorreicaoxProcessos_obs__GetValue);
            this.HeaderCorreicaoxProcessos_obs.VertAlignment = StiVertAlignment.Center;
            this.HeaderCorreicaoxProcessos_obs.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderCorreicaoxProcessos_obs.Brush = new StiSolidBrush(Color.Transparent);
            this.HeaderCorreicaoxProcessos_obs.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.HeaderCorreicaoxProcessos_obs).Guid = null;
            ((StiComponent) this.HeaderCorreicaoxProcessos_obs).Interaction = null;
            this.HeaderCorreicaoxProcessos_obs.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.HeaderCorreicaoxProcessos_obs.TextBrush = new StiSolidBrush(Color.Black);
            this.HeaderCorreicaoxProcessos_obs.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.HeaderCorreicaoxProcessos_tipo_legenda = new StiText();
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_legenda).ClientRectangle = new RectangleD(16.2, 0.8, 2.8, 0.8);
            this.HeaderCorreicaoxProcessos_tipo_legenda.HorAlignment = StiTextHorAlignment.Center;
            StiBase base31 = this.HeaderCorreicaoxProcessos_tipo_legenda;
            base31.Name = "HeaderCorreicaoxProcessos_tipo_legenda";
            this.HeaderCorreicaoxProcessos_tipo_legenda.GetValue += new StiGetValueEventHandler(this.HeaderCorreicaoxProcessos_tipo_legenda__GetValue);
            this.HeaderCorreicaoxProcessos_tipo_legenda.VertAlignment = StiVertAlignment.Center;
            this.HeaderCorreicaoxProcessos_tipo_legenda.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.HeaderCorreicaoxProcessos_tipo_legenda.Brush = new StiSolidBrush(Color.Transparent);
            this.HeaderCorreicaoxProcessos_tipo_legenda.Font = new Font("Arial", 10f, FontStyle.Bold);
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_legenda).Guid = null;
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_legenda).Interaction = null;
            this.HeaderCorreicaoxProcessos_tipo_legenda.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.HeaderCorreicaoxProcessos_tipo_legenda.TextBrush = new StiSolidBrush(Color.Black);
            this.HeaderCorreicaoxProcessos_tipo_legenda.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            ((StiComponent) this.GroupHeaderBand1).Guid = null;
            ((StiComponent) this.GroupHeaderBand1).Interaction = null;
            this.DataCorreicaoxProcessos = new StiDataBand();
            ((StiComponent) this.DataCorreicaoxProcessos).ClientRectangle = new RectangleD(0.0, 8.8, 19.0, 0.8);
            this.DataCorreicaoxProcessos.DataSourceName = "CorreicaoxProcessos";
            this.DataCorreicaoxProcessos.KeepFooterTogether = false;
            this.DataCorreicaoxProcessos.KeepGroupTogether = true;
            StiBase base32 = this.DataCorreicaoxProcessos;
            base32.Name = "DataCorreicaoxProcessos";
            this.DataCorreicaoxProcessos.Sort = new string[] { "ASC", "situacao" };
            ((StiContainer) this.DataCorreicaoxProcessos).Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            ((StiContainer) this.DataCorreicaoxProcessos).Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_protocolo = new StiText();
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).CanGrow = true;
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).ClientRectangle = new RectangleD(0.0, 0.0, 2.0, 0.8);
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).GrowToHeight = true;
            this.DataCorreicaoxProcessos_protocolo.HorAlignment = StiTextHorAlignment.Center;
            StiBase base33 = this.DataCorreicaoxProcessos_protocolo;
            base33.Name = "DataCorreicaoxProcessos_protocolo";
            this.DataCorreicaoxProcessos_protocolo.GetValue += new StiGetValueEventHandler(this.DataCorreicaoxProcessos_protocolo__GetValue);
            this.DataCorreicaoxProcessos_protocolo.VertAlignment = StiVertAlignment.Center;
            this.DataCorreicaoxProcessos_protocolo.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataCorreicaoxProcessos_protocolo.Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_protocolo.Font = new Font("Arial", 8f);
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).Interaction = null;
            this.DataCorreicaoxProcessos_protocolo.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.DataCorreicaoxProcessos_protocolo.TextBrush = new StiSolidBrush(Color.Black);
            this.DataCorreicaoxProcessos_protocolo.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.DataCorreicaoxProcessos_numeroProcesso = new StiText();
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).CanGrow = true;
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).ClientRectangle = new RectangleD(2.0, 0.0, 3.2, 0.8);
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).GrowToHeight = true;
            this.DataCorreicaoxProcessos_numeroProcesso.HorAlignment = StiTextHorAlignment.Center;
            StiBase base34 = this.DataCorreicaoxProcessos_numeroProcesso;
            base34.Name = "DataCorreicaoxProcessos_numeroProcesso";
            this.DataCorreicaoxProcessos_numeroProcesso.GetValue += new StiGetValueEventHandler(this.DataCorreicaoxProcessos_numeroProcesso__GetValue);
            this.DataCorreicaoxProcessos_numeroProcesso.VertAlignment = StiVertAlignment.Center;
            this.DataCorreicaoxProcessos_numeroProcesso.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataCorreicaoxProcessos_numeroProcesso.Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_numeroProcesso.Font = new Font("Arial", 8f);
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).Interaction = null;
            this.DataCorreicaoxProcessos_numeroProcesso.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.DataCorreicaoxProcessos_numeroProcesso.TextBrush = new StiSolidBrush(Color.Black);
            this.DataCorreicaoxProcessos_numeroProcesso.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.DataCorreicaoxProcessos_tipo_processo = new StiText();
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).CanGrow = true;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).ClientRectangle = new RectangleD(5.2, 0.0, 6.0, 0.8);
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).GrowToHeight = true;
            StiBase base35 = this.DataCorreicaoxProcessos_tipo_processo;
            base35.Name = "DataCorreicaoxProcessos_tipo_processo";
            this.DataCorreicaoxProcessos_tipo_processo.GetValue += new StiGetValueEventHandler(this.DataCorreicaoxProcessos_tipo_processo__GetValue);
            this.DataCorreicaoxProcessos_tipo_processo.VertAlignment = StiVertAlignment.Center;
            this.DataCorreicaoxProcessos_tipo_processo.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataCorreicaoxProcessos_tipo_processo.Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_tipo_processo.Font = new Font("Arial", 8f);
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).Interaction = null;
            this.DataCorreicaoxProcessos_tipo_processo.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.DataCorreicaoxProcessos_tipo_processo.TextBrush = new StiSolidBrush(Color.Black);
            this.DataCorreicaoxProcessos_tipo_processo.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.DataCorreicaoxProcessos_data_distribuicao = new StiText();
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).CanGrow = true;
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).ClientRectangle = new RectangleD(11.2, 0.0, 1.8, 0.8);
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).GrowToHeight = true;
            this.DataCorreicaoxProcessos_data_distribuicao.HorAlignment = StiTextHorAlignment.Center;
            StiBase base36 = this.DataCorreicaoxProcessos_data_distribuicao;
            base36.Name = "DataCorreicaoxProcessos_data_distribuicao";
            this.DataCorreicaoxProcessos_data_distribuicao.GetValue += new StiGetValueEventHandler(this.DataCorreicaoxProcessos_data_distribuicao__GetValue);
            this.DataCorreicaoxProcessos_data_distribuicao.VertAlignment = StiVertAlignment.Center;
            this.DataCorreicaoxProcessos_data_distribuicao.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataCorreicaoxProcessos_data_distribuicao.Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_data_distribuicao.Font = new Font("Arial", 8f);
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).Interaction = null;
            this.DataCorreicaoxProcessos_data_distribuicao.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.DataCorreicaoxProcessos_data_distribuicao.TextBrush = new StiSolidBrush(Color.Black);
            this.DataCorreicaoxProcessos_data_distribuicao.TextFormat = new StiDateFormatService("d", " ");
            this.DataCorreicaoxProcessos_data_distribuicao.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.DataCorreicaoxProcessos_obs = new StiText();
            ((StiComponent) this.DataCorreicaoxProcessos_obs).CanGrow = true;
            ((StiComponent) this.DataCorreicaoxProcessos_obs).ClientRectangle = new RectangleD(13.0, 0.0, 3.2, 0.8);
            ((StiComponent) this.DataCorreicaoxProcessos_obs).GrowToHeight = true;
            this.DataCorreicaoxProcessos_obs.HorAlignment = StiTextHorAlignment.Center;
            StiBase base37 = this.DataCorreicaoxProcessos_obs;
            base37.Name = "DataCorreicaoxProcessos_obs";
            this.DataCorreicaoxProcessos_obs.GetValue += new StiGetValueEventHandler(this.DataCorreicaoxProcessos_obs__GetValue);
            this.DataCorreicaoxProcessos_obs.VertAlignment = StiVertAlignment.Center;
            this.DataCorreicaoxProcessos_obs.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataCorreicaoxProcessos_obs.Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_obs.Font = new Font("Arial", 8f);
            ((StiComponent) this.DataCorreicaoxProcessos_obs).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos_obs).Interaction = null;
            this.DataCorreicaoxProcessos_obs.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.DataCorreicaoxProcessos_obs.TextBrush = new StiSolidBrush(Color.Black);
            this.DataCorreicaoxProcessos_obs.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            this.DataCorreicaoxProcessos_tipo_legenda = new StiText();
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).CanGrow = true;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).ClientRectangle = new RectangleD(16.2, 0.0, 2.8, 0.8);
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).GrowToHeight = true;
            this.DataCorreicaoxProcessos_tipo_legenda.HorAlignment = StiTextHorAlignment.Center;
            StiBase base38 = this.DataCorreicaoxProcessos_tipo_legenda;
            base38.Name = "DataCorreicaoxProcessos_tipo_legenda";
            this.DataCorreicaoxProcessos_tipo_legenda.GetValue += new StiGetValueEventHandler(this.DataCorreicaoxProcessos_tipo_legenda__GetValue);
            this.DataCorreicaoxProcessos_tipo_legenda.VertAlignment = StiVertAlignment.Center;
            this.DataCorreicaoxProcessos_tipo_legenda.Border = new StiBorder(StiBorderSides.All, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.DataCorreicaoxProcessos_tipo_legenda.Brush = new StiSolidBrush(Color.Transparent);
            this.DataCorreicaoxProcessos_tipo_legenda.Font = new Font("Arial", 8f);
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).Interaction = null;
            this.DataCorreicaoxProcessos_tipo_legenda.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.DataCorreicaoxProcessos_tipo_legenda.TextBrush = new StiSolidBrush(Color.Black);
            this.DataCorreicaoxProcessos_tipo_legenda.TextOptions = new StiTextOptions(false, false, true, 0f, HotkeyPrefix.None, StringTrimming.None);
            ((StiComponent) this.DataCorreicaoxProcessos).Guid = null;
            ((StiComponent) this.DataCorreicaoxProcessos).Interaction = null;
            this.DataCorreicaoxProcessos.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            ((StiComponent) this.Page1).Interaction = null;
            this.Page1.Margins = new StiMargins(1.0, 1.0, 1.0, 1.0);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(Color.FromArgb(50, 0, 0, 0));
            this.RelCorreicao_PrinterSettings = new StiPrinterSettings();
            base.ReportResources.Add(new StiReportResource("Image1.png", "Image1", "Image", StiReportResourceType.Image));
            this.StyleStyle1 = new StiStyle();
            ((StiBaseStyle) this.StyleStyle1).Name = "Style1";
            this.StyleStyle1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, new StiSolidBrush(Color.Black));
            this.StyleStyle1.Brush = new StiSolidBrush(Color.Gainsboro);
            this.StyleStyle1.Font = new Font("Arial", 8f);
            this.StyleStyle1.Image = null;
            this.StyleStyle1.TextBrush = new StiSolidBrush(Color.Black);
            base.PrinterSettings = this.RelCorreicao_PrinterSettings;
            ((StiComponent) this.Page1).Page = this.Page1;
            ((StiComponent) this.Page1).Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            ((StiComponent) this.PageFooterBand1).Page = this.Page1;
            ((StiComponent) this.PageFooterBand1).Parent = this.Page1;
            ((StiComponent) this.Text10).Page = this.Page1;
            ((StiComponent) this.Text10).Parent = this.PageFooterBand1;
            ((StiComponent) this.HeaderBand2).Page = this.Page1;
            ((StiComponent) this.HeaderBand2).Parent = this.Page1;
            ((StiComponent) this.Image1).Page = this.Page1;
            ((StiComponent) this.Image1).Parent = this.HeaderBand2;
            ((StiComponent) this.Container1).Page = this.Page1;
            ((StiComponent) this.Container1).Parent = this.HeaderBand2;
            ((StiComponent) this.Text31).Page = this.Page1;
            ((StiComponent) this.Text31).Parent = this.Container1;
            ((StiComponent) this.Text32).Page = this.Page1;
            ((StiComponent) this.Text32).Parent = this.HeaderBand2;
            ((StiComponent) this.Text35).Page = this.Page1;
            ((StiComponent) this.Text35).Parent = this.HeaderBand2;
            ((StiComponent) this.Text36).Page = this.Page1;
            ((StiComponent) this.Text36).Parent = this.HeaderBand2;
            ((StiComponent) this.Text37).Page = this.Page1;
            ((StiComponent) this.Text37).Parent = this.HeaderBand2;
            ((StiComponent) this.Header2).Page = this.Page1;
            ((StiComponent) this.Header2).Parent = this.Page1;
            ((StiComponent) this.Text18).Page = this.Page1;
            ((StiComponent) this.Text18).Parent = this.Header2;
            ((StiComponent) this.Text19).Page = this.Page1;
            ((StiComponent) this.Text19).Parent = this.Header2;
            ((StiComponent) this.Text3).Page = this.Page1;
            ((StiComponent) this.Text3).Parent = this.Header2;
            ((StiComponent) this.Text8).Page = this.Page1;
            ((StiComponent) this.Text8).Parent = this.Header2;
            ((StiComponent) this.Text2).Page = this.Page1;
            ((StiComponent) this.Text2).Parent = this.Header2;
            ((StiComponent) this.Text4).Page = this.Page1;
            ((StiComponent) this.Text4).Parent = this.Header2;
            ((StiComponent) this.Text5).Page = this.Page1;
            ((StiComponent) this.Text5).Parent = this.Header2;
            ((StiComponent) this.Text6).Page = this.Page1;
            ((StiComponent) this.Text6).Parent = this.Header2;
            ((StiComponent) this.Text7).Page = this.Page1;
            ((StiComponent) this.Text7).Parent = this.Header2;
            ((StiComponent) this.GroupHeaderBand1).Page = this.Page1;
            ((StiComponent) this.GroupHeaderBand1).Parent = this.Page1;
            ((StiComponent) this.Text1).Page = this.Page1;
            ((StiComponent) this.Text1).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.Text9).Page = this.Page1;
            ((StiComponent) this.Text9).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_protocolo).Page = this.Page1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_protocolo).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_numeroProcesso).Page = this.Page1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_numeroProcesso).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_processo).Page = this.Page1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_processo).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_data_distribuicao).Page = this.Page1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_data_distribuicao).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_obs).Page = this.Page1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_obs).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_legenda).Page = this.Page1;
            ((StiComponent) this.HeaderCorreicaoxProcessos_tipo_legenda).Parent = this.GroupHeaderBand1;
            ((StiComponent) this.DataCorreicaoxProcessos).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos).Parent = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_protocolo).Parent = this.DataCorreicaoxProcessos;
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_numeroProcesso).Parent = this.DataCorreicaoxProcessos;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_processo).Parent = this.DataCorreicaoxProcessos;
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_data_distribuicao).Parent = this.DataCorreicaoxProcessos;
            ((StiComponent) this.DataCorreicaoxProcessos_obs).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_obs).Parent = this.DataCorreicaoxProcessos;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).Page = this.Page1;
            ((StiComponent) this.DataCorreicaoxProcessos_tipo_legenda).Parent = this.DataCorreicaoxProcessos;
            this.EndRender += new EventHandler(this.RelCorreicaoWordsToEnd__EndRender);
            ((StiContainer) this.PageFooterBand1).Components.Clear();
            ((StiContainer) this.PageFooterBand1).Components.AddRange(new StiComponent[] { this.Text10 });
            this.Container1.Components.Clear();
            this.Container1.Components.AddRange(new StiComponent[] { this.Text31 });
            ((StiContainer) this.HeaderBand2).Components.Clear();
            ((StiContainer) this.HeaderBand2).Components.AddRange(new StiComponent[] { this.Image1, this.Container1, this.Text32, this.Text35, this.Text36, this.Text37 });
            ((StiContainer) this.Header2).Components.Clear();
            ((StiContainer) this.Header2).Components.AddRange(new StiComponent[] { this.Text18, this.Text19, this.Text3, this.Text8, this.Text2, this.Text4, this.Text5, this.Text6, this.Text7 });
            ((StiContainer) this.GroupHeaderBand1).Components.Clear();
            ((StiContainer) this.GroupHeaderBand1).Components.AddRange(new StiComponent[] { this.Text1, this.Text9, this.HeaderCorreicaoxProcessos_protocolo, this.HeaderCorreicaoxProcessos_numeroProcesso, this.HeaderCorreicaoxProcessos_tipo_processo, this.HeaderCorreicaoxProcessos_data_distribuicao, this.HeaderCorreicaoxProcessos_obs, this.HeaderCorreicaoxProcessos_tipo_legenda });
            ((StiContainer) this.DataCorreicaoxProcessos).Components.Clear();
            ((StiContainer) this.DataCorreicaoxProcessos).Components.AddRange(new StiComponent[] { this.DataCorreicaoxProcessos_protocolo, this.DataCorreicaoxProcessos_numeroProcesso, this.DataCorreicaoxProcessos_tipo_processo, this.DataCorreicaoxProcessos_data_distribuicao, this.DataCorreicaoxProcessos_obs, this.DataCorreicaoxProcessos_tipo_legenda });
            ((StiContainer) this.Page1).Components.Clear();
            ((StiContainer) this.Page1).Components.AddRange(new StiComponent[] { this.PageFooterBand1, this.HeaderBand2, this.Header2, this.GroupHeaderBand1, this.DataCorreicaoxProcessos });
            base.Pages.Clear();
            base.Pages.AddRange(new StiPage[] { this.Page1 });
            base.Styles.Clear();
            base.Styles.AddRange(new StiBaseStyle[] { this.StyleStyle1 });
            this.CorreicaoxProcessos.Columns.AddRange(new StiDataColumn[] { new StiDataColumn("protocolo", "protocolo", "protocolo", typeof(int)), new StiDataColumn("numeroProcesso", "numeroProcesso", "numeroProcesso", typeof(string)), new StiDataColumn("tipo_processo", "tipo_processo", "tipo_processo", typeof(string)), new StiDataColumn("data_distribuicao", "data_distribuicao", "data_distribuicao", typeof(DateTime)), new StiDataColumn("obs", "obs", "obs", typeof(string)), new StiDataColumn("tipo_legenda", "tipo_legenda", "tipo_legenda", typeof(string)), new StiDataColumn("lotacao", "lotacao", "lotacao", typeof(string)), new StiDataColumn("cod_situacao", "cod_situacao", "cod_situacao", typeof(int)), new StiDataColumn("situacao", "situacao", "situacao", typeof(string)) });
            base.DataSources.Add(this.CorreicaoxProcessos);
        }

        /// <summary>
        /// Typed view over the table named CorreicaoxProcessos. The data band finds it through
        /// DataSourceName, so both names must match. Each property reads the named column of the
        /// current row and converts it with ChangeType to the type declared in
        /// InitializeComponent's column list.
        /// </summary>
        public class CorreicaoxProcessosDataSource : StiDataTableSource
        {
            public CorreicaoxProcessosDataSource() : base("", "CorreicaoxProcessos")
            {
            }

            public virtual int cod_situacao
            {
                get
                {
                    // Unboxes the converted value as int, matching the column type registered for
                    // cod_situacao.
                    return (int) StiReport.ChangeType(this["cod_situacao"], typeof(int), true);
                }
            }

            public virtual DateTime data_distribuicao
            {
                get
                {
                    // Converts the cell to DateTime before the report's date format service
                    // renders it.
                    return (DateTime) StiReport.ChangeType(this["data_distribuicao"], typeof(DateTime), true);
                }
            }

            public virtual string lotacao
            {
                get
                {
                    return (string) StiReport.ChangeType(this["lotacao"], typeof(string), true);
                }
            }

            public virtual string numeroProcesso
            {
                get
                {
                    return (string) StiReport.ChangeType(this["numeroProcesso"], typeof(string), true);
                }
            }

            public virtual string obs
            {
                get
                {
                    return (string) StiReport.ChangeType(this["obs"], typeof(string), true);
                }
            }

            public virtual int protocolo
            {
                get
                {
                    return (int) StiReport.ChangeType(this["protocolo"], typeof(int), true);
                }
            }

            public virtual string situacao
            {
                get
                {
                    // The value the group header compares and the data band sorts on.
                    return (string) StiReport.ChangeType(this["situacao"], typeof(string), true);
                }
            }

            public virtual string tipo_legenda
            {
                get
                {
                    return (string) StiReport.ChangeType(this["tipo_legenda"], typeof(string), true);
                }
            }

            public virtual string tipo_processo
            {
                get
                {
                    return (string) StiReport.ChangeType(this["tipo_processo"], typeof(string), true);
                }
            }
        }
    }
}
