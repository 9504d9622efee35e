using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
namespace Reports
{
    /// <summary>
    /// Summary description for ReportAR.
    /// </summary>
    public partial class ReportAR : Stimulsoft.Report.StiReport
    {
        public bool Variável1;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiPanel Panel1;
        public Stimulsoft.Report.Components.StiImage Image1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive4;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive10;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive23;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive30;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive11;
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive31;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode1;
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode2;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode3;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text11;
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
        /// Data source for the current label row. Every GetValue and GetBarCode handler below reads
        /// its fields, so each printed form shows one row.
        /// </summary>
        public ReportAR.EtiquetasDataSource Etiquetas;

        public ReportAR()
        {
            InitializeComponent();
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same tracking number as Text19__GetValue. Both texts print it even when it is empty,
            // while the barcodes are hidden in that case.
            e.Value = this.ToString(sender, Etiquetas.NR_CORREIO, true);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same label as Text4__GetValue. Keep the spelling of the two identical.
            e.Value = @"ENDERENÇO PARA DEVOLUÇAO";
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @" - AR";
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The line break inside this verbatim literal is part of the printed value.
            // Text2__GetValue carries the same text, so edit both.
            e.Value = @"Correspondência - Aviso de Recebimento
0000000000/00 \ DR-MT";
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same text as Text1__GetValue. The two must stay equal for the mirrored parts of the
            // form to agree.
            e.Value = @"Correspondência - Aviso de Recebimento
0000000000/00 \ DR-MT";
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Printed postal code. BarCode2 encodes the same field, so a change to the field
            // source affects both.
            e.Value = this.ToString(sender, Etiquetas.CEP_PARTE, true);
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Etiquetas.PROTOCOLO, true);
        }
        /// <summary>
        /// Returns a fixed value, not a value from the row. Whether the barcode prints at all still
        /// depends on BarCode1_Conditions.
        /// </summary>
        public void BarCode1__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "1234567890123";
        }

        /// <summary>
        /// Hides the tracking barcode when the row has no tracking number (NR_CORREIO is null or
        /// empty). Nothing shown sets Enabled back to true, so the flag stays off once set. The
        /// handler must be attached to a StiComponent: with any other sender the "as" cast yields
        /// null and the assignment throws.
        /// </summary>
        private void BarCode1_Conditions(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(Etiquetas.NR_CORREIO))
            {
                (sender as Stimulsoft.Report.Components.StiComponent).Enabled = false;
            }
        }
        /// <summary>
        /// Passes CEP_PARTE as it is, without this.ToString. Text5 prints the same field through
        /// ToString, so the barcode and the printed postal code may differ when the value is null.
        /// </summary>
        public void BarCode2__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Etiquetas.CEP_PARTE;
        }
        /// <summary>
        /// Same label as Text7__GetValue, used on the other copy of the recipient block.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Destinatário:";
        }
        /// <summary>
        /// Same fixed value as BarCode1__GetBarCode. Its visibility is governed by
        /// BarCode3_Conditions.
        /// </summary>
        public void BarCode3__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "1234567890123";
        }

        /// <summary>
        /// Same rule as BarCode1_Conditions, applied to the second tracking barcode. Keep the two
        /// conditions identical so both copies of the form hide or show their barcodes together.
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
            // The verbatim literal ends with a line break, so the printed value ends with an empty
            // line. It also keeps the space after "DA".
            e.Value = @"CARIMBO COM DATA DA 
UNIDADE DE ENTREGA
";
        }
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Three attempt lines, matching the "3 (três) tentativas" promised by
            // Text11__GetValue. Adding or removing a line means updating that warning text too.
            e.Value = @"1 Data __/__/__  __:__ h
2 Data __/__/__  __:__ h
3 Data __/__/__  __:__ h";
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The attempt count stated here must agree with the number of date lines in
            // Text6__GetValue.
            e.Value = @"Atenção! Na ausência do destinatário, após 3 (três) tentativas 
de entrega devolver para o endereço acima";
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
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
            // The "Conteudo: " prefix is always printed, so an empty conteudo still leaves the
            // label on the form.
            e.Value = @"Conteudo: " + this.ToString(sender, Etiquetas.conteudo, true);
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The line break in the literal splits the label over two printed lines.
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
            // Return reasons are numbered 1 to 8 across Text28, Text16, Text17, Text15, Text24,
            // Text25, Text26 and Text27, in that order. Keep the numbering continuous when a
            // reason is added or removed.
            e.Value = @"1-Mudou-se";
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Produces "<NumeroUnico> Código: <PROTOCOLO> id: <IDExpedicaoDocumentoItem>", for
            // example "123 Código: 45 id: 6". The labels are always printed, even when a field is
            // empty.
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
            // Same tracking number as Text8__GetValue. Keep the two in step.
            e.Value = this.ToString(sender, Etiquetas.NR_CORREIO, true);
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"ENDERENÇO PARA DEVOLUÇAO";
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Four printed lines, with the breaks taken from the literal itself. Same text as
            // Text35__GetValue.
            e.Value = @"Correspondências
0000000000/00
DR /MT
Financeiro";
        }
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same text as Text18__GetValue, including its line breaks.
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
            // The return address is split over three lines here, while Text39__GetValue holds the
            // same address on two. Update both when the address changes.
            e.Value = @"VARA ÚNICA - Cidade Exemplo
Avenida Exemplo - nº 100-
00000000-Cidade Exemplo/UF";
        }
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds the recipient block as three lines: name, street address, then "district -
            // postal code - city - state". For example, NOME_PARTE "Ana", ENDERECO_PARTE "Rua A,
            // 1", BAIRRO_PARTE "Centro", CEP_PARTE "00000000", CIDADE_PARTE "Cidade", UF_PARTE
            // "UF" gives "Ana\r\nRua A, 1\r\nCentro - 00000000 - Cidade - UF". The separators are
            // always emitted, so an empty field leaves a bare " - ".
            e.Value = this.ToString(sender, Etiquetas.NOME_PARTE, true) + "\r\n" + this.ToString(sender, Etiquetas.ENDERECO_PARTE, true) +
                "\r\n" + this.ToString(sender, Etiquetas.BAIRRO_PARTE, true) + " - " + this.ToString(sender, Etiquetas.CEP_PARTE, true) + " - " +
                this.ToString(sender, Etiquetas.CIDADE_PARTE, true) + " - " + this.ToString(sender, Etiquetas.UF_PARTE, true);
        }
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same address as Text37__GetValue, with the street and city on one line.
            e.Value = @"VARA ÚNICA - Cidade Exemplo
Avenida Exemplo - nº 100- 00000000-Cidade Exemplo/UF";
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same label as Text9__GetValue.
            e.Value = @"Destinatário:";
        }
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Must match Text38__GetValue character for character, because both blocks print the
            // same recipient on the form. Change the two together.
            e.Value = this.ToString(sender, Etiquetas.NOME_PARTE, true) + "\r\n" + this.ToString(sender, Etiquetas.ENDERECO_PARTE, true) +
                "\r\n" + this.ToString(sender, Etiquetas.BAIRRO_PARTE, true) + " - " + this.ToString(sender, Etiquetas.CEP_PARTE, true) + " - " +
                this.ToString(sender, Etiquetas.CIDADE_PARTE, true) + " - " + this.ToString(sender, Etiquetas.UF_PARTE, true);
        }
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"Nome legível Recebedor:";
        }
    }
}
