/*
 * Builds, in code, a Stimulsoft report that prints one acknowledgement-of-receipt form for each
 * row of the Etiquetas data source. Each form has a stub on the left of the band, up to x 6.6 cm,
 * and the receipt itself on the right, with blanks for return reasons and delivery attempts. The
 * constructor runs InitializeComponent, which creates the page and the data band bound to
 * Etiquetas, places every text, barcode and checkbox through the Texto, Caixa and Ponto helpers,
 * wires the event handlers and then calls InitializeComponent2. When the report renders, each
 * StiText asks its __GetValue handler for its content. Most handlers return fixed labels, and the
 * rest read the current Etiquetas row, such as recipient, address, CEP, protocol and tracking
 * number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;
namespace Reports
{
    /// <summary>
    /// Summary description for ReportAR.
    /// </summary>
    public partial class ReportAR : Stimulsoft.Report.StiReport
    {
        public bool Variável1;
        /// <summary>
        /// A4 sheet, 21 by 29.7 in the report unit, which InitializeComponent sets to centimetres;
        /// every component position below is in centimetres as well.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        /// <summary>
        /// Repeats once per Etiquetas row, matched by the name "Etiquetas"; it starts at y 0.4 and
        /// is 9.4 cm tall, so every child position is relative to the top of one form.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiPanel Panel1;
        public Stimulsoft.Report.Components.StiImage Image1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// Start and end points anchor the frames and lines drawn by InitializeComponent2; Ponto
        /// creates them, and a start and an end given the same reference string belong together.
        /// </summary>
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive4;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive10;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive23;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive30;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive11;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive31;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text21;
        /// <summary>
        /// Stub barcode, placed beside the Cod. Processo label; BarCode1_Conditions disables it
        /// when the row has no NR_CORREIO.
        /// </summary>
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode1;
        /// <summary>
        /// Receipt barcode under the recipient label; it encodes CEP_PARTE, the same value Text5
        /// prints above it.
        /// </summary>
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode2;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Wide barcode on the receipt, next to the tracking number in Text8; it is hidden by the
        /// same NR_CORREIO test as BarCode1.
        /// </summary>
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode3;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text11;
        /// <summary>
        /// Return-reason boxes. Caixa places them in two rows of four at x 6.8, 9.2, 11.6 and 14,
        /// and each is followed 0.4 cm to the right by its numbered label, CheckBox1 with Text28
        /// through CheckBox9 with Text27.
        /// </summary>
        public Stimulsoft.Report.Components.StiCheckBox CheckBox1;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox2;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox3;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox5;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox6;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox7;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox8;
        public Stimulsoft.Report.Components.StiCheckBox CheckBox9;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive2;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive2;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive3;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive7;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive7;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive3;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive4;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive2;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive10;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive11;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive8;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive8;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive9;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive9;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive23;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive25;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive25;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive28;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive28;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive29;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive29;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive30;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive31;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive32;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive32;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive33;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive33;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive5;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive5;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive26;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive26;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive3;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive3;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive4;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive5;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive7;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive1;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive2;
        public Stimulsoft.Report.Components.StiRoundedRectanglePrimitive RoundedRectanglePrimitive1;
        public Stimulsoft.Report.Components.StiRoundedRectanglePrimitive RoundedRectanglePrimitive2;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive4;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive8;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive9;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive11;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive12;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive5;
        public Stimulsoft.Report.Components.StiVerticalLinePrimitive VerticalLinePrimitive6;
        public Stimulsoft.Report.Components.StiRoundedRectanglePrimitive RoundedRectanglePrimitive3;
        public Stimulsoft.Report.Components.StiRoundedRectanglePrimitive RoundedRectanglePrimitive4;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive2;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings ReportAR_PrinterSettings;
        /// <summary>
        /// Data source whose current row every value handler reads; InitializeComponent creates it
        /// before any text is wired, and the band finds it by name.
        /// </summary>
        public ReportAR.EtiquetasDataSource Etiquetas;

        /// <summary>
        /// All components exist only after InitializeComponent has run, so the report can render or
        /// be edited only after this constructor completes.
        /// </summary>
        public ReportAR()
        {
            InitializeComponent();
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Tracking number on the receipt side; Text19 prints the same field on the stub, so
            // changes to one usually belong in both.
            e.Value = this.ToString(sender, Etiquetas.NR_CORREIO, true);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"ENDERENÇO PARA DEVOLUÇAO";
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @" - AR";
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Correspondência - Aviso de Recebimento
0000000000/00 \ DR-MT";
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Correspondência - Aviso de Recebimento
0000000000/00 \ DR-MT";
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Recipient CEP printed above BarCode2, which encodes the same field without going
            // through ToString.
            e.Value = this.ToString(sender, Etiquetas.CEP_PARTE, true);
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Protocol on the stub, under the Cod. Processo label; Text29 repeats it in the footer
            // line.
            e.Value = this.ToString(sender, Etiquetas.PROTOCOLO, true);
        }
        /// <summary>
        /// Returns the same literal for every row, so the only row-dependent behaviour of BarCode1
        /// is being hidden by BarCode1_Conditions.
        /// </summary>
        public void BarCode1__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "1234567890123";
        }

        /// <summary>
        /// Wired to BarCode1.BeforePrint, so it runs while each form is being printed; a null or
        /// empty NR_CORREIO disables the barcode, for example a row whose NR_CORREIO is "" prints
        /// the stub without it.
        /// </summary>
        private void BarCode1_Conditions(object sender, System.EventArgs e)
        {
            // IsNullOrEmpty treats a null field and an empty one alike; a value made only of
            // spaces still counts as present and leaves the barcode enabled.
            if (string.IsNullOrEmpty(Etiquetas.NR_CORREIO))
            {
                (sender as Stimulsoft.Report.Components.StiComponent).Enabled = false;
            }
        }
        public void BarCode2__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Unlike the text handlers, this passes the raw field straight to the barcode.
            e.Value = Etiquetas.CEP_PARTE;
        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Destinatário:";
        }
        public void BarCode3__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "1234567890123";
        }

        /// <summary>
        /// Same rule as BarCode1_Conditions, attached to BarCode3.BeforePrint.
        /// </summary>
        private void BarCode3_Conditions(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Etiquetas.NR_CORREIO))
            {
                (sender as Stimulsoft.Report.Components.StiComponent).Enabled = false;
            }
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The trailing line break leaves an empty third line inside the 0.8 cm box drawn at
            // the top right of the receipt.
            e.Value = @"CARIMBO COM DATA DA 
UNIDADE DE ENTREGA
";
        }
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Three blank date and time lines for the delivery attempts, under the heading from
            // Text13; the box is 1.4 cm tall to fit them.
            e.Value = @"1 Data __/__/__  __:__ h
2 Data __/__/__  __:__ h
3 Data __/__/__  __:__ h";
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Printed in the small 6 pt font across the 13 cm width of the receipt, below the two
            // rows of return reasons.
            e.Value = @"Atenção! Na ausência do destinatário, após 3 (três) tentativas 
de entrega devolver para o endereço acima";
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Labels 2 to 8 and Text28 for label 1 each sit beside one checkbox; the numbers run
            // left to right across the first row, then the second.
            e.Value = @"2-End. Insuficiente";
        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"3-Não existe o NR.";
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"4-Desconhecido";
        }
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"5-Recusado";
        }
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"6-Não Proc.";
        }
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"7-Ausente";
        }
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"8-Falecido ou Outros";
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The prefix is fixed, so an empty conteudo still prints "Conteudo: " under the
            // content-declaration heading.
            e.Value = @"Conteudo: " + this.ToString(sender, Etiquetas.conteudo, true);
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Assinatura e Matrícula 
do Responsável";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Motivo da Devolução";
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Tentativas de Entrega";
        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"1-Mudou-se";
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins three row fields into one footer line; for example NumeroUnico "A", PROTOCOLO
            // "P1" and IDExpedicaoDocumentoItem "7" give "A Código: P1 id: 7". The box is 0.3 cm
            // tall and does not grow, so the line must fit on one row.
            e.Value = this.ToString(sender, Etiquetas.NumeroUnico, true) + " Código: " + this.ToString(sender, Etiquetas.PROTOCOLO, true) + " id: " +
                this.ToString(sender, Etiquetas.IDExpedicaoDocumentoItem, true);
        }
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Declaração de Conteúdo:";
        }
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"RG:";
        }
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Data:";
        }
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Assinatura do Recebedor:";
        }
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stub copy of the tracking number, printed under BarCode1.
            e.Value = this.ToString(sender, Etiquetas.NR_CORREIO, true);
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"ENDERENÇO PARA DEVOLUÇAO";
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same text as Text35, once for the stub and once for the receipt.
            e.Value = @"Correspondências
0000000000/00
DR /MT
Financeiro";
        }
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Correspondências
0000000000/00
DR /MT
Financeiro";
        }
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"RL";
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Cod. Processo";
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"VARA ÚNICA - Cidade Exemplo
Avenida Exemplo - nº 100-
00000000-Cidade Exemplo/UF";
        }
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds three lines: the name, the street address, and then neighbourhood, CEP, city
            // and UF joined by " - ". Text40 builds the identical string for the stub, so the two
            // must change together.
            e.Value = this.ToString(sender, Etiquetas.NOME_PARTE, true) + "\r\n" + this.ToString(sender, Etiquetas.ENDERECO_PARTE, true) +
                "\r\n" + this.ToString(sender, Etiquetas.BAIRRO_PARTE, true) + " - " + this.ToString(sender, Etiquetas.CEP_PARTE, true) + " - " +
                this.ToString(sender, Etiquetas.CIDADE_PARTE, true) + " - " + this.ToString(sender, Etiquetas.UF_PARTE, true);
        }
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same sender block as Text37 but broken into two lines, because this box is only 4.6
            // cm wide.
            e.Value = @"VARA ÚNICA - Cidade Exemplo
Avenida Exemplo - nº 100- 00000000-Cidade Exemplo/UF";
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Destinatário:";
        }
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stub copy of the recipient block from Text38; its box is 1.2 cm tall and does not
            // grow, so a fourth line would not fit.
            e.Value = this.ToString(sender, Etiquetas.NOME_PARTE, true) + "\r\n" + this.ToString(sender, Etiquetas.ENDERECO_PARTE, true) +
                "\r\n" + this.ToString(sender, Etiquetas.BAIRRO_PARTE, true) + " - " + this.ToString(sender, Etiquetas.CEP_PARTE, true) + " - " +
                this.ToString(sender, Etiquetas.CIDADE_PARTE, true) + " - " + this.ToString(sender, Etiquetas.UF_PARTE, true);
        }
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Nome legível Recebedor:";
        }

        /// <summary>
        /// Cria a página, a banda de dados das Etiquetas e os textos, códigos de barras e caixas do AR (um
        /// formulário por etiqueta: canhoto à esquerda até x 6,6, aviso de recebimento à direita), com as
        /// posições dentro da banda; InitializeComponent2 cria as molduras e liga cada item à página e à banda.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportName = "ReportAR";
            this.ReportAlias = "ReportAR";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.Etiquetas = new EtiquetasDataSource();
            this.Page1 = new StiPage { Name = "Page1", PageWidth = 21, PageHeight = 29.7 };
            this.Page1.Page = this.Page1;
            // A banda começa em y 0,4 da página, o deslocamento que os pontos de InitializeComponent2 supõem.
            this.DataBand2 = new StiDataBand { Name = "DataBand2", DataSourceName = "Etiquetas", ClientRectangle = new RectangleD(0, 0.4, 20, 9.4) };
            this.Panel1 = new StiPanel { Name = "Panel1", ClientRectangle = new RectangleD(0, 0, 20, 1.2) };
            this.Image1 = new StiImage { Name = "Image1", ClientRectangle = new RectangleD(0.1, 0.1, 1, 1) };
            this.StartPointPrimitive10 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive10", 0, "dead3dc48e574e618f0e13efd7461b42");
            this.StartPointPrimitive30 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive30", 0, "278c3ed02a684bdabc8dfa5bc876999a");
            this.StartPointPrimitive11 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive11", 20, "0e879a1bb2a94049a92e067151593eb9");
            this.StartPointPrimitive31 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive31", 20, "0b767c00f26a4b02bdca30761a8595c8");
            this.StartPointPrimitive4 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive4", 6.6, "86a48144f8614c69b14d3f6f1a530e8e");
            this.StartPointPrimitive23 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive23", 6.6, "128a8f8f8f7e42eaac26346cdb3fe9ef");
            this.StartPointPrimitive2 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive2", 6.8, "ce6a185d1d0a4fcba26ea226ff0e512f");
            this.StartPointPrimitive2.ClientRectangle = new RectangleD(6.8, 5.2, 0, 0);
            this.EndPointPrimitive2 = Ponto(new StiEndPointPrimitive(), "EndPointPrimitive2", 16.2, "ce6a185d1d0a4fcba26ea226ff0e512f");
            this.EndPointPrimitive2.ClientRectangle = new RectangleD(16.2, 6.8, 0, 0);
            this.StartPointPrimitive3 = Ponto(new StiStartPointPrimitive(), "StartPointPrimitive3", 0.2, "12c004910059497993a94d65c9ee3040");
            this.StartPointPrimitive3.ClientRectangle = new RectangleD(0.2, 7.6, 0, 0);
            var titulo = new Font("Arial", 9f, FontStyle.Bold);
            var pequena = new Font("Arial", 6f);

            // Cabeçalho (Panel1)
            this.Text1 = Texto("Text1", 1.2, 0.1, 5.3, 1, this.Text1__GetValue, titulo);
            this.Text2 = Texto("Text2", 6.8, 0.1, 7.6, 1, this.Text2__GetValue, titulo);
            this.Text3 = Texto("Text3", 14.6, 0.1, 2, 1, this.Text3__GetValue, titulo);

            // Canhoto
            this.Text4 = Texto("Text4", 0.2, 1.2, 4, 0.4, this.Text4__GetValue, titulo);
            this.Text36 = Texto("Text36", 4.4, 1.2, 2, 1, this.Text36__GetValue, titulo);
            this.Text18 = Texto("Text18", 0.2, 1.6, 4, 1.6, this.Text18__GetValue);
            this.Text37 = Texto("Text37", 0.2, 3.2, 6.2, 1.2, this.Text37__GetValue);
            this.Text7 = Texto("Text7", 0.2, 4.4, 6.2, 0.4, this.Text7__GetValue, titulo);
            this.Text40 = Texto("Text40", 0.2, 4.8, 6.2, 1.2, this.Text40__GetValue);
            this.Text20 = Texto("Text20", 0.2, 6.1, 3.4, 0.4, this.Text20__GetValue, titulo);
            this.BarCode1 = new Stimulsoft.Report.BarCodes.StiBarCode { Name = "BarCode1", ClientRectangle = new RectangleD(3.8, 6, 2.6, 0.7) };
            this.Text21 = Texto("Text21", 0.2, 6.8, 3.4, 0.6, this.Text21__GetValue);
            this.Text19 = Texto("Text19", 3.8, 6.8, 2.6, 0.6, this.Text19__GetValue);
            this.Text30 = Texto("Text30", 0.3, 7.6, 6, 0.4, this.Text30__GetValue, titulo);
            this.Text23 = Texto("Text23", 0.3, 8, 6, 0.8, this.Text23__GetValue);

            // Aviso de recebimento
            this.Text22 = Texto("Text22", 6.8, 1.2, 7.6, 0.4, this.Text22__GetValue, titulo);
            this.Text35 = Texto("Text35", 6.8, 1.6, 3, 1.6, this.Text35__GetValue);
            this.Text39 = Texto("Text39", 9.8, 1.6, 4.6, 1.6, this.Text39__GetValue);
            this.Text10 = Texto("Text10", 16.8, 1.2, 3, 0.8, this.Text10__GetValue, pequena);
            this.Text8 = Texto("Text8", 6.8, 3.2, 3, 0.4, this.Text8__GetValue);
            this.BarCode3 = new Stimulsoft.Report.BarCodes.StiBarCode { Name = "BarCode3", ClientRectangle = new RectangleD(9.8, 3.2, 6.4, 0.8) };
            this.Text9 = Texto("Text9", 6.8, 4, 2, 0.4, this.Text9__GetValue, titulo);
            this.Text5 = Texto("Text5", 6.8, 4.4, 2, 0.4, this.Text5__GetValue);
            this.BarCode2 = new Stimulsoft.Report.BarCodes.StiBarCode { Name = "BarCode2", ClientRectangle = new RectangleD(6.8, 4.8, 2, 0.4) };
            this.Text38 = Texto("Text38", 8.8, 4, 7.4, 1.2, this.Text38__GetValue);
            this.Text32 = Texto("Text32", 6.9, 5.25, 5.2, 0.4, this.Text32__GetValue);
            this.Text33 = Texto("Text33", 12.2, 5.25, 3.9, 0.4, this.Text33__GetValue);
            this.Text31 = Texto("Text31", 6.9, 5.85, 5.2, 0.4, this.Text31__GetValue);
            this.Text34 = Texto("Text34", 12.2, 5.85, 3.9, 0.4, this.Text34__GetValue);
            this.Text12 = Texto("Text12", 6.9, 6.3, 9.2, 0.5, this.Text12__GetValue, pequena);
            this.Text13 = Texto("Text13", 16.5, 4.65, 3.2, 0.4, this.Text13__GetValue, titulo);
            this.Text6 = Texto("Text6", 16.5, 5.1, 3.2, 1.4, this.Text6__GetValue);
            this.Text14 = Texto("Text14", 6.8, 6.9, 3, 0.4, this.Text14__GetValue, titulo);
            this.CheckBox1 = Caixa("CheckBox1", 6.8, 7.3);
            this.Text28 = Texto("Text28", 7.2, 7.3, 2, 0.4, this.Text28__GetValue);
            this.CheckBox2 = Caixa("CheckBox2", 9.2, 7.3);
            this.Text16 = Texto("Text16", 9.6, 7.3, 2, 0.4, this.Text16__GetValue);
            this.CheckBox3 = Caixa("CheckBox3", 11.6, 7.3);
            this.Text17 = Texto("Text17", 12, 7.3, 2, 0.4, this.Text17__GetValue);
            this.CheckBox5 = Caixa("CheckBox5", 14, 7.3);
            this.Text15 = Texto("Text15", 14.4, 7.3, 2, 0.4, this.Text15__GetValue);
            this.CheckBox6 = Caixa("CheckBox6", 6.8, 7.7);
            this.Text24 = Texto("Text24", 7.2, 7.7, 2, 0.4, this.Text24__GetValue);
            this.CheckBox7 = Caixa("CheckBox7", 9.2, 7.7);
            this.Text25 = Texto("Text25", 9.6, 7.7, 2, 0.4, this.Text25__GetValue);
            this.CheckBox8 = Caixa("CheckBox8", 11.6, 7.7);
            this.Text26 = Texto("Text26", 12, 7.7, 2, 0.4, this.Text26__GetValue);
            this.CheckBox9 = Caixa("CheckBox9", 14, 7.7);
            this.Text27 = Texto("Text27", 14.4, 7.7, 2.6, 0.4, this.Text27__GetValue);
            this.Text11 = Texto("Text11", 6.8, 8.1, 13, 0.6, this.Text11__GetValue, pequena);
            this.Text29 = Texto("Text29", 6.8, 8.7, 13, 0.3, this.Text29__GetValue, pequena);

            this.BarCode1.GetBarCode += new StiValueEventHandler(this.BarCode1__GetBarCode);
            this.BarCode1.BeforePrint += new System.EventHandler(this.BarCode1_Conditions);
            this.BarCode2.GetBarCode += new StiValueEventHandler(this.BarCode2__GetBarCode);
            this.BarCode3.GetBarCode += new StiValueEventHandler(this.BarCode3__GetBarCode);
            this.BarCode3.BeforePrint += new System.EventHandler(this.BarCode3_Conditions);
            this.InitializeComponent2();
        }

        /// <summary>
        /// Creates one fixed-size text box at (x, y) with the given width and height and attaches
        /// the handler that supplies its content at render time. InitializeComponent adds the
        /// result to nothing; placing it on the band is left to the caller.
        /// </summary>
        private StiText Texto(string nome, double x, double y, double largura, double altura, StiGetValueEventHandler valor, Font fonte = null)
        {
            // With CanGrow false the box keeps the height given, so a long name or address cannot
            // enlarge it and push the components fixed below it.
            var texto = new StiText { Name = nome, ClientRectangle = new RectangleD(x, y, largura, altura), CanGrow = false };
            // The handler is only subscribed here; it runs during rendering, when Etiquetas points
            // at the row being printed.
            texto.GetValue += valor;
            // Without a font the StiText keeps its default font. The titulo and pequena Font
            // objects are shared by every box that receives them.
            if (fonte != null)
                texto.Font = fonte;
            return texto;
        }

        /// <summary>
        /// Creates a 0.3 cm square checkbox with a black border on all four sides, for a row that
        /// starts at y.
        /// </summary>
        private StiCheckBox Caixa(string nome, double x, double y)
        {
            // The 0.05 offset centres the box in the 0.4 cm label row beside it; for y 7.3 it
            // spans 7.35 to 7.65, inside the row from 7.3 to 7.7.
            return new StiCheckBox { Name = nome, ClientRectangle = new RectangleD(x, y + 0.05, 0.3, 0.3), Border = new StiBorder(StiBorderSides.All, Color.Black, 1, StiPenStyle.Solid, false, 4, null) };
        }

        /// <summary>Ponto no alto do Panel1 (y 0) que prende a linha vertical de x dado.</summary>
        private T Ponto<T>(T ponto, string nome, double x, string referencia) where T : StiPointPrimitive
        {
            // The generic parameter lets one helper serve both start and end points and still
            // return the concrete type, so the results go straight into the typed fields.
            ponto.Name = nome;
            // A zero-size rectangle marks a single point. Some callers, such as those for
            // StartPointPrimitive2, EndPointPrimitive2 and StartPointPrimitive3, overwrite it
            // afterwards to move the point off y 0.
            ponto.ClientRectangle = new RectangleD(x, 0, 0, 0);
            // The reference string is copied as given and ties the point to its frame or line; a
            // start and an end with equal strings belong to the same one.
            ponto.ReferenceToGuid = referencia;
            return ponto;
        }
    }
}
