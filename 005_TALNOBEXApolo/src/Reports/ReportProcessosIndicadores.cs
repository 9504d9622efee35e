/*
 * Builds a Stimulsoft report in code that lists process rows from one data source under a header
 * showing three string parameters, and ends the list with a row count. InitializeComponent creates
 * the page, bands, texts and style, attaches a GetValue handler to each text, and registers the
 * data source columns. The data band's BeginRender, Rendering and EndRender events drive a count
 * aggregate: it is reset, raised once per row, and then the footer text is switched to a getter
 * that reads the final count. The page-number text uses the same switch, made at report EndRender.
 * SaveState and RestoreState carry the three parameters along with the engine's saved state.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;

namespace Reports
{
    public class ReportProcessosIndicadores : StiReport
    {
        /// <summary>
        /// Indicador, NNotificacao and Prazo are also registered as dictionary variables of the
        /// same names. They start as empty strings and are printed in Header2 by Text5, Text3 and
        /// Text7, so the caller must set them before rendering.
        /// </summary>
        public string Indicador;
        public string NNotificacao;
        public string Prazo;
        public StiPage Page1;
        public StiPageFooterBand RodapéPágina1;
        public StiContainer Container2;
        public StiText Texto7;
        public StiText Texto6;
        public StiHeaderBand HeaderBand2;
        public StiImage Image1;
        public StiContainer Container1;
        public StiText Text31;
        public StiText Text32;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiHeaderBand Header2;
        public StiText Text2;
        public StiText Text5;
        public StiText Text4;
        public StiText Text1;
        public StiText Text3;
        public StiText Text6;
        public StiText Text7;
        public StiHeaderBand HeaderIndicadoresNotificacaoProcesso;
        public StiText HeaderIndicadoresNotificacaoProcesso_Protocolo;
        public StiText HeaderIndicadoresNotificacaoProcesso_Tipo_andamento;
        public StiText HeaderIndicadoresNotificacaoProcesso_Data_andamento;
        public StiText HeaderIndicadoresNotificacaoProcesso_Escaninho;
        public StiDataBand DataIndicadoresNotificacaoProcesso;
        public StiText DataIndicadoresNotificacaoProcesso_Protocolo;
        public StiText DataIndicadoresNotificacaoProcesso_Data_andamento;
        public StiText DataIndicadoresNotificacaoProcesso_Escaninho;
        public StiText DataIndicadoresNotificacaoProcesso_Tipo_andamento;
        public StiFooterBand FooterIndicadoresNotificacaoProcesso;
        public StiText FooterIndicadoresNotificacaoProcesso_Escaninho;
        /// <summary>
        /// Listed in AggregateFunctions. Init runs in the data band's BeginRender and CalcItem once
        /// per rendered row, and GetValue reads the total at the footer's late getter.
        /// </summary>
        public StiCountFunctionService FooterIndicadoresNotificacaoProcesso_Escaninho_Count;
        public StiWatermark Page1_Watermark;
        public StiPrinterSettings ReportProcessosIndicadores_PrinterSettings;
        public StiStyle StyleStyle1;
        /// <summary>
        /// While the data band iterates, the property getters of this instance read the current
        /// row.
        /// </summary>
        public IndicadoresNotificacaoProcessoDataSource IndicadoresNotificacaoProcesso;

        public ReportProcessosIndicadores()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pushes the three parameters after the base state, under the same keys that RestoreState
        /// pops, so the two methods must keep matching key strings.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            States.Push(stateName, this, "Indicador", Indicador);
            States.Push(stateName, this, "NNotificacao", NNotificacao);
            States.Push(stateName, this, "Prazo", Prazo);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            Indicador = (string)States.Pop(stateName, this, "Indicador");
            NNotificacao = (string)States.Pop(stateName, this, "NNotificacao");
            Prazo = (string)States.Pop(stateName, this, "Prazo");
        }

        public void Texto7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Sistema de notificações automatizadas - SIAP/APOLO";
        }

        public void Texto6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Stored with the printed page as a placeholder. The real text comes from
            // Texto6_GetValue_End once the report-level EndRender handler calls SetText.
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        public string Texto6_GetValue_End(StiComponent sender)
        {
            // The total page count is final only after every page is rendered, which is why this
            // runs from the report's EndRender. For example, page 2 of 5 gives "Página: 2 de 5".
            return "Página: " + ToString(sender, PageNumber, true) + " de " + ToString(sender, TotalPageCount, true);
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "ÓRGÃO EXEMPLAR\r\nSECRETARIA CENTRAL\r\n";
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
            // Today passes through CheckExcelValue and is then formatted by the
            // StiDateFormatService("d") that InitializeComponent assigns to Text36, which gives
            // the short date pattern.
            e.Value = Text36.TextFormat.Format(CheckExcelValue(sender, Today));
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Formatted by Text37's StiTimeFormatService("T"), the long time pattern.
            e.Value = Text37.TextFormat.Format(CheckExcelValue(sender, Time));
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "NOTIFICAÇÕES - LISTA DE PROCESSOS";
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The parameter's default is an empty string, so an unset indicator prints as a blank
            // field.
            e.Value = ToString(sender, Indicador, true);
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "INDICADOR:";
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "NOTIFICAÇÃO Nº:";
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, NNotificacao, true);
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "PRAZO:";
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Prazo, true);
        }

        public void HeaderIndicadoresNotificacaoProcesso_Protocolo__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Protocolo";
        }

        public void HeaderIndicadoresNotificacaoProcesso_Tipo_andamento__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Tipo do andamento";
        }

        public void HeaderIndicadoresNotificacaoProcesso_Data_andamento__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data último andamento";
        }

        public void HeaderIndicadoresNotificacaoProcesso_Escaninho__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Escaninho";
        }

        public void DataIndicadoresNotificacaoProcesso_Protocolo__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Reads the current row's Protocolo as an int through the data source getter.
            e.Value = ToString(sender, IndicadoresNotificacaoProcesso.Protocolo, true);
        }

        public void DataIndicadoresNotificacaoProcesso_Data_andamento__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Formatted with the "d" date pattern that InitializeComponent sets on this cell.
            e.Value = DataIndicadoresNotificacaoProcesso_Data_andamento.TextFormat.Format(CheckExcelValue(sender, IndicadoresNotificacaoProcesso.Data_andamento));
        }

        public void DataIndicadoresNotificacaoProcesso_Escaninho__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, IndicadoresNotificacaoProcesso.Escaninho, true);
        }

        public void DataIndicadoresNotificacaoProcesso_Tipo_andamento__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, IndicadoresNotificacaoProcesso.Tipo_andamento, true);
        }

        public void FooterIndicadoresNotificacaoProcesso_Escaninho__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Follows the same deferred pattern as the page number: this placeholder is replaced
            // through SetText in the data band's EndRender with
            // FooterIndicadoresNotificacaoProcesso_Escaninho_GetValue_End.
            e.Value = "#%#TOTAL DE PROCESSOS: {Count(DataIndicadoresNotificacaoProcesso,IndicadoresNotificacaoProcesso.Protocolo)}";
            e.StoreToPrinted = true;
        }

        public string FooterIndicadoresNotificacaoProcesso_Escaninho_GetValue_End(StiComponent sender)
        {
            // The aggregate's value is converted to long before printing. For example, 12 rendered
            // rows give "TOTAL DE PROCESSOS: 12".
            long total = (long)StiReport.ChangeType(FooterIndicadoresNotificacaoProcesso_Escaninho_Count.GetValue(), typeof(long), true);
            return "TOTAL DE PROCESSOS: " + ToString(sender, total, true);
        }

        /// <summary>
        /// Resets the counter and the footer text each time the band starts, so a repeated render
        /// does not add to an earlier total.
        /// </summary>
        public void DataIndicadoresNotificacaoProcesso__BeginRender(object sender, EventArgs e)
        {
            FooterIndicadoresNotificacaoProcesso_Escaninho_Count.Init();
            FooterIndicadoresNotificacaoProcesso_Escaninho.TextValue = "";
        }

        /// <summary>
        /// Runs after the last row, when the count is complete, and attaches the getter that prints
        /// it.
        /// </summary>
        public void DataIndicadoresNotificacaoProcesso__EndRender(object sender, EventArgs e)
        {
            FooterIndicadoresNotificacaoProcesso_Escaninho.SetText(new StiGetValue(FooterIndicadoresNotificacaoProcesso_Escaninho_GetValue_End));
        }

        public void DataIndicadoresNotificacaoProcesso__Rendering(object sender, EventArgs e)
        {
            // Adds one per rendered row. No value is passed because a count only tallies items.
            FooterIndicadoresNotificacaoProcesso_Escaninho_Count.CalcItem(null);
        }

        /// <summary>
        /// Report-level EndRender. Only at this point is TotalPageCount final for the footer's page
        /// text.
        /// </summary>
        public void ReportProcessosIndicadoresWordsToEnd__EndRender(object sender, EventArgs e)
        {
            Texto6.SetText(new StiGetValue(Texto6_GetValue_End));
        }

        /// <summary>
        /// Black solid border on the given sides at the given width. Texts, bands, the page and the
        /// style all use it.
        /// </summary>
        private static StiBorder CreateBorder(StiBorderSides sides, double size)
        {
            return new StiBorder(sides, Color.Black, size, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
        }

        /// <summary>
        /// Shared setup for every text: zero margins, black text, a given background, and wrapping
        /// taken from wordWrap. Column headers and data cells pass true, and the data cells also
        /// set CanGrow and GrowToHeight, so a long value makes its whole row taller. Callers add
        /// style, alignment and format afterward.
        /// </summary>
        private static StiText CreateText(string name, RectangleD rectangle, StiGetValueEventHandler getValue, Font font, Color background, bool wordWrap)
        {
            var text = new StiText();
            text.ClientRectangle = rectangle;
            text.Name = name;
            text.GetValue += getValue;
            text.Border = CreateBorder(StiBorderSides.None, 1d);
            text.Brush = new StiSolidBrush(background);
            text.Font = font;
            text.Guid = null;
            text.Interaction = null;
            text.Margins = new StiMargins(0d, 0d, 0d, 0d);
            text.TextBrush = new StiSolidBrush(Color.Black);
            text.TextOptions = new StiTextOptions(false, false, wordWrap, 0f, HotkeyPrefix.None, StringTrimming.None);
            return text;
        }

        /// <summary>
        /// ReportUnit is centimeters. The A4 page (21 × 29.7) with 1 cm margins leaves 19 cm of
        /// width, which matches every band width of 19. Header and data cells share the same x
        /// ranges: Protocolo 0–2, Data 2–6.8, Tipo 6.8–12.8 and Escaninho 12.8–19, so columns line
        /// up only while both sets are changed together. Components are created first, then given
        /// Page and Parent, then added to their containers' Components lists, and the data source
        /// columns come last.
        /// </summary>
        private void InitializeComponent()
        {
            IndicadoresNotificacaoProcesso = new IndicadoresNotificacaoProcessoDataSource();
            Dictionary.Variables.Add(new StiVariable("", "Indicador", "Indicador", typeof(string), "", false, false));
            Dictionary.Variables.Add(new StiVariable("", "NNotificacao", "NNotificacao", typeof(string), "", false, false));
            Dictionary.Variables.Add(new StiVariable("", "Prazo", "Prazo", typeof(string), "", false, false));
            NeedsCompiling = false;
            FooterIndicadoresNotificacaoProcesso_Escaninho_Count = new StiCountFunctionService();
            Indicador = "";
            NNotificacao = "";
            Prazo = "";
            EngineVersion = StiEngineVersion.EngineV1;
            ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" };
            ReportAlias = "ReportProcessosIndicadores";
            ReportChanged = new DateTime(2012, 12, 5, 17, 23, 21, 777);
            ReportCreated = new DateTime(2011, 5, 23, 14, 52, 50, 0);
            ReportFile = "C:\\TFSBASE\\Apolo2011\\Apolo.NET\\Apolo.NET\\TALNOBEX.Apolo\\Interface\\Notificacao\\ReportProcessosIndicadores.mrt";
            ReportGuid = "9f43b9b23814411a817f328f1f9076a1";
            ReportName = "ReportProcessosIndicadores";
            ReportUnit = StiReportUnitType.Centimeters;
            ScriptLanguage = StiReportLanguageType.CSharp;

            Page1 = new StiPage();
            Page1.Guid = "21b6c84504784d9b8c9a4c275179b565";
            Page1.Name = "Page1";
            Page1.PageHeight = 29.7;
            Page1.PageWidth = 21d;
            Page1.Border = CreateBorder(StiBorderSides.None, 2d);
            Page1.Brush = new StiSolidBrush(Color.Transparent);

            RodapéPágina1 = new StiPageFooterBand();
            RodapéPágina1.ClientRectangle = new RectangleD(0d, 27.3, 19d, 0.4);
            RodapéPágina1.Name = "RodapéPágina1";
            RodapéPágina1.Border = CreateBorder(StiBorderSides.None, 1d);
            RodapéPágina1.Brush = new StiSolidBrush(Color.Transparent);

            Container2 = new StiContainer();
            Container2.ClientRectangle = new RectangleD(0d, 0d, 19d, 0.4);
            Container2.Name = "Container2";
            Container2.Border = CreateBorder(StiBorderSides.Top, 1d);
            Container2.Brush = new StiSolidBrush(Color.Transparent);

            Texto7 = CreateText("Texto7", new RectangleD(0d, 0d, 10d, 0.4), Texto7__GetValue, new Font("Times New Roman", 10f), Color.Transparent, false);
            Texto7.ComponentStyle = "Rodape";

            Texto6 = CreateText("Texto6", new RectangleD(9.8, 0d, 9.2, 0.4), Texto6__GetValue, new Font("Times New Roman", 10f), Color.Transparent, false);
            Texto6.ComponentStyle = "Rodape";
            Texto6.GrowToHeight = true;
            Texto6.HorAlignment = StiTextHorAlignment.Right;

            Container2.Guid = null;
            Container2.Interaction = null;
            RodapéPágina1.Guid = null;
            RodapéPágina1.Interaction = null;

            HeaderBand2 = new StiHeaderBand();
            HeaderBand2.ClientRectangle = new RectangleD(0d, 0.4, 19d, 2.4);
            HeaderBand2.Name = "HeaderBand2";
            HeaderBand2.PrintIfEmpty = true;
            HeaderBand2.Border = CreateBorder(StiBorderSides.All, 1d);
            HeaderBand2.Brush = new StiSolidBrush(Color.Transparent);

            Image1 = new StiImage();
            Image1.ClientRectangle = new RectangleD(0.4, 0.2, 1.6, 2d);
            Image1.Image = StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==");
            Image1.Name = "Image1";
            Image1.Border = CreateBorder(StiBorderSides.None, 1d);
            Image1.Brush = new StiSolidBrush(Color.Transparent);
            Image1.Guid = null;
            Image1.Interaction = null;

            Container1 = new StiContainer();
            Container1.ClientRectangle = new RectangleD(2.4, 0d, 12.8, 2.4);
            Container1.Name = "Container1";
            Container1.Border = CreateBorder(StiBorderSides.All, 1d);
            Container1.Brush = new StiSolidBrush(Color.Transparent);

            Text31 = CreateText("Text31", new RectangleD(0d, 0d, 12.8, 2.4), Text31__GetValue, new Font("Times New Roman", 12f, FontStyle.Bold), Color.Transparent, false);
            Text31.ComponentStyle = "TituloRelatorio";
            Text31.HorAlignment = StiTextHorAlignment.Center;
            Text31.VertAlignment = StiVertAlignment.Center;

            Container1.Guid = null;
            Container1.Interaction = null;

            Text32 = CreateText("Text32", new RectangleD(15.4, 0.6, 1d, 0.6), Text32__GetValue, new Font("Arial", 9f, FontStyle.Bold), Color.Transparent, false);
            Text32.ComponentStyle = "DataHoraNegrito";

            Text35 = CreateText("Text35", new RectangleD(15.4, 1.4, 1d, 0.6), Text35__GetValue, new Font("Arial", 9f, FontStyle.Bold), Color.Transparent, false);
            Text35.ComponentStyle = "DataHoraNegrito";

            Text36 = CreateText("Text36", new RectangleD(16.4, 0.6, 2.4, 0.6), Text36__GetValue, new Font("Arial", 9f), Color.Transparent, false);
            Text36.ComponentStyle = "DataHora";
            Text36.TextFormat = new StiDateFormatService("d", " ");

            Text37 = CreateText("Text37", new RectangleD(16.4, 1.4, 2.4, 0.6), Text37__GetValue, new Font("Arial", 9f), Color.Transparent, false);
            Text37.ComponentStyle = "DataHora";
            Text37.TextFormat = new StiTimeFormatService("T");

            HeaderBand2.Guid = null;
            HeaderBand2.Interaction = null;

            Header2 = new StiHeaderBand();
            Header2.ClientRectangle = new RectangleD(0d, 3.6, 19d, 1.8);
            Header2.Name = "Header2";
            Header2.PrintIfEmpty = true;
            Header2.Border = CreateBorder(StiBorderSides.None, 1d);
            Header2.Brush = new StiSolidBrush(Color.Transparent);

            Text2 = CreateText("Text2", new RectangleD(0d, 0.2, 19d, 0.6), Text2__GetValue, new Font("Times New Roman", 12f, FontStyle.Bold), Color.White, false);
            Text2.HorAlignment = StiTextHorAlignment.Center;
            Text2.VertAlignment = StiVertAlignment.Center;

            Text5 = CreateText("Text5", new RectangleD(2.6, 0.8, 16.4, 0.4), Text5__GetValue, new Font("Arial", 8f), Color.Transparent, false);
            Text5.VertAlignment = StiVertAlignment.Center;

            Text4 = CreateText("Text4", new RectangleD(0d, 0.8, 2.6, 0.4), Text4__GetValue, new Font("Arial", 8f, FontStyle.Bold), Color.Transparent, false);
            Text4.HorAlignment = StiTextHorAlignment.Right;
            Text4.VertAlignment = StiVertAlignment.Center;

            Text1 = CreateText("Text1", new RectangleD(0d, 1.2, 2.6, 0.4), Text1__GetValue, new Font("Arial", 8f, FontStyle.Bold), Color.Transparent, false);
            Text1.Guid = "35e059f510fa4c52a85d48874268182f";
            Text1.HorAlignment = StiTextHorAlignment.Right;
            Text1.VertAlignment = StiVertAlignment.Center;

            Text3 = CreateText("Text3", new RectangleD(2.6, 1.2, 7d, 0.4), Text3__GetValue, new Font("Arial", 8f), Color.Transparent, false);
            Text3.Guid = "7be010aff2a94cf5bb80c3b2d8675c15";
            Text3.VertAlignment = StiVertAlignment.Center;

            Text6 = CreateText("Text6", new RectangleD(9.6, 1.2, 2.4, 0.4), Text6__GetValue, new Font("Arial", 8f, FontStyle.Bold), Color.Transparent, false);
            Text6.Guid = "a9f6b7540fd640f9bb9c3338c7093a17";
            Text6.HorAlignment = StiTextHorAlignment.Right;
            Text6.VertAlignment = StiVertAlignment.Center;

            Text7 = CreateText("Text7", new RectangleD(12d, 1.2, 7d, 0.4), Text7__GetValue, new Font("Arial", 8f), Color.Transparent, false);
            Text7.Guid = "c6f68a0b1c4a4363b3149996486575c2";
            Text7.VertAlignment = StiVertAlignment.Center;

            Header2.Guid = null;
            Header2.Interaction = null;

            HeaderIndicadoresNotificacaoProcesso = new StiHeaderBand();
            HeaderIndicadoresNotificacaoProcesso.ClientRectangle = new RectangleD(0d, 6.2, 19d, 0.4);
            HeaderIndicadoresNotificacaoProcesso.Name = "HeaderIndicadoresNotificacaoProcesso";
            HeaderIndicadoresNotificacaoProcesso.Border = CreateBorder(StiBorderSides.All, 1d);
            HeaderIndicadoresNotificacaoProcesso.Brush = new StiSolidBrush(Color.Transparent);

            HeaderIndicadoresNotificacaoProcesso_Protocolo = CreateText("HeaderIndicadoresNotificacaoProcesso_Protocolo", new RectangleD(0d, 0d, 2d, 0.4), HeaderIndicadoresNotificacaoProcesso_Protocolo__GetValue, new Font("Arial", 8f), Color.Gainsboro, true);
            HeaderIndicadoresNotificacaoProcesso_Protocolo.ComponentStyle = "Style1";
            HeaderIndicadoresNotificacaoProcesso_Protocolo.VertAlignment = StiVertAlignment.Center;

            HeaderIndicadoresNotificacaoProcesso_Tipo_andamento = CreateText("HeaderIndicadoresNotificacaoProcesso_Tipo_andamento", new RectangleD(6.8, 0d, 6d, 0.4), HeaderIndicadoresNotificacaoProcesso_Tipo_andamento__GetValue, new Font("Arial", 8f), Color.Gainsboro, true);
            HeaderIndicadoresNotificacaoProcesso_Tipo_andamento.ComponentStyle = "Style1";
            HeaderIndicadoresNotificacaoProcesso_Tipo_andamento.VertAlignment = StiVertAlignment.Center;

            HeaderIndicadoresNotificacaoProcesso_Data_andamento = CreateText("HeaderIndicadoresNotificacaoProcesso_Data_andamento", new RectangleD(2d, 0d, 4.8, 0.4), HeaderIndicadoresNotificacaoProcesso_Data_andamento__GetValue, new Font("Arial", 8f), Color.Gainsboro, true);
            HeaderIndicadoresNotificacaoProcesso_Data_andamento.ComponentStyle = "Style1";
            HeaderIndicadoresNotificacaoProcesso_Data_andamento.VertAlignment = StiVertAlignment.Center;

            HeaderIndicadoresNotificacaoProcesso_Escaninho = CreateText("HeaderIndicadoresNotificacaoProcesso_Escaninho", new RectangleD(12.8, 0d, 6.2, 0.4), HeaderIndicadoresNotificacaoProcesso_Escaninho__GetValue, new Font("Arial", 8f), Color.Gainsboro, true);
            HeaderIndicadoresNotificacaoProcesso_Escaninho.ComponentStyle = "Style1";
            HeaderIndicadoresNotificacaoProcesso_Escaninho.VertAlignment = StiVertAlignment.Center;

            HeaderIndicadoresNotificacaoProcesso.Guid = null;
            HeaderIndicadoresNotificacaoProcesso.Interaction = null;

            DataIndicadoresNotificacaoProcesso = new StiDataBand();
            DataIndicadoresNotificacaoProcesso.ClientRectangle = new RectangleD(0d, 7.4, 19d, 0.4);
            DataIndicadoresNotificacaoProcesso.DataSourceName = "IndicadoresNotificacaoProcesso";
            DataIndicadoresNotificacaoProcesso.Name = "DataIndicadoresNotificacaoProcesso";
            DataIndicadoresNotificacaoProcesso.OddStyle = "Style1";
            DataIndicadoresNotificacaoProcesso.Sort = new string[0];
            DataIndicadoresNotificacaoProcesso.Border = CreateBorder(StiBorderSides.None, 1d);
            DataIndicadoresNotificacaoProcesso.Brush = new StiSolidBrush(Color.Transparent);

            DataIndicadoresNotificacaoProcesso_Protocolo = CreateText("DataIndicadoresNotificacaoProcesso_Protocolo", new RectangleD(0d, 0d, 2d, 0.4), DataIndicadoresNotificacaoProcesso_Protocolo__GetValue, new Font("Arial", 8f), Color.Transparent, true);
            DataIndicadoresNotificacaoProcesso_Protocolo.CanGrow = true;
            DataIndicadoresNotificacaoProcesso_Protocolo.GrowToHeight = true;
            DataIndicadoresNotificacaoProcesso_Protocolo.VertAlignment = StiVertAlignment.Center;

            DataIndicadoresNotificacaoProcesso_Data_andamento = CreateText("DataIndicadoresNotificacaoProcesso_Data_andamento", new RectangleD(2d, 0d, 4.8, 0.4), DataIndicadoresNotificacaoProcesso_Data_andamento__GetValue, new Font("Arial", 8f), Color.Transparent, true);
            DataIndicadoresNotificacaoProcesso_Data_andamento.CanGrow = true;
            DataIndicadoresNotificacaoProcesso_Data_andamento.GrowToHeight = true;
            DataIndicadoresNotificacaoProcesso_Data_andamento.VertAlignment = StiVertAlignment.Center;
            DataIndicadoresNotificacaoProcesso_Data_andamento.TextFormat = new StiDateFormatService("d", " ");

            DataIndicadoresNotificacaoProcesso_Escaninho = CreateText("DataIndicadoresNotificacaoProcesso_Escaninho", new RectangleD(12.8, 0d, 6.2, 0.4), DataIndicadoresNotificacaoProcesso_Escaninho__GetValue, new Font("Arial", 8f), Color.Transparent, true);
            DataIndicadoresNotificacaoProcesso_Escaninho.CanGrow = true;
            DataIndicadoresNotificacaoProcesso_Escaninho.GrowToHeight = true;
            DataIndicadoresNotificacaoProcesso_Escaninho.VertAlignment = StiVertAlignment.Center;

            DataIndicadoresNotificacaoProcesso_Tipo_andamento = CreateText("DataIndicadoresNotificacaoProcesso_Tipo_andamento", new RectangleD(6.8, 0d, 6d, 0.4), DataIndicadoresNotificacaoProcesso_Tipo_andamento__GetValue, new Font("Arial", 8f), Color.Transparent, true);
            DataIndicadoresNotificacaoProcesso_Tipo_andamento.CanGrow = true;
            DataIndicadoresNotificacaoProcesso_Tipo_andamento.GrowToHeight = true;
            DataIndicadoresNotificacaoProcesso_Tipo_andamento.VertAlignment = StiVertAlignment.Center;

            DataIndicadoresNotificacaoProcesso.Guid = null;
            DataIndicadoresNotificacaoProcesso.Interaction = null;
            DataIndicadoresNotificacaoProcesso.MasterComponent = null;

            FooterIndicadoresNotificacaoProcesso = new StiFooterBand();
            FooterIndicadoresNotificacaoProcesso.ClientRectangle = new RectangleD(0d, 8.6, 19d, 0.4);
            FooterIndicadoresNotificacaoProcesso.ComponentStyle = "Style1";
            FooterIndicadoresNotificacaoProcesso.Name = "FooterIndicadoresNotificacaoProcesso";
            FooterIndicadoresNotificacaoProcesso.Border = CreateBorder(StiBorderSides.None, 1d);
            FooterIndicadoresNotificacaoProcesso.Brush = new StiSolidBrush(Color.Gainsboro);

            FooterIndicadoresNotificacaoProcesso_Escaninho = CreateText("FooterIndicadoresNotificacaoProcesso_Escaninho", new RectangleD(0d, 0d, 19d, 0.4), FooterIndicadoresNotificacaoProcesso_Escaninho__GetValue, new Font("Arial", 8f), Color.Gainsboro, false);
            FooterIndicadoresNotificacaoProcesso_Escaninho.ComponentStyle = "Style1";
            FooterIndicadoresNotificacaoProcesso_Escaninho.HorAlignment = StiTextHorAlignment.Right;
            FooterIndicadoresNotificacaoProcesso_Escaninho.VertAlignment = StiVertAlignment.Center;

            FooterIndicadoresNotificacaoProcesso.Guid = null;
            FooterIndicadoresNotificacaoProcesso.Interaction = null;

            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            Page1.Margins = new StiMargins(1d, 1d, 1d, 1d);
            Page1_Watermark = new StiWatermark();
            Page1_Watermark.Font = new Font("Arial", 100f);
            Page1_Watermark.Image = null;
            Page1_Watermark.TextBrush = new StiSolidBrush(Color.FromArgb(50, 0, 0, 0));
            ReportProcessosIndicadores_PrinterSettings = new StiPrinterSettings();
            ReportResources.Add(new StiReportResource("Image1.png", "Image1", "Image", StiReportResourceType.Image));

            StyleStyle1 = new StiStyle();
            StyleStyle1.Name = "Style1";
            StyleStyle1.Border = CreateBorder(StiBorderSides.None, 1d);
            StyleStyle1.Brush = new StiSolidBrush(Color.Gainsboro);
            StyleStyle1.Font = new Font("Arial", 8f);
            StyleStyle1.Image = null;
            StyleStyle1.TextBrush = new StiSolidBrush(Color.Black);

            PrinterSettings = ReportProcessosIndicadores_PrinterSettings;
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            RodapéPágina1.Page = Page1;
            RodapéPágina1.Parent = Page1;
            Container2.Page = Page1;
            Container2.Parent = RodapéPágina1;
            Texto7.Page = Page1;
            Texto7.Parent = Container2;
            Texto6.Page = Page1;
            Texto6.Parent = Container2;
            HeaderBand2.Page = Page1;
            HeaderBand2.Parent = Page1;
            Image1.Page = Page1;
            Image1.Parent = HeaderBand2;
            Container1.Page = Page1;
            Container1.Parent = HeaderBand2;
            Text31.Page = Page1;
            Text31.Parent = Container1;
            Text32.Page = Page1;
            Text32.Parent = HeaderBand2;
            Text35.Page = Page1;
            Text35.Parent = HeaderBand2;
            Text36.Page = Page1;
            Text36.Parent = HeaderBand2;
            Text37.Page = Page1;
            Text37.Parent = HeaderBand2;
            Header2.Page = Page1;
            Header2.Parent = Page1;
            Text2.Page = Page1;
            Text2.Parent = Header2;
            Text5.Page = Page1;
            Text5.Parent = Header2;
            Text4.Page = Page1;
            Text4.Parent = Header2;
            Text1.Page = Page1;
            Text1.Parent = Header2;
            Text3.Page = Page1;
            Text3.Parent = Header2;
            Text6.Page = Page1;
            Text6.Parent = Header2;
            Text7.Page = Page1;
            Text7.Parent = Header2;
            HeaderIndicadoresNotificacaoProcesso.Page = Page1;
            HeaderIndicadoresNotificacaoProcesso.Parent = Page1;
            HeaderIndicadoresNotificacaoProcesso_Protocolo.Page = Page1;
            HeaderIndicadoresNotificacaoProcesso_Protocolo.Parent = HeaderIndicadoresNotificacaoProcesso;
            HeaderIndicadoresNotificacaoProcesso_Tipo_andamento.Page = Page1;
            HeaderIndicadoresNotificacaoProcesso_Tipo_andamento.Parent = HeaderIndicadoresNotificacaoProcesso;
            HeaderIndicadoresNotificacaoProcesso_Data_andamento.Page = Page1;
            HeaderIndicadoresNotificacaoProcesso_Data_andamento.Parent = HeaderIndicadoresNotificacaoProcesso;
            HeaderIndicadoresNotificacaoProcesso_Escaninho.Page = Page1;
            HeaderIndicadoresNotificacaoProcesso_Escaninho.Parent = HeaderIndicadoresNotificacaoProcesso;
            DataIndicadoresNotificacaoProcesso.Page = Page1;
            DataIndicadoresNotificacaoProcesso.Parent = Page1;
            DataIndicadoresNotificacaoProcesso_Protocolo.Page = Page1;
            DataIndicadoresNotificacaoProcesso_Protocolo.Parent = DataIndicadoresNotificacaoProcesso;
            DataIndicadoresNotificacaoProcesso_Data_andamento.Page = Page1;
            DataIndicadoresNotificacaoProcesso_Data_andamento.Parent = DataIndicadoresNotificacaoProcesso;
            DataIndicadoresNotificacaoProcesso_Escaninho.Page = Page1;
            DataIndicadoresNotificacaoProcesso_Escaninho.Parent = DataIndicadoresNotificacaoProcesso;
            DataIndicadoresNotificacaoProcesso_Tipo_andamento.Page = Page1;
            DataIndicadoresNotificacaoProcesso_Tipo_andamento.Parent = DataIndicadoresNotificacaoProcesso;
            FooterIndicadoresNotificacaoProcesso.Page = Page1;
            FooterIndicadoresNotificacaoProcesso.Parent = Page1;
            FooterIndicadoresNotificacaoProcesso_Escaninho.Page = Page1;
            FooterIndicadoresNotificacaoProcesso_Escaninho.Parent = FooterIndicadoresNotificacaoProcesso;

            DataIndicadoresNotificacaoProcesso.BeginRender += DataIndicadoresNotificacaoProcesso__BeginRender;
            DataIndicadoresNotificacaoProcesso.EndRender += DataIndicadoresNotificacaoProcesso__EndRender;
            DataIndicadoresNotificacaoProcesso.Rendering += DataIndicadoresNotificacaoProcesso__Rendering;
            EndRender += ReportProcessosIndicadoresWordsToEnd__EndRender;
            AggregateFunctions = new object[] { FooterIndicadoresNotificacaoProcesso_Escaninho_Count };

            Container2.Components.Clear();
            Container2.Components.AddRange(new StiComponent[] { Texto7, Texto6 });
            RodapéPágina1.Components.Clear();
            RodapéPágina1.Components.AddRange(new StiComponent[] { Container2 });
            Container1.Components.Clear();
            Container1.Components.AddRange(new StiComponent[] { Text31 });
            HeaderBand2.Components.Clear();
            HeaderBand2.Components.AddRange(new StiComponent[] { Image1, Container1, Text32, Text35, Text36, Text37 });
            Header2.Components.Clear();
            Header2.Components.AddRange(new StiComponent[] { Text2, Text5, Text4, Text1, Text3, Text6, Text7 });
            HeaderIndicadoresNotificacaoProcesso.Components.Clear();
            HeaderIndicadoresNotificacaoProcesso.Components.AddRange(new StiComponent[] { HeaderIndicadoresNotificacaoProcesso_Protocolo, HeaderIndicadoresNotificacaoProcesso_Tipo_andamento, HeaderIndicadoresNotificacaoProcesso_Data_andamento, HeaderIndicadoresNotificacaoProcesso_Escaninho });
            DataIndicadoresNotificacaoProcesso.Components.Clear();
            DataIndicadoresNotificacaoProcesso.Components.AddRange(new StiComponent[] { DataIndicadoresNotificacaoProcesso_Protocolo, DataIndicadoresNotificacaoProcesso_Data_andamento, DataIndicadoresNotificacaoProcesso_Escaninho, DataIndicadoresNotificacaoProcesso_Tipo_andamento });
            FooterIndicadoresNotificacaoProcesso.Components.Clear();
            FooterIndicadoresNotificacaoProcesso.Components.AddRange(new StiComponent[] { FooterIndicadoresNotificacaoProcesso_Escaninho });
            Page1.Components.Clear();
            Page1.Components.AddRange(new StiComponent[] { RodapéPágina1, HeaderBand2, Header2, HeaderIndicadoresNotificacaoProcesso, DataIndicadoresNotificacaoProcesso, FooterIndicadoresNotificacaoProcesso });
            Pages.Clear();
            Pages.AddRange(new StiPage[] { Page1 });
            Styles.Clear();
            Styles.AddRange(new StiBaseStyle[] { StyleStyle1 });

            IndicadoresNotificacaoProcesso.Columns.AddRange(new StiDataColumn[]
            {
                new StiDataColumn("IDIndicadoresNotificacaoProcesso", "IDIndicadoresNotificacaoProcesso", "IDIndicadoresNotificacaoProcesso", typeof(int)),
                new StiDataColumn("IDIndicadoresNotificacao", "IDIndicadoresNotificacao", "IDIndicadoresNotificacao", typeof(int)),
                new StiDataColumn("Protocolo", "Protocolo", "Protocolo", typeof(int)),
                new StiDataColumn("ChaveOcorrenciaNotificacao", "ChaveOcorrenciaNotificacao", "ChaveOcorrenciaNotificacao", typeof(int)),
                new StiDataColumn("Tipo_andamento", "Tipo_andamento", "Tipo_andamento", typeof(string)),
                new StiDataColumn("Data_andamento", "Data_andamento", "Data_andamento", typeof(DateTime)),
                new StiDataColumn("Cod_Lotacao", "Cod_Lotacao", "Cod_Lotacao", typeof(string)),
                new StiDataColumn("Escaninho", "Escaninho", "Escaninho", typeof(string))
            });
            DataSources.Add(IndicadoresNotificacaoProcesso);
        }

        /// <summary>
        /// Typed wrapper over the table named in the base constructor, exposing each registered
        /// column of the current row as a property.
        /// </summary>
        public class IndicadoresNotificacaoProcessoDataSource : StiDataTableSource
        {
            public IndicadoresNotificacaoProcessoDataSource()
                : base("DataSetNotificacoes.IndicadoresNotificacaoProcesso", "IndicadoresNotificacaoProcesso")
            {
            }

            public virtual int IDIndicadoresNotificacaoProcesso
            {
                // Each getter converts the raw cell with StiReport.ChangeType. The indexer name
                // must match a column added in InitializeComponent.
                get { return (int)StiReport.ChangeType(this["IDIndicadoresNotificacaoProcesso"], typeof(int), true); }
            }

            public virtual int IDIndicadoresNotificacao
            {
                get { return (int)StiReport.ChangeType(this["IDIndicadoresNotificacao"], typeof(int), true); }
            }

            public virtual int Protocolo
            {
                get { return (int)StiReport.ChangeType(this["Protocolo"], typeof(int), true); }
            }

            public virtual int ChaveOcorrenciaNotificacao
            {
                get { return (int)StiReport.ChangeType(this["ChaveOcorrenciaNotificacao"], typeof(int), true); }
            }

            public virtual string Tipo_andamento
            {
                get { return (string)StiReport.ChangeType(this["Tipo_andamento"], typeof(string), true); }
            }

            public virtual DateTime Data_andamento
            {
                // The cell value is converted to DateTime through ChangeType and then cast.
                get { return (DateTime)StiReport.ChangeType(this["Data_andamento"], typeof(DateTime), true); }
            }

            public virtual string Cod_Lotacao
            {
                get { return (string)StiReport.ChangeType(this["Cod_Lotacao"], typeof(string), true); }
            }

            public virtual string Escaninho
            {
                get { return (string)StiReport.ChangeType(this["Escaninho"], typeof(string), true); }
            }
        }
    }
}
