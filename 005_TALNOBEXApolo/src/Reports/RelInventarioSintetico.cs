/*
 * Builds a Stimulsoft report for an inventory summary. The report has one A4 page with a header
 * repeated on every page, a page-number footer, a table of external destinations with quantities,
 * and a table of procedure types with launched, not-launched and total counts. Values set on the
 * public fields (Comarca, Lotacao, the three totals, Portaria, DataInicio, DataFim) reach the page
 * through GetValue handlers. The constructor wires those handlers to text components in
 * InitializeComponent and InitializeComponent2. Rows come from the
 * InventarioPorDestinatarioAgrupado table source and the TipoProcedimento business object, which
 * are found by name and by guid. The page counter is filled in a second pass, once rendering has
 * ended.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    public class RelInventarioSintetico : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Printed by Text22 in the header box, after the "Lotação:" label. It defaults to an empty
        /// string, so an unset value prints nothing rather than failing.
        /// </summary>
        public string Lotacao;
        public string DataInicial;
        public string DataFinal;
        public string Mutirao;
        /// <summary>
        /// Printed by Text20 next to the "Comarca:" label. It is set to an empty string in
        /// InitializeComponent.
        /// </summary>
        public string Comarca;
        /// <summary>
        /// Printed by Text7 beside "Total Pendente na Lotação:". As an int defaulting to 0, an
        /// unset total prints "0".
        /// </summary>
        public int TotalPendente;
        /// <summary>
        /// Printed by Text11 beside the "Total Incorreto:" label. It defaults to 0.
        /// </summary>
        public int TotalInconsistente;
        /// <summary>
        /// Printed by Text3 beside "Total Lançado:". It defaults to 0.
        /// </summary>
        public int TotalLancado;
        /// <summary>
        /// Printed by Text4 after "Portaria: ". Text4 has CanGrow set, so a long value makes the
        /// header taller instead of being cut.
        /// </summary>
        public string Portaria;
        /// <summary>
        /// Printed as given by Text6 after "Data início:". No date format is applied, so the caller
        /// must pass an already formatted string.
        /// </summary>
        public string DataInicio;
        /// <summary>
        /// Printed as given by Text24 after "Data fim:", with no date formatting.
        /// </summary>
        public string DataFim;
        /// <summary>
        /// The only page of the report: 21 x 29.7 cm in ReportUnit centimeters, with margins
        /// 1.5/1/1/1 set near the end of InitializeComponent.
        /// </summary>
        public StiPage Page1;
        /// <summary>
        /// The page header band, 6 cm tall. It holds the title, the bordered logo box, the
        /// portaria/period line and the three total rows, laid out by their ClientRectangle tops
        /// (2.6, 3.4, 4, 4.6, 5, 5.4).
        /// </summary>
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text9;
        /// <summary>
        /// The outer bordered box (18.4 x 2.4 cm) at the top of the header. It holds the logo, the
        /// date and time pairs, and Container4 between them.
        /// </summary>
        public StiContainer Container3;
        public StiImage Image2;
        public StiText Text14;
        public StiText Text15;
        public StiText Text16;
        public StiText Text17;
        /// <summary>
        /// The inner bordered box, starting 2.4 cm into Container3. It holds the court name line
        /// and the Comarca and Lotação rows; child coordinates are relative to this box.
        /// </summary>
        public StiContainer Container4;
        public StiText Text18;
        public StiText Text19;
        public StiText Text20;
        public StiText Text21;
        public StiText Text22;
        public StiText Text11;
        public StiText Text12;
        public StiText Text3;
        public StiText Text13;
        public StiText Text7;
        public StiText Text8;
        public StiText Text1;
        public StiText Text2;
        public StiText Text4;
        public StiText Text5;
        public StiText Text6;
        public StiText Text23;
        public StiText Text24;
        public StiPageFooterBand PageFooterBand1;
        /// <summary>
        /// The page counter in the footer. Its text is replaced after rendering through
        /// Text10_GetValue_End.
        /// </summary>
        public StiText Text10;
        /// <summary>
        /// Header band for the external-destination table. It stacks the explanatory rich text
        /// (TextoRico1, 2.6 cm) above the column captions placed at 2.8 cm.
        /// </summary>
        public StiHeaderBand HeaderInventarioPorDestinatarioAgrupado;
        public StiText HeaderInventarioPorDestinatarioAgrupado_Destino;
        public StiText HeaderInventarioPorDestinatarioAgrupado_qtde;
        public StiRichText TextoRico1;
        /// <summary>
        /// Prints one row per record of InventarioPorDestinatarioAgrupado, which it finds through
        /// DataSourceName. Rows use Style1, and odd rows switch to Estilo1.
        /// </summary>
        public StiDataBand DataInventarioPorDestinatarioAgrupado;
        public StiText DataInventarioPorDestinatarioAgrupado_qtde;
        public StiText DataInventarioPorDestinatarioAgrupado_Destino;
        public StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        /// <summary>
        /// Footer band printed after the last destination row. Its two texts are right-aligned and
        /// sit at the same x offsets as the data columns.
        /// </summary>
        public StiFooterBand FooterInventarioPorDestinatarioAgrupado;
        public StiText FooterInventarioPorDestinatarioAgrupado_Destino;
        public StiText FooterInventarioPorDestinatarioAgrupado_qtde;
        /// <summary>
        /// Band placed after the destination footer. It carries the explanation RichText1 and, at
        /// 3.2 cm, the captions of the procedure-type columns.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiRichText RichText1;
        public StiText DataTipoProcedimento_descricao2;
        public StiText DataTipoProcedimento_lancado2;
        public StiText DataTipoProcedimento_nlancado2;
        public StiText DataTipoProcedimento_total2;
        /// <summary>
        /// Data band for the procedure-type table. It has no DataSourceName; it is bound through
        /// BusinessObjectGuid, which must equal the guid passed to TipoProcedimentoBusinessObject.
        /// </summary>
        public StiDataBand Data;
        public StiText DataTipoProcedimento_descricao;
        public StiText DataTipoProcedimento_lancado;
        public StiText DataTipoProcedimento_nlancado;
        public StiText DataTipoProcedimento_total;
        /// <summary>
        /// Page watermark with a black text brush at alpha 50 of 255. No text or image is assigned
        /// to it here.
        /// </summary>
        public StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings RelInventarioSintetico_PrinterSettings;
        /// <summary>
        /// Style registered under the name "Style1" (WhiteSmoke fill, red Arial 8 text). Both data
        /// bands pick it up by that name.
        /// </summary>
        public StiStyle StyleStyle1;
        /// <summary>
        /// Style "Estilo1" (transparent fill, black text), used as OddStyle so odd rows differ from
        /// Style1 rows.
        /// </summary>
        public StiStyle StyleEstilo1;
        /// <summary>
        /// Table-backed sources named "DataSetInventario.&lt;table&gt;". Of these, only
        /// InventarioPorDestinatarioAgrupado feeds a band or handler in this class.
        /// </summary>
        public InventarioInconsistenteDataSource InventarioInconsistente;
        public InventarioPendenteDataSource InventarioPendente;
        public InventarioPorDestinatarioDataSource InventarioPorDestinatario;
        public InventarioLancamentoObrigatorioDataSource InventarioLancamentoObrigatorio;
        public InventarioPorDestinatarioAgrupadoDataSource InventarioPorDestinatarioAgrupado;
        /// <summary>
        /// Business object supplying the rows of the Data band. Its guid links it to that band.
        /// </summary>
        public TipoProcedimentoBusinessObject TipoProcedimento;
        /// <summary>
        /// Each instance builds its full component tree, dictionary and styles in
        /// InitializeComponent, with every field at its empty or zero default.
        /// </summary>
        public RelInventarioSintetico()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Typed view over the current row of the InventarioInconsistente table. Each property
        /// reads the named column through the indexer and converts it with StiReport.ChangeType, so
        /// the names must match the columns declared in InitializeComponent2.
        /// </summary>
        public class InventarioInconsistenteDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public InventarioInconsistenteDataSource() : 
                    base("DataSetInventario.InventarioInconsistente", "InventarioInconsistente")
            {
            }
            public virtual string Tipo_processo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            public virtual System.DateTime Data_andamento
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["Data_andamento"], typeof(System.DateTime), true)));
                }
            }
            public virtual string Tipo_andamento
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_andamento"], typeof(string), true)));
                }
            }
            public virtual int Prot1
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Prot1"], typeof(int), true)));
                }
            }
            public virtual string DescricaoStatus
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DescricaoStatus"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Typed row view of InventarioPendente. Its Data_andamento converts to DateTime, unlike
        /// the string column of the same name in InventarioPorDestinatarioDataSource.
        /// </summary>
        public class InventarioPendenteDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public InventarioPendenteDataSource() : 
                    base("DataSetInventario.InventarioPendente", "InventarioPendente")
            {
            }
            public virtual int Protocolo
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            public virtual string Tipo_processo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            public virtual string Tipo_andamento
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_andamento"], typeof(string), true)));
                }
            }
            public virtual System.DateTime Data_andamento
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["Data_andamento"], typeof(System.DateTime), true)));
                }
            }
        }
        /// <summary>
        /// Typed row view of InventarioPorDestinatario, declared with six columns in
        /// InitializeComponent2.
        /// </summary>
        public class InventarioPorDestinatarioDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public InventarioPorDestinatarioDataSource() : 
                    base("DataSetInventario.InventarioPorDestinatario", "InventarioPorDestinatario")
            {
            }
            public virtual int Protocolo
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            public virtual string Tipo_processo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            public virtual string Destino
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Destino"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Declared as string here, matching the string column registered for this source, so
            /// any date text arrives already formatted.
            /// </summary>
            public virtual string Data_andamento
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Data_andamento"], typeof(string), true)));
                }
            }
            public virtual string DestinoEspecifico
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DestinoEspecifico"], typeof(string), true)));
                }
            }
            public virtual string Cabecalho
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Cabecalho"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Typed row view of InventarioLancamentoObrigatorio. Its five columns must match the
        /// StiDataColumn list added in InitializeComponent2.
        /// </summary>
        public class InventarioLancamentoObrigatorioDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public InventarioLancamentoObrigatorioDataSource() : 
                    base("DataSetInventario.InventarioLancamentoObrigatorio", "InventarioLancamentoObrigatorio")
            {
            }
            public virtual int Protocolo
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            public virtual string Lotacao
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Lotacao"], typeof(string), true)));
                }
            }
            public virtual string Tipo_processo
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            public virtual string Escaninho
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Escaninho"], typeof(string), true)));
                }
            }
            public virtual string SubEscaninho
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SubEscaninho"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Row view behind the destination table. Destino and qtde are read for each printed row by
        /// the two Data…_GetValue handlers.
        /// </summary>
        public class InventarioPorDestinatarioAgrupadoDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public InventarioPorDestinatarioAgrupadoDataSource() : 
                    base("DataSetInventario.InventarioPorDestinatarioAgrupado", "InventarioPorDestinatarioAgrupado")
            {
            }
            public virtual string Destino
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Destino"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Converted to int and then printed through ToString. A quantity of 12 shows as "12"
            /// in the Quantidade column.
            /// </summary>
            public virtual int qtde
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["qtde"], typeof(int), true)));
                }
            }
        }
        /// <summary>
        /// Business object named TipoProcedimento. The two concatenated literals form the same guid
        /// string that Data.BusinessObjectGuid holds; if the two values differ, the Data band has
        /// no source.
        /// </summary>
        public class TipoProcedimentoBusinessObject : Stimulsoft.Report.Dictionary.StiBusinessObject
        {
            public TipoProcedimentoBusinessObject() : 
                    base("TipoProcedimento", "TipoProcedimento", "TipoProcedimento", "08bf4e0374fc4fae9d8b803" +
                        "de3092661")
            {
            }
            public virtual int seq_classe_pai
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["seq_classe_pai"], typeof(int), true)));
                }
            }
            public virtual string descricao
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["descricao"], typeof(string), true)));
                }
            }
            public virtual int lancado
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["lancado"], typeof(int), true)));
                }
            }
            public virtual int nlancado
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["nlancado"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Kept as a string column, while lancado and nlancado are ints. The report prints it
            /// as supplied and never sums the other two.
            /// </summary>
            public virtual string total
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["total"], typeof(string), true)));
                }
            }
        }
        #region Events handlers
        /// <summary>
        /// Fixed report title, centred in bold Arial 12 across the header.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RELATÓRIO INVENTÁRIO SINTÉTICO";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the report's Today value through Text14's StiDateFormatService("d"), the
            // short date pattern of the current culture.
            e.Value = Text14.TextFormat.Format(this.CheckExcelValue(sender, this.Today));
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the report's Time value with StiTimeFormatService("T"), the long time pattern
            // of the current culture.
            e.Value = Text15.TextFormat.Format(this.CheckExcelValue(sender, this.Time));
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:";
        }
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora:";
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TRIBUNAL EXEMPLO";
        }
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Comarca:";
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Turns the Comarca field into text at render time, so changes made to the field
            // before rendering appear in the header.
            e.Value = this.ToString(sender, this.Comarca, true);
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Lotação:";
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Lotacao, true);
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.TotalInconsistente, true);
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Incorreto:";
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.TotalLancado, true);
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Lançado:";
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.TotalPendente, true);
        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Pendente na Lotação:";
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Explanatory line under the title; Text1 has CanGrow and word wrap set, so longer
            // text stretches the header.
            e.Value = "Processos pendentes de inventário, tanto os internos (com destino para a Lot" +
                "ação) quanto os externos.";
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Portaria: ";
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Portaria, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data início:";
        }
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.DataInicio, true);
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data fim:";
        }
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.DataFim, true);
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // During rendering the page total is not yet known, so this returns a "#%#"
            // placeholder and sets StoreToPrinted. The printed component is kept so the EndRender
            // handler can rewrite it later.
            e.Value = "#%#Página: {PageNumber} de {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Builds the final footer text from PageNumber and TotalPageCount once all pages exist.
        /// Page 2 of 5 yields "Página: 2 de 5".
        /// </summary>
        public string Text10_GetValue_End(StiComponent sender)
        {
            return (("Página: " + this.ToString(sender, this.PageNumber, true)) +
                        (" de " + this.ToString(sender, this.TotalPageCount, true)));
        }
        public void HeaderInventarioPorDestinatarioAgrupado_Destino__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Destino externo à Lotação";
        }
        public void HeaderInventarioPorDestinatarioAgrupado_qtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Quantidade";
        }
        public void TextoRico1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Rich text explaining the external-destination counts. The __LP__ and __RP__ tokens
            // stand where RTF has its curly braces; they must be kept when editing the string.
            e.Value = "__LP__\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1046__LP__\\fonttbl__LP__\\f0\\fswiss\\fp" +
                "rq2\\fcharset0 Arial;__RP____LP__\\f1\\fnil\\fcharset0 Microsoft Sans Serif;__RP_____R" +
                "P__\r\n__LP__\\colortbl ;\\red38\\green50\\blue56;__RP__\r\n\\viewkind4\\uc1\\pard\\qj\\cf1" +
                "\\ul\\b\\f0\\fs20 Quantitativo de Processos em Carga Externa em Aberto no Sistema\\p" +
                "ar\r\n\\ulnone\\b0\\par\r\n\\pard Os quantitativos listados abaixo n\\'e3o constituem pend\\'e" +
                "ancias que impedem o fechamento do invent\\'e1rio. Contudo, deve o gestor verificar tal" +
                " situa\\'e7\\'e3o, principalmente se o processo est\\'e1 em carga com outras varas e Central d" +
                "e Arquivo, e continuam em aberto, e ainda, se est\\'e3o fora do prazo legal.\\par\r\n\\ul" +
                " Retire um relat\\'f3rio clicando na op\\'e7\\'e3o \"Anal\\'edtico por Lota\\'e7\\'e3o (externo)\", para ve" +
                "rificar a situa\\'e7\\'e3o de tais processos.\\cf0\\ulnone\\f1\\fs17\\par\r\n__RP__\r\n ";
        }
        public void DataInventarioPorDestinatarioAgrupado_qtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads qtde from the row the data band is currently printing and converts it to text
            // for the right-hand column.
            e.Value = this.ToString(sender, this.InventarioPorDestinatarioAgrupado.qtde, true);
        }
        public void DataInventarioPorDestinatarioAgrupado_Destino__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads Destino of the current InventarioPorDestinatarioAgrupado row. The text can
            // grow, so long names wrap and raise the row height.
            e.Value = this.ToString(sender, this.InventarioPorDestinatarioAgrupado.Destino, true);
        }
        public void RichText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Rich text explaining the procedure-type table, using the same __LP__/__RP__ brace
            // tokens as TextoRico1.
            e.Value = "__LP__\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1046__LP__\\fonttbl__LP__\\f0\\fswiss\\fp" +
                "rq2\\fcharset0 Arial;__RP____RP__\r\n__LP__\\colortbl ;\\red38\\green50\\blue56;__RP__\r\n" +
                "\\viewkind4\\uc1\\pard\\qj\\cf1\\ul\\b\\f0\\fs20 Quantitativo de Processos Em Aberto Agr" +
                "upados por Tipo de Procedimento\\par\r\n\\ulnone\\b0\\par\r\nO total de processos abaix" +
                "o engloba processos lan\\'e7ados ou n\\'e3o no invent\\'e1rio, ou seja, processos que no momen" +
                "to da digita\\'e7\\'e3o estavam ou n\\'e3o na Escrivania e Gabinete, contudo, encontram-se em " +
                "aberto no sistema.\\par\r\n\\par\r\nA quantidade de \\ul\\b n\\'e3o lan\\'e7ados\\ulnone\\b0  pode n" +
                "\\'e3o significar inconsist\\'eancia, uma vez que est\\'e3o inclu\\'eddos os processos em carga, d" +
                "evendo ser observado, neste caso, apenas o pendente de lan\\'e7amento mostrado acima.\\" +
                "par\r\n__RP__\r\n ";
        }
        public void DataTipoProcedimento_descricao2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        public void DataTipoProcedimento_lancado2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Lançado";
        }
        public void DataTipoProcedimento_nlancado2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Não Lançado";
        }
        public void DataTipoProcedimento_total2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        public void DataTipoProcedimento_descricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads descricao from the TipoProcedimento row the Data band is positioned on.
            e.Value = this.ToString(sender, this.TipoProcedimento.descricao, true);
        }
        public void DataTipoProcedimento_lancado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the int lancado of the current business-object row, right-aligned under
            // "Lançado".
            e.Value = this.ToString(sender, this.TipoProcedimento.lancado, true);
        }
        public void DataTipoProcedimento_nlancado__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.TipoProcedimento.nlancado, true);
        }
        public void DataTipoProcedimento_total__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints total exactly as the string the business object holds.
            e.Value = this.ToString(sender, this.TipoProcedimento.total, true);
        }
        /// <summary>
        /// Runs once rendering ends and gives Text10 the Text10_GetValue_End delegate, which
        /// replaces the placeholder stored by Text10__GetValue on every page.
        /// </summary>
        public void RelInventarioSinteticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text10.SetText(new StiGetValue(this.Text10_GetValue_End));
        }
        #endregion Events handlers
        /// <summary>
        /// Creates the data sources and business object, registers the eleven dictionary variables,
        /// and sets every public field to "" or 0. It then sets report options and builds each
        /// component, attaching its GetValue handler, with ClientRectangle in centimeters relative
        /// to its parent. For example, Text11 at (4, 5) sits 5 cm down inside the page header band.
        /// NeedsCompiling is set to false, so the report runs from this class. The final step
        /// assigns Page and Parent to the first components and hands over to InitializeComponent2.
        /// </summary>
        private void InitializeComponent()
        {
            this.TipoProcedimento = new TipoProcedimentoBusinessObject();
            this.InventarioPorDestinatarioAgrupado = new InventarioPorDestinatarioAgrupadoDataSource();
            this.InventarioLancamentoObrigatorio = new InventarioLancamentoObrigatorioDataSource();
            this.InventarioPorDestinatario = new InventarioPorDestinatarioDataSource();
            this.InventarioPendente = new InventarioPendenteDataSource();
            this.InventarioInconsistente = new InventarioInconsistenteDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Lotacao", "Lotacao", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataInicial", "DataInicial", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataFinal", "DataFinal", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Mutirao", "Mutirao", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Comarca", "Comarca", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TotalPendente", "TotalPendente", "", typeof(int), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TotalInconsistente", "TotalInconsistente", "", typeof(int), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "TotalLancado", "TotalLancado", "", typeof(int), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "Portaria", "Portaria", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataInicio", "DataInicio", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "DataFim", "DataFim", "", typeof(string), "", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.Lotacao = "";
            this.DataInicial = "";
            this.DataFinal = "";
            this.Mutirao = "";
            this.Comarca = "";
            this.TotalPendente = 0;
            this.TotalInconsistente = 0;
            this.TotalLancado = 0;
            this.Portaria = "";
            this.DataInicio = "";
            this.DataFim = "";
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
            this.ReportAlias = "RelInventarioSintetico";
            this.ReportChanged = new System.DateTime(2019, 5, 28, 12, 26, 38, 5);
            this.ReportCreated = new System.DateTime(2016, 2, 12, 16, 1, 56, 0);
            this.ReportFile = "F:\\Develop\\Source\\Repos\\Apolo2011\\TALNOBEX.Apolo\\Documento\\Relatorio\\RelInventarioSin" +
                "tetico.mrt";
            this.ReportGuid = "a2a3320de30044ac88b5da0926477c7d";
            this.ReportName = "RelInventarioSintetico";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2011.1.1000";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Guid = "3f76c4512d774f22b6c3c0a03e72ade8";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.White);
            this.PageHeaderBand1 = new StiPageHeaderBand();
            this.PageHeaderBand1.ClientRectangle = new RectangleD(0, 0.4, 18.5, 6);
            this.PageHeaderBand1.Guid = "dbf380681e6f46ed8811a4ad18e2427c";
            this.PageHeaderBand1.Name = "PageHeaderBand1";
            this.PageHeaderBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.PageHeaderBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text9 = new StiText();
            this.Text9.ClientRectangle = new RectangleD(0, 2.6, 18.4, 0.6);
            this.Text9.Guid = "ccfe94b98ffa49a6b8294a2e2ebb82f2";
            this.Text9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text9.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.White);
            this.Text9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Text9.Indicator = null;
            this.Text9.Interaction = null;
            this.Text9.Margins = new StiMargins(0, 0, 0, 0);
            this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text9.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Container3 = new StiContainer();
            this.Container3.ClientRectangle = new RectangleD(0, 0, 18.4, 2.4);
            this.Container3.Guid = "06edbc6c6d164fa29371827e081790fe";
            this.Container3.Name = "Container3";
            this.Container3.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Container3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Image2 = new StiImage();
            this.Image2.ClientRectangle = new RectangleD(0.4, 0.2, 1.6, 2);
            this.Image2.Guid = "c16b75e44dca4e468189e86cc8a631f0";
            this.Image2.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("/9j/4AAQSkZJRgABAQEAYABgAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/2wBDAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAARCABNAD8DAREAAhEBAxEB/8QAHwAAAQUBAQEBAQEAAAAAAAAAAAECAwQFBgcICQoL/8QAtRAAAgEDAwIEAwUFBAQAAAF9AQIDAAQRBRIhMUEGE1FhByJxFDKBkaEII0KxwRVS0fAkM2JyggkKFhcYGRolJicoKSo0NTY3ODk6Q0RFRkdISUpTVFVWV1hZWmNkZWZnaGlqc3R1dnd4eXqDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uHi4+Tl5ufo6erx8vP09fb3+Pn6/8QAHwEAAwEBAQEBAQEBAQAAAAAAAAECAwQFBgcICQoL/8QAtREAAgECBAQDBAcFBAQAAQJ3AAECAxEEBSExBhJBUQdhcRMiMoEIFEKRobHBCSMzUvAVYnLRChYkNOEl8RcYGRomJygpKjU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6goOEhYaHiImKkpOUlZaXmJmaoqOkpaanqKmqsrO0tba3uLm6wsPExcbHyMnK0tPU1dbX2Nna4uPk5ebn6Onq8vP09fb3+Pn6/9oADAMBAAIRAxEAPwD+/CgA/wA8DJ/IcmgD5x+I/wC19+y/8IPG2ifDf4n/AB2+Gvgbx34gNl/ZvhfxB4lsrPVVXUtRtdI02bVIS7LoNtqOq31lplhda6+nW95qF3bWdtJJcXESMAeS/FH48/FDVPiS3we+FKeF/h94h/4SvRNA0/xl8X/BfxKl8PeLoF0GLxb4qh8Bahpvh8eDNb1C30WWS30uC58TJLd3ul66DBDHp5nUAu6X+1DpHwu+D3jX4ofHHxjpuveH/DHxa1X4c6P4q8EeFrh5vFn2jxBpvh/w3BY+F9GvNZC3r65qM+kfaYtSl0+6sLGPxFPc2NpPMlsAei/A39rv4BftD2sZ+G/jm3uNdZbl5fBXiCzu/C/jq3jtLme1lnbwprKW+qXNn5ltMYtR06O9064hRp7e6khBcAH0tQA5fvD/AD2oA+F/26/25fD/AOwv8N4PH2vfA79oT42/2kLyHT9M+Bvw/l8U2lhe2yI0f/Ca+Kbi8sNB8CaVOXH/ABONauPJWNJ5VilEDrQB/N345/4LDftv/tR6DcwaZ8Mn/Zw+GniXWPFVvYR/Dn4o+B4/EU/w6gt7c2Wt+OPjTrt/P/wifiDCXCXmk+APC3/Eue+Fldahe3tsLacA/Pj4xfEv9o9vh54h1H4Yt+zroviLVtMhuWXS/HD/ABB+IHiTQ5pb23l0rQ9a8ZPouitrmpJaW89xf6hqmpM1xpl1HY38eoWVheW4B+o37Cv/AAUe+JP/AAVr/ak+Hvw/8a6dpfwA8I/AzwZqF7BafD1fEtv4ni+IHiGz1zwxd6Z4j1jxfqL6fcXTjwbqmn+GNG0zSdctbqxtte1zUryS1vtCkcA+YP23f27viR+yfN+1n/wT/wDBfw+uPHngb4ieOfiBcT6zrmj3njfxfpEfjRIodP8AG3wl1HSvippGpabNod1o5u9NuNftJNQ0fxn4au9Z0yxTTpbQOAeYfs3/ABM8SfErwN4LvfE3iKwvPGXhV9A1y5huPg/8SvDXj3TLHR7iaeefWtf+HttZ3lxqKi21W38Q3ejwTaNdOunajo9pdaY93JqQB+k/gb9uT/gpd8JrrQ7D4S+CfEP7YMFhB5vib4D+OPD3xEm8bSaZOFEuoeDPjFJ4I0/UtOvE10XFpp0Pjp/EmlL4cNs72mnXIijoA/pe+Cfjfx18Rfh54e8XfEf4Ta38EvFmrWsdxqHw78Q+IND8TaponmwRTKlzqvh6R7GRz5hjeF0t7y3likjuraFxtoA9QkijlR45UDxyI0ciNyrxuMOjr0ZGBIZTkMOCKAPhz9rL4OCP4Z6bL8EvhN4MXxZH8RfB9/q91oPw/wDBt5qdr4SbxBb33jO8TRJ/DGpnxQLqCJf7T8P28H23WEd5d0wt5YZgD8E/ij+0L8V20fxBD4O+KX7PWmWFp4l1XWtD07xB8DfC3hT4keCPE+i+JEu9Y8Ia54IayvYx4Y+H+oDSNYtfDdhrZ8XXngy/+I/h3xbK2uXGk21wAfllP+0Z8bP2XP2sU+KkvxT/AGcvEXxI8ceA/gVp/g34r6F4I0rT7TxFq0Uuu+HfEPia+0KDwx4gvtev4H8b+ItKtPExuE1Z9Gn8HR3tp/ZPhq9n1QA7L9nb4g/FPWdc+M37XOgan4Y8WfF7XPgxd3B8Q6bJ8P8AQdfuPDNj8Qrrwz4y8KXPjJPDTXcD3sHjjXPH1lrWkWkn9mw+CPB2pa5JpOly6fpbAH6P/CT/AIKC/tl3vxqfwV8VfjZp9hpXxqsF0rwWmheH57OTwz8RdL1rRr/TfCXw80eS3vp9ajn8P6zM2oS6bPq1r4ll0a48LX8vhDxDA0DAH9Mv7Ptr43i+EvhKX4l3OtT+ONQiv9b8QQa/dm61XSrzXNRvNUXQ7qRYbSL/AIktteRaZDBFZ2kNpDbpaQ20EcIjUA9rTgj/AD2oA8I/aO+Pvgv9mv4UeIvil431HTbKy0oWlnpdtqmpW+kwaxrup3KWel6Ut9ckRQmaZzNPJ8zQ2cFzOEfytpAPwU/bK/4K7/FP4jfs+/EjR/2TPAnjz4deJ/AnxO0z4ZftGfGO+0SLUbv4HfDnUJbPRvGPxN+FthdQ21h4sls9Q1aw0nTfFtzcxab4KXW/DfiPxDBb/wBt2i6cAfmtZ/8ABP34aeJT4X1D4MePLzQj/wAI5DPrvi7xRbw/F6/8fLfg3lp4puNcu/Fum+Zfajqd7c63NLZam2n31/PDOtqkVhbxgA+Hv2kf+CfOneHdM+KvxM0j4z/s3+AfGPwj1Lw9Z+DI/EXgs6/8Tvib4j8bQxXHjO18FeE7b4h6RraW/h7QA2oeMLjRNO8W6prc2uRabpca3uh3t9cgFLwv4E+F/wANvG3wk/Y+8efCH9s34UfHT9qbwRaeOvDXw18JeJPgNeW/iLQ/+EZn0/WY7nxbr97Y+EbO0tNJ0DUrHWV1bVbT7Lo+mSHWTBLbKFAP038Ffsk/AD4FxReFfjt8Efiv8Nb3UfhhP4r8LeL/AIteO/hxrej/AAs8CeFL2fUYPE2i3Pwo+JevT+DNb8V+I4rq70jXNP0i9g1jUrRxYvYWkd/AAD7x+EX/AAUw/aH+APwg+Hngv4keHbD4zePfiDpEHjX4PQ+IZNd0X4oRfA691PUfCvg7xZ8bLk6XYeEpNb17UtA1OWzuNMvdFgfT7CFJ4zNrejM4B+yf7Df7Ucv7XfwKsPipqPh7SPCPiey8TeI/BHjXwtoWuS+JNK0LxV4ZuIxdW1lrc1hprX1vd6be6VqsLC2KRR6gsCXN2IvtMgB+e3/Be3QvGp/Y/sviF4C8X67pvib4eeNtFm0TwRaWE2peHvGWqeI3fSJLrW7az1HSrsXnhzw7/wAJFcaO0k+o2ksl7cwxaHf6y+kPbgH85X/BEjw/4w/aD8a+IvEMvjG98TX/AIutf2lvBWu+NfGekwm61X4fWGj+IfD9x8JtY8EanukvbXTdH15b6/tvDmq6r4V8PeINX8NXHiPxDf6xounaRCAfa37A2oeLNB/ZS+DuueIoLCG/1X4faY+o6Nqnhm3TX9KOn6xqXlfbbe1gj0yO6jtniuHtIfLV1WOa2+Z5NwBi6F4p/Zf+N/8AwUa+FWu+IdZ0XxddfBfTLi4+IWgeG/DOhadqPjjW9Oll8V/Dr4M6/ceJPFmkaTqOqjW9M1Tx/Y6QkMt39l8K6vC8sdsNUjoA/K/9pz/gjT4R1D9rrwz4i+Fnw/8A2jfiN+yR8QNX8R+J/wBpnwv4h+MvwC8I/Hq/8V+Ktf8AiDqUH/Cjnh/tnS/BnhLwra+K7SVtB1/WmsvFUllf6Zq7edPF5AB+u3iDxr8OP2nPhR8VPEWneGNnhz4Y/DP4c/s0/Brw18RJvAXi3xl4U8CfA/RtD0XxBdeMtc8H67qvh901j4kadrV7eDz4tPt5tJN5i4tLqa2hAPmf/guj+0LY/D743fCew0/xt8T/AIbfEvwF8HNK8NeDjotr4EuPh5dfCjUfg/4X8YS2mqw65ptpN4mF78QrldM8NJf6veajJ4iiNt4PtbO6GqAgH6w/8G1Hi/8AaF8b/szeNPEHxR8ZQ+L/AIf6vceHvEmgSXHhLU/BuqWfxW8ZX/i/xd8VzbWGq2UVzf8Ahu6t9a8HjT9TS/vrKXULTUYtOWxtIl0yxAP0J/4K7/AbXPj1+yNrWmeG/hRq/wAeNX8HeKfDPjAfBnTtV1PT7Xx7ptnetY6tFe2mkappV/rV34atL5vF/h7TrJ72/wD7f0Kxex0rU7ry7RwD+Q//AIJoftGeLP2V/idqfgvxRYfHrwwmp+JPEHiy9+Fnwz8Mwz3fhux0j+yv+FpeDviDB40udNk0a50vxObm0afxfqthpmoSNqE2uRNrUthp0AB+p3wO+NsEf7F3g34jaWNJ0Gw1fTvEEPhmx1PwpZicz6j4l8RWnhHQobH+1LO4iuhONOtl0554Ps2nW80Mv2fy3dAD5x+GP7ELfsyaynxou/EuqftC6z4k8Zaf8XPjX8IdUs/DXhbx34hvNF8DeL/DVjffA34r6V4esbnSvEfw11Lx/wCKvEnw48J+Kb7TvCOpeJNb1a117Xoor7Tr+yAPyn/bv/b/AP2ufiD8RdC+D/7Jmj618X/hf481LWNF0PwpafA34gfDL9ovXPD26/svC9p8W5dSvtTsrPTbkz2H/CRavomieG7bWJdI1I6jqOnaZqMD3gB9cf8ABP8A/Zs/bO/Za+DPxx8U/tfWnhbR/wDhanga81mL4YeEJ47/AFrwh9lsIrKzu/EcHhrSb7wQ0mrWv2vUNQgg1y9N/c6rPPrkkepzSS0AVv8AgqfH+yzon7UXinw/8VPEHhH4n+Lvj14Q+Cur+D7OS08T6p42g8X23wP0vwsvw91eAXR0fwtY2t/Y+D/FelaWieH7NLuQXlkEuhqqSgH9n3/BNX4T/wDCk/2Hf2bfh7LH4Rjv9O+Guj6jqo8DtpFx4eS+17zta+xW+qaFPd6Zr9xo1tfW+hXniC0vLu31m50uW+t52tpYQoB9S/FPwlq/j/4Z/EHwL4f8Z6r8Odd8ZeC/E3hbRviBoVtaXuteCdU1/RrzS7HxXpNnf/6Fd6hoFzdR6paWt0RBcTWyRSMivuAB/lyftHfs9fHL9iz9oPxF8HPG/jvU7jw/oPxu1DTvEfgXTY/EfhH/AIS/4d+CTYa1pPivxbbazYLcXPgn4naP4b0nxD4y1PR/iZ4sP/CFi0nu9Sn1+3v7eIA/bH9iv9qDwp+0b4P8D/CW91H4BeDNR8Cfb9X+I+ua1qGg6V4d+H+p/wDCS61bW9/8MdE8T6deJ4y1bWjetd6D4kEkfhO30lJL+4177beadp98AfrL8PvA/wCyja3sYuviL8GfixPptz4OttW8Q6p8arnVpD4o0LUvBesQRNoOkSJ4W0eOK5u/EIvLO00SPTr6FmFxYjT5vJjAPn5/hl+zTD4qk1PUfiwPBvhrX9S8Vabd/DPwh401D/hHdW1TTG0nVbnxNL4uaa68ZXM32t9O0e18Pp400zwzfFrq01DSoo7nJAPF/j/8Xvhj8Ivg/wCL/AfgX4jSeOvDnjXTNS8DabNr2oXF9rXg/wAe+OdIk0/w9oNvcxI93qnhKC8vbG+tL3VtRvr+wLyB5LbRRZ20QB+Qvinwf8V/2sP+CmP7PNtHq2h+KPjh4S8U/Db4X+Ofg34b0WLSfHPhXwx4B8E6D4K8Sax4g1+ystaS/wBfs/BukyeM7zxj4rtdM/sl7iPTRf3trqqWcYB/ot/Br4U+Evgj8NvB/wALfA39pN4Y8H6TFpem3Gs37anq98A0k8+o6nfGOFbi/wBQuppry5eC3trYSTFLW1trdYoEAPAP21/2wfBX7HvwtfxRrWna54x8e+K11LQ/hJ8LfB2l/wBu+M/iB4xt9PmvIrez043+lWtj4b0jFvdeK/FGsato+haFZTQreapDd3+nW90AfyN/tpftsap8b9C0C4/a38Mab4p1nwLpfiDxB4e+IXhzw3fp4E0Cy1jX/Dms3Xhjw7feENS1BLv+w7LRtV8G/EXUrRrnxN4K8deErW71O9bQL130MA+NP+Cdvxt8C+KviL8TfHVv8Jbbwv8AB3XNc0Wy8PeI7vT7W50Twf4l8T3GsWFv4U1z4qeLdGtrCx8M6pqGlXlx4R8N3sCxXOkWWgPpJt9GtzAQD+mbwN8PfCOnae9tbeFvCMP9pS2WveJ10u70RvP+0xH+zYZbTSIlfUbSLSpnuoLLS4oj4u0qeymhurjVdBlYAHf6lYaG91YadY3ugv4furi8itdLbT73Wp9Pun0sXk66PHBP5F6LBXttUvk1eP8A0/R1trvRy2saBqAIB+Q3/BQD9onxJ4gWL9mD4RWGpvqGlx6B41+Jfj+w8K+FIvC+g2Hgo/8ACT2PhuHULvXrLwzrHjq+VdO1ufTf7WguYtL+z+INbsrgaVqdrEAeYf8ABOjx18Rv2YPHvjT47/Ev4tyT6h8ZbvUW+IF9oFp8J/E/xT8cat8PZLCf4xeIpPjHFp2s+Dr/AMO+F73WNK/4TPWJE0+Hw9a2Om6fqmrXWqXN/NpIB/Xh+xv+0HYftI/CvUvGmnpr7Q+HvH/i3wGNT8SaTpeiaj4jtdAmtrnRPEx07RtU1XT4BrvhzVNG1CcQvYgX814o0nTUVLVADvfj58AvhX+0R4A1zwL8VfBWkeL9L1DSNT0+0a9juLfVNLfUEhLyaRremS2ut6T5txaWMt4um3kAvVs4I7pJ441SgD8n1/4Jlfs7/sn/ALD3h/wTf6jD4f0/4WWmp+LvGWoaHb+K5vD/AIl8QazpzaJqTppli9x4gF/qH22303+1Y7Rz4juXF3430XWoWENmAfIX7LX7MHiPwF8Ifj58CfiZ8NP2gL74P/ErwL4l8eeFdR8P6DYWfw8u9Y0vTZ9O0nQ/Hz6h4S/4m13f6IvgbQ/DXiJ31ixI8N6prmqRWF8+oeILsA+ctH8HTfAjwD4D8T6h8Y/jV8DpPClp4ik8deGba70T466Nodp4SsdHuPEOm3vi/WNKbTv+ENmvddtfsuu6J4um0myktbw6W3hpZ0DAHpfizVNR1PRPEeu6x+0r8WvGum6JqHie38ReC/hP4f8AC/h+8fWvh2/hPVvE+haPL4Cj8TeItb1bTLLWItfj0Fte0meWw8Rzw2t5JJqVpJagHtn7Mn7Mfief4AaJoVv+wlc+C4fFnxp1zW/GPiP/AIWDqHxB0nXfAuleI/tXhLUZvCep+IvD9xrM/jfwgl1oPirVrSFJ/DtvqjrpGr6nqIazsQD7s+A/7Dnwo+Mnwn8Q2Xxh0TxrfaHeat4g8H2ngHxVop8G/wDCM6V4a8T3N/4Yi0wW/h7ww2q6ZosctsmkXZ0SHTtdSBLnxNB4g1SB7qMA/UvwH4H8L/DfwroHgnwbo9loXhzw5pdlpOmafYwrEiW1hax2sUk7Ab7q7lSMPdXtw0lzdzs89xLJK7MQDrtnv+n/ANegCCezhuV2Tosqcgo6hlZWG1lZT8rKw4ZWBVhwQRQBJ5I27dzADkYJBGOmCDkY6fSgDyfxR8A/g341vrXUvFXw58K61fWjzOlxc6ZHG032meG5uUv0tWgi1OG4ubeGeeDUUuoZpoxJKjPkkAq2f7O3wTsNfl8T2/w48OHXJ7q41Ce7u7efUI59Tu/swudXmsNQuLnT5dZuFsrOObWJLV9TljtLaN7oxwRKoB7EkIjUIpO1eBnJwOwGTwB0UDgDAAxQA/Z/tf5/OgBQmDnNAH//2Q==");
            this.Image2.Name = "Image2";
            this.Image2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Image2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Image2.Interaction = null;
            this.Text14 = new StiText();
            this.Text14.ClientRectangle = new RectangleD(16.4, 0.4, 1.8, 0.6);
            this.Text14.ComponentStyle = "DataHora";
            this.Text14.Guid = "0e0e14c8a9b34f30a47706b0ef0366c7";
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text14.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text14.Font = new System.Drawing.Font("Arial", 9F);
            this.Text14.Indicator = null;
            this.Text14.Interaction = null;
            this.Text14.Margins = new StiMargins(0, 0, 0, 0);
            this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text14.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text15 = new StiText();
            this.Text15.ClientRectangle = new RectangleD(16.4, 1.4, 1.8, 0.6);
            this.Text15.ComponentStyle = "DataHora";
            this.Text15.Guid = "07eb2f1c87ff402cbcaa3473de5697db";
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text15.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text15.Font = new System.Drawing.Font("Arial", 9F);
            this.Text15.Indicator = null;
            this.Text15.Interaction = null;
            this.Text15.Margins = new StiMargins(0, 0, 0, 0);
            this.Text15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiTimeFormatService("T");
            this.Text15.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text16 = new StiText();
            this.Text16.ClientRectangle = new RectangleD(15.6, 0.4, 0.8, 0.6);
            this.Text16.ComponentStyle = "DataHoraNegrito";
            this.Text16.Guid = "6aa1dc38face4e22a768d56e936f4d76";
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text16.Indicator = null;
            this.Text16.Interaction = null;
            this.Text16.Margins = new StiMargins(0, 0, 0, 0);
            this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text16.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text17 = new StiText();
            this.Text17.ClientRectangle = new RectangleD(15.6, 1.4, 0.8, 0.6);
            this.Text17.ComponentStyle = "DataHoraNegrito";
            this.Text17.Guid = "d1e29428e03c4146b5e4281a680a5850";
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text17.Indicator = null;
            this.Text17.Interaction = null;
            this.Text17.Margins = new StiMargins(0, 0, 0, 0);
            this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text17.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Container4 = new StiContainer();
            this.Container4.ClientRectangle = new RectangleD(2.4, 0, 13.2, 2.4);
            this.Container4.Guid = "9bd9feb074c245469f3b43a122698bee";
            this.Container4.Name = "Container4";
            this.Container4.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Container4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18 = new StiText();
            this.Text18.ClientRectangle = new RectangleD(0.4, 0.4, 12.4, 0.4);
            this.Text18.Guid = "67714917ba3f456783b7d4d45e028a9c";
            this.Text18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Text18.Indicator = null;
            this.Text18.Interaction = null;
            this.Text18.Margins = new StiMargins(0, 0, 0, 0);
            this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text18.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text19 = new StiText();
            this.Text19.ClientRectangle = new RectangleD(0.2, 1.4, 1.8, 0.4);
            this.Text19.Guid = "2dd6d06bb7b24278a0e4f737e23129c4";
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text19.Font = new System.Drawing.Font("Arial", 10F);
            this.Text19.Indicator = null;
            this.Text19.Interaction = null;
            this.Text19.Margins = new StiMargins(0, 0, 0, 0);
            this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text19.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text20 = new StiText();
            this.Text20.ClientRectangle = new RectangleD(2, 1.4, 10.8, 0.4);
            this.Text20.Guid = "44a16f9e62d44a7b8c29ce2c5573c609";
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text20.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text20.Font = new System.Drawing.Font("Arial", 10F);
            this.Text20.Indicator = null;
            this.Text20.Interaction = null;
            this.Text20.Margins = new StiMargins(0, 0, 0, 0);
            this.Text20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text20.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text21 = new StiText();
            this.Text21.ClientRectangle = new RectangleD(0.2, 1.8, 1.8, 0.4);
            this.Text21.Guid = "857fcc206eac408bb2d7133e5d819855";
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text21.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text21.Font = new System.Drawing.Font("Arial", 10F);
            this.Text21.Indicator = null;
            this.Text21.Interaction = null;
            this.Text21.Margins = new StiMargins(0, 0, 0, 0);
            this.Text21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text21.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text22 = new StiText();
            this.Text22.ClientRectangle = new RectangleD(2, 1.8, 10.8, 0.4);
            this.Text22.Guid = "61cfdd8cf4954e049bca25314e8c4563";
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text22.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Font = new System.Drawing.Font("Arial", 10F);
            this.Text22.Indicator = null;
            this.Text22.Interaction = null;
            this.Text22.Margins = new StiMargins(0, 0, 0, 0);
            this.Text22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text22.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Container4.Interaction = null;
            this.Container3.Interaction = null;
            this.Text11 = new StiText();
            this.Text11.ClientRectangle = new RectangleD(4, 5, 7, 0.4);
            this.Text11.Guid = "0245d2fa5d7c4a48aa320bb8a683930a";
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text11.Indicator = null;
            this.Text11.Interaction = null;
            this.Text11.Margins = new StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text11.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text12 = new StiText();
            this.Text12.ClientRectangle = new RectangleD(0, 5, 3.2, 0.4);
            this.Text12.Guid = "7d9ac9cea7c04a469c0f40359baad36b";
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text12.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Font = new System.Drawing.Font("Arial", 9F);
            this.Text12.Indicator = null;
            this.Text12.Interaction = null;
            this.Text12.Margins = new StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text3 = new StiText();
            this.Text3.ClientRectangle = new RectangleD(4, 4.6, 7, 0.4);
            this.Text3.Guid = "8e8dd803a60b409da9e09cbc0019f674";
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text3.Indicator = null;
            this.Text3.Interaction = null;
            this.Text3.Margins = new StiMargins(0, 0, 0, 0);
            this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text3.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text13 = new StiText();
            this.Text13.ClientRectangle = new RectangleD(0, 4.6, 3.2, 0.4);
            this.Text13.Guid = "cef4fe4f76864e08a1e70afcb2e17667";
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 9F);
            this.Text13.Indicator = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text7 = new StiText();
            this.Text7.ClientRectangle = new RectangleD(4, 5.4, 7, 0.4);
            this.Text7.Guid = "1790e8b864664c4d80312d29bc9bf190";
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text7.Indicator = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text8 = new StiText();
            this.Text8.ClientRectangle = new RectangleD(0, 5.4, 3.8, 0.4);
            this.Text8.Guid = "869d87ac2425489d8e98cbe904abe856";
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text8.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text8.Font = new System.Drawing.Font("Arial", 9F);
            this.Text8.Indicator = null;
            this.Text8.Interaction = null;
            this.Text8.Margins = new StiMargins(0, 0, 0, 0);
            this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text8.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text1 = new StiText();
            this.Text1.CanGrow = true;
            this.Text1.ClientRectangle = new RectangleD(0, 3.4, 15.6, 0.6);
            this.Text1.Guid = "73ff76a3438c4333b369c8d5dcc64e7d";
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2 = new StiText();
            this.Text2.CanGrow = true;
            this.Text2.ClientRectangle = new RectangleD(0, 4, 1.4, 0.6);
            this.Text2.Guid = "8d49f7abfd584c278c75ec9e9449a4b4";
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text2.Indicator = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text4 = new StiText();
            this.Text4.CanGrow = true;
            this.Text4.ClientRectangle = new RectangleD(1.4, 4, 10.2, 0.6);
            this.Text4.Guid = "64d42720b76d4ce39336c0d23ac319ef";
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text4.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            this.Text4.Indicator = null;
            this.Text4.Interaction = null;
            this.Text4.Margins = new StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text4.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text5 = new StiText();
            this.Text5.CanGrow = true;
            this.Text5.ClientRectangle = new RectangleD(11.6, 4, 1.8, 0.6);
            this.Text5.Guid = "3a59a9479b1745138f7198228a6d9297";
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text5.Indicator = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text6 = new StiText();
            this.Text6.CanGrow = true;
            this.Text6.ClientRectangle = new RectangleD(13.4, 4, 1.8, 0.6);
            this.Text6.Guid = "1d17811325254c32b0c90e611c42ac4c";
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F);
            this.Text6.Indicator = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text23 = new StiText();
            this.Text23.CanGrow = true;
            this.Text23.ClientRectangle = new RectangleD(15.2, 4, 1.4, 0.6);
            this.Text23.Guid = "49c33c96cb7048089d5ebe4a8f4f0174";
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text23.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text23.Indicator = null;
            this.Text23.Interaction = null;
            this.Text23.Margins = new StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text24 = new StiText();
            this.Text24.CanGrow = true;
            this.Text24.ClientRectangle = new RectangleD(16.6, 4, 1.8, 0.6);
            this.Text24.Guid = "70187aaf74df4f1c995242e2ed57d1bf";
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text24.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 8F);
            this.Text24.Indicator = null;
            this.Text24.Interaction = null;
            this.Text24.Margins = new StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageHeaderBand1.Interaction = null;
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new RectangleD(0, 26.9, 18.5, 0.8);
            this.PageFooterBand1.Guid = "7016f972f7854398ad2d725b042de7a6";
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new StiBorder(StiBorderSides.Top, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.PageFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10 = new StiText();
            this.Text10.ClientRectangle = new RectangleD(10.8, 0.1, 5.4, 0.4);
            this.Text10.Guid = "3e45c168a3b14539b2f308f0f2748b56";
            this.Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            this.Text10.Indicator = null;
            this.Text10.Interaction = null;
            this.Text10.Margins = new StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text10.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageFooterBand1.Interaction = null;
            this.HeaderInventarioPorDestinatarioAgrupado = new StiHeaderBand();
            this.HeaderInventarioPorDestinatarioAgrupado.ClientRectangle = new RectangleD(0, 7.2, 18.5, 3.2);
            this.HeaderInventarioPorDestinatarioAgrupado.Name = "HeaderInventarioPorDestinatarioAgrupado";
            this.HeaderInventarioPorDestinatarioAgrupado.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.HeaderInventarioPorDestinatarioAgrupado.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino = new StiText();
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.ClientRectangle = new RectangleD(2, 2.8, 10, 0.4);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Name = "HeaderInventarioPorDestinatarioAgrupado_Destino";
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderInventarioPorDestinatarioAgrupado_Destino__GetValue);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Guid = null;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Indicator = null;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Interaction = null;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Margins = new StiMargins(0, 0, 0, 0);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde = new StiText();
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.ClientRectangle = new RectangleD(13.2, 2.8, 4.4, 0.4);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Name = "HeaderInventarioPorDestinatarioAgrupado_qtde";
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.HeaderInventarioPorDestinatarioAgrupado_qtde__GetValue);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Guid = null;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Indicator = null;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Interaction = null;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Margins = new StiMargins(0, 0, 0, 0);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.TextoRico1 = new StiRichText();
            this.TextoRico1.BackColor = System.Drawing.Color.Transparent;
            this.TextoRico1.ClientRectangle = new RectangleD(0, 0, 18.2, 2.6);
            this.TextoRico1.DataColumn = "";
            this.TextoRico1.Name = "TextoRico1";
            this.TextoRico1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextoRico1__GetValue);
            this.TextoRico1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.TextoRico1.Guid = null;
            this.TextoRico1.Interaction = null;
            this.TextoRico1.Margins = new StiMargins(0, 0, 0, 0);
            this.HeaderInventarioPorDestinatarioAgrupado.Guid = null;
            this.HeaderInventarioPorDestinatarioAgrupado.Interaction = null;
            this.DataInventarioPorDestinatarioAgrupado = new StiDataBand();
            this.DataInventarioPorDestinatarioAgrupado.ClientRectangle = new RectangleD(0, 11.2, 18.5, 0.4);
            this.DataInventarioPorDestinatarioAgrupado.ComponentStyle = "Style1";
            this.DataInventarioPorDestinatarioAgrupado.DataSourceName = "InventarioPorDestinatarioAgrupado";
            this.DataInventarioPorDestinatarioAgrupado.Name = "DataInventarioPorDestinatarioAgrupado";
            this.DataInventarioPorDestinatarioAgrupado.OddStyle = "Estilo1";
            this.DataInventarioPorDestinatarioAgrupado.Sort = new string[0];
            this.DataInventarioPorDestinatarioAgrupado.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataInventarioPorDestinatarioAgrupado.Brush = new StiSolidBrush(System.Drawing.Color.WhiteSmoke);
            this.DataInventarioPorDestinatarioAgrupado.BusinessObjectGuid = null;
            this.DataInventarioPorDestinatarioAgrupado_qtde = new StiText();
            this.DataInventarioPorDestinatarioAgrupado_qtde.CanGrow = true;
            this.DataInventarioPorDestinatarioAgrupado_qtde.ClientRectangle = new RectangleD(13.2, 0, 4, 0.4);
            this.DataInventarioPorDestinatarioAgrupado_qtde.Name = "DataInventarioPorDestinatarioAgrupado_qtde";
            this.DataInventarioPorDestinatarioAgrupado_qtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataInventarioPorDestinatarioAgrupado_qtde__GetValue);
            this.DataInventarioPorDestinatarioAgrupado_qtde.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataInventarioPorDestinatarioAgrupado_qtde.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataInventarioPorDestinatarioAgrupado_qtde.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataInventarioPorDestinatarioAgrupado_qtde.Font = new System.Drawing.Font("Arial", 8F);
            this.DataInventarioPorDestinatarioAgrupado_qtde.Guid = null;
            this.DataInventarioPorDestinatarioAgrupado_qtde.Indicator = null;
            this.DataInventarioPorDestinatarioAgrupado_qtde.Interaction = null;
            this.DataInventarioPorDestinatarioAgrupado_qtde.Margins = new StiMargins(0, 0, 0, 0);
            this.DataInventarioPorDestinatarioAgrupado_qtde.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataInventarioPorDestinatarioAgrupado_qtde.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataInventarioPorDestinatarioAgrupado_Destino = new StiText();
            this.DataInventarioPorDestinatarioAgrupado_Destino.CanGrow = true;
            this.DataInventarioPorDestinatarioAgrupado_Destino.ClientRectangle = new RectangleD(2, 0, 11.2, 0.4);
            this.DataInventarioPorDestinatarioAgrupado_Destino.Name = "DataInventarioPorDestinatarioAgrupado_Destino";
            this.DataInventarioPorDestinatarioAgrupado_Destino.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataInventarioPorDestinatarioAgrupado_Destino__GetValue);
            this.DataInventarioPorDestinatarioAgrupado_Destino.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataInventarioPorDestinatarioAgrupado_Destino.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataInventarioPorDestinatarioAgrupado_Destino.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataInventarioPorDestinatarioAgrupado_Destino.Font = new System.Drawing.Font("Arial", 8F);
            this.DataInventarioPorDestinatarioAgrupado_Destino.Guid = null;
            this.DataInventarioPorDestinatarioAgrupado_Destino.Indicator = null;
            this.DataInventarioPorDestinatarioAgrupado_Destino.Interaction = null;
            this.DataInventarioPorDestinatarioAgrupado_Destino.Margins = new StiMargins(0, 0, 0, 0);
            this.DataInventarioPorDestinatarioAgrupado_Destino.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataInventarioPorDestinatarioAgrupado_Destino.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.HorizontalLinePrimitive1 = new StiHorizontalLinePrimitive();
            this.HorizontalLinePrimitive1.ClientRectangle = new RectangleD(0, 0.4, 18.4, 0.0254);
            this.HorizontalLinePrimitive1.Color = System.Drawing.Color.Gainsboro;
            this.HorizontalLinePrimitive1.Name = "HorizontalLinePrimitive1";
            this.HorizontalLinePrimitive1.EndCap = new StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLinePrimitive1.Guid = null;
            this.HorizontalLinePrimitive1.Interaction = null;
            this.HorizontalLinePrimitive1.StartCap = new StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.DataInventarioPorDestinatarioAgrupado.Guid = null;
            this.DataInventarioPorDestinatarioAgrupado.Interaction = null;
            this.DataInventarioPorDestinatarioAgrupado.MasterComponent = null;
            this.FooterInventarioPorDestinatarioAgrupado = new StiFooterBand();
            this.FooterInventarioPorDestinatarioAgrupado.ClientRectangle = new RectangleD(0, 12.4, 18.5, 0.8);
            this.FooterInventarioPorDestinatarioAgrupado.Name = "FooterInventarioPorDestinatarioAgrupado";
            this.FooterInventarioPorDestinatarioAgrupado.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.FooterInventarioPorDestinatarioAgrupado.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.FooterInventarioPorDestinatarioAgrupado_Destino = new StiText();
            this.FooterInventarioPorDestinatarioAgrupado_Destino.ClientRectangle = new RectangleD(0, 0, 13.2, 0.8);
            this.FooterInventarioPorDestinatarioAgrupado_Destino.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Name = "FooterInventarioPorDestinatarioAgrupado_Destino";
            this.FooterInventarioPorDestinatarioAgrupado_Destino.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Guid = null;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Indicator = null;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Interaction = null;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Margins = new StiMargins(0, 0, 0, 0);
            this.FooterInventarioPorDestinatarioAgrupado_Destino.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.FooterInventarioPorDestinatarioAgrupado_Destino.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.FooterInventarioPorDestinatarioAgrupado_qtde = new StiText();
            this.FooterInventarioPorDestinatarioAgrupado_qtde.ClientRectangle = new RectangleD(13.2, 0, 5.2, 0.8);
            this.FooterInventarioPorDestinatarioAgrupado_qtde.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Name = "FooterInventarioPorDestinatarioAgrupado_qtde";
            this.FooterInventarioPorDestinatarioAgrupado_qtde.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Guid = null;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Indicator = null;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Interaction = null;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Margins = new StiMargins(0, 0, 0, 0);
            this.FooterInventarioPorDestinatarioAgrupado_qtde.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.FooterInventarioPorDestinatarioAgrupado_qtde.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.FooterInventarioPorDestinatarioAgrupado.Guid = null;
            this.FooterInventarioPorDestinatarioAgrupado.Interaction = null;
            this.GroupHeaderBand1 = new StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new RectangleD(0, 14, 18.5, 3.6);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.GroupHeaderBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.RichText1 = new StiRichText();
            this.RichText1.BackColor = System.Drawing.Color.Transparent;
            this.RichText1.ClientRectangle = new RectangleD(0, 0, 18.2, 3.2);
            this.RichText1.DataColumn = "";
            this.RichText1.Guid = "99a1d78758964973a3f0dda8bbe27812";
            this.RichText1.Name = "RichText1";
            this.RichText1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.RichText1__GetValue);
            this.RichText1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.RichText1.Interaction = null;
            this.RichText1.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_descricao2 = new StiText();
            this.DataTipoProcedimento_descricao2.CanGrow = true;
            this.DataTipoProcedimento_descricao2.ClientRectangle = new RectangleD(2, 3.2, 3.6, 0.4);
            this.DataTipoProcedimento_descricao2.Guid = "e83166acc53e41b5b2f6e2fb7d8b0464";
            this.DataTipoProcedimento_descricao2.Name = "DataTipoProcedimento_descricao2";
            this.DataTipoProcedimento_descricao2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_descricao2__GetValue);
            this.DataTipoProcedimento_descricao2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.DataTipoProcedimento_descricao2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_descricao2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_descricao2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_descricao2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.DataTipoProcedimento_descricao2.Indicator = null;
            this.DataTipoProcedimento_descricao2.Interaction = null;
            this.DataTipoProcedimento_descricao2.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_descricao2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_descricao2.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataTipoProcedimento_lancado2 = new StiText();
            this.DataTipoProcedimento_lancado2.CanGrow = true;
            this.DataTipoProcedimento_lancado2.ClientRectangle = new RectangleD(8.8, 3.2, 1.8, 0.4);
            this.DataTipoProcedimento_lancado2.Guid = "fc4b1a3d07ec401f9014d53de343cf82";
            this.DataTipoProcedimento_lancado2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.DataTipoProcedimento_lancado2.Name = "DataTipoProcedimento_lancado2";
            this.DataTipoProcedimento_lancado2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_lancado2__GetValue);
            this.DataTipoProcedimento_lancado2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.DataTipoProcedimento_lancado2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_lancado2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_lancado2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_lancado2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.DataTipoProcedimento_lancado2.Indicator = null;
            this.DataTipoProcedimento_lancado2.Interaction = null;
            this.DataTipoProcedimento_lancado2.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_lancado2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_lancado2.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataTipoProcedimento_nlancado2 = new StiText();
            this.DataTipoProcedimento_nlancado2.CanGrow = true;
            this.DataTipoProcedimento_nlancado2.ClientRectangle = new RectangleD(10.8, 3.2, 2.4, 0.4);
            this.DataTipoProcedimento_nlancado2.Guid = "16089a94048e4456b4a96dbec2914d63";
            this.DataTipoProcedimento_nlancado2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.DataTipoProcedimento_nlancado2.Name = "DataTipoProcedimento_nlancado2";
            this.DataTipoProcedimento_nlancado2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_nlancado2__GetValue);
            this.DataTipoProcedimento_nlancado2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.DataTipoProcedimento_nlancado2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_nlancado2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_nlancado2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_nlancado2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.DataTipoProcedimento_nlancado2.Indicator = null;
            this.DataTipoProcedimento_nlancado2.Interaction = null;
            this.DataTipoProcedimento_nlancado2.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_nlancado2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_nlancado2.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataTipoProcedimento_total2 = new StiText();
            this.DataTipoProcedimento_total2.CanGrow = true;
            this.DataTipoProcedimento_total2.ClientRectangle = new RectangleD(13.4, 3.2, 2.2, 0.4);
            this.DataTipoProcedimento_total2.Guid = "5e17cc101f1c4164a9f1cf7c7303a48f";
            this.DataTipoProcedimento_total2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.DataTipoProcedimento_total2.Name = "DataTipoProcedimento_total2";
            this.DataTipoProcedimento_total2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_total2__GetValue);
            this.DataTipoProcedimento_total2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.DataTipoProcedimento_total2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_total2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_total2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_total2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.DataTipoProcedimento_total2.Indicator = null;
            this.DataTipoProcedimento_total2.Interaction = null;
            this.DataTipoProcedimento_total2.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_total2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_total2.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.GroupHeaderBand1.Guid = null;
            this.GroupHeaderBand1.Interaction = null;
            this.Data = new StiDataBand();
            this.Data.BusinessObjectGuid = "08bf4e0374fc4fae9d8b803de3092661";
            this.Data.ClientRectangle = new RectangleD(0, 18.4, 18.5, 0.4);
            this.Data.ComponentStyle = "Style1";
            this.Data.Name = "Data";
            this.Data.OddStyle = "Estilo1";
            this.Data.Sort = new string[0];
            this.Data.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Data.Brush = new StiSolidBrush(System.Drawing.Color.WhiteSmoke);
            this.DataTipoProcedimento_descricao = new StiText();
            this.DataTipoProcedimento_descricao.CanGrow = true;
            this.DataTipoProcedimento_descricao.ClientRectangle = new RectangleD(2, 0, 7.6, 0.4);
            this.DataTipoProcedimento_descricao.Name = "DataTipoProcedimento_descricao";
            this.DataTipoProcedimento_descricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_descricao__GetValue);
            this.DataTipoProcedimento_descricao.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_descricao.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_descricao.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_descricao.Font = new System.Drawing.Font("Arial", 8F);
            this.DataTipoProcedimento_descricao.Guid = null;
            this.DataTipoProcedimento_descricao.Indicator = null;
            this.DataTipoProcedimento_descricao.Interaction = null;
            this.DataTipoProcedimento_descricao.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_descricao.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_descricao.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataTipoProcedimento_lancado = new StiText();
            this.DataTipoProcedimento_lancado.CanGrow = true;
            this.DataTipoProcedimento_lancado.ClientRectangle = new RectangleD(8.8, 0, 1.8, 0.4);
            this.DataTipoProcedimento_lancado.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.DataTipoProcedimento_lancado.Name = "DataTipoProcedimento_lancado";
            this.DataTipoProcedimento_lancado.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_lancado__GetValue);
            this.DataTipoProcedimento_lancado.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_lancado.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_lancado.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_lancado.Font = new System.Drawing.Font("Arial", 8F);
            this.DataTipoProcedimento_lancado.Guid = null;
            this.DataTipoProcedimento_lancado.Indicator = null;
            this.DataTipoProcedimento_lancado.Interaction = null;
            this.DataTipoProcedimento_lancado.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_lancado.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_lancado.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataTipoProcedimento_nlancado = new StiText();
            this.DataTipoProcedimento_nlancado.CanGrow = true;
            this.DataTipoProcedimento_nlancado.ClientRectangle = new RectangleD(11.4, 0, 1.8, 0.4);
            this.DataTipoProcedimento_nlancado.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.DataTipoProcedimento_nlancado.Name = "DataTipoProcedimento_nlancado";
            this.DataTipoProcedimento_nlancado.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_nlancado__GetValue);
            this.DataTipoProcedimento_nlancado.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_nlancado.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_nlancado.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_nlancado.Font = new System.Drawing.Font("Arial", 8F);
            this.DataTipoProcedimento_nlancado.Guid = null;
            this.DataTipoProcedimento_nlancado.Indicator = null;
            this.DataTipoProcedimento_nlancado.Interaction = null;
            this.DataTipoProcedimento_nlancado.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_nlancado.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_nlancado.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataTipoProcedimento_total = new StiText();
            this.DataTipoProcedimento_total.CanGrow = true;
            this.DataTipoProcedimento_total.ClientRectangle = new RectangleD(13.4, 0, 2.2, 0.4);
            this.DataTipoProcedimento_total.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.DataTipoProcedimento_total.Name = "DataTipoProcedimento_total";
            this.DataTipoProcedimento_total.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.DataTipoProcedimento_total__GetValue);
            this.DataTipoProcedimento_total.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.DataTipoProcedimento_total.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataTipoProcedimento_total.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataTipoProcedimento_total.Font = new System.Drawing.Font("Arial", 8F);
            this.DataTipoProcedimento_total.Guid = null;
            this.DataTipoProcedimento_total.Indicator = null;
            this.DataTipoProcedimento_total.Interaction = null;
            this.DataTipoProcedimento_total.Margins = new StiMargins(0, 0, 0, 0);
            this.DataTipoProcedimento_total.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.DataTipoProcedimento_total.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Data.DataSourceName = null;
            this.Data.Guid = null;
            this.Data.Interaction = null;
            this.Data.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new StiMargins(1.5, 1, 1, 1);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.RelInventarioSintetico_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.StyleStyle1 = new StiStyle();
            this.StyleStyle1.Name = "Style1";
            this.StyleStyle1.StyleCode = Stimulsoft.Report.StiStyleCode.None;
            this.StyleStyle1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.StyleStyle1.Brush = new StiSolidBrush(System.Drawing.Color.WhiteSmoke);
            this.StyleStyle1.Font = new System.Drawing.Font("Arial", 8F);
            this.StyleStyle1.Image = null;
            this.StyleStyle1.TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
            this.StyleEstilo1 = new StiStyle();
            this.StyleEstilo1.Name = "Estilo1";
            this.StyleEstilo1.StyleCode = Stimulsoft.Report.StiStyleCode.None;
            this.StyleEstilo1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.StyleEstilo1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.StyleEstilo1.Font = new System.Drawing.Font("Arial", 8F);
            this.StyleEstilo1.Image = null;
            this.StyleEstilo1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.PrinterSettings = this.RelInventarioSintetico_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageHeaderBand1.Page = this.Page1;
            this.PageHeaderBand1.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.PageHeaderBand1;
            this.Container3.Page = this.Page1;
            this.Container3.Parent = this.PageHeaderBand1;
            this.Image2.Page = this.Page1;
            this.Image2.Parent = this.Container3;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.Container3;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.Container3;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.Container3;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.Container3;
            this.Container4.Page = this.Page1;
            this.Container4.Parent = this.Container3;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.Container4;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.Container4;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.Container4;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.Container4;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.Container4;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.PageHeaderBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.PageHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.PageHeaderBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.PageHeaderBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageHeaderBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.PageHeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.PageHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.PageHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.PageHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageHeaderBand1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageHeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.PageHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.PageHeaderBand1;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.PageFooterBand1;
            this.HeaderInventarioPorDestinatarioAgrupado.Page = this.Page1;
            this.HeaderInventarioPorDestinatarioAgrupado.Parent = this.Page1;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Page = this.Page1;
            this.HeaderInventarioPorDestinatarioAgrupado_Destino.Parent = this.HeaderInventarioPorDestinatarioAgrupado;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Page = this.Page1;
            this.HeaderInventarioPorDestinatarioAgrupado_qtde.Parent = this.HeaderInventarioPorDestinatarioAgrupado;
            this.TextoRico1.Page = this.Page1;
            this.TextoRico1.Parent = this.HeaderInventarioPorDestinatarioAgrupado;
            this.DataInventarioPorDestinatarioAgrupado.Page = this.Page1;
            this.InitializeComponent2();
        }
        /// <summary>
        /// Finishes the Page/Parent links, subscribes EndRender, and fills every container's
        /// Components collection from the innermost to the page. It then registers the page, the
        /// styles, the column lists and the data sources. It must run after InitializeComponent,
        /// because it uses the objects created there.
        /// </summary>
        public void InitializeComponent2()
        {
            // The destination data band is placed directly on the page, alongside the other
            // top-level bands.
            this.DataInventarioPorDestinatarioAgrupado.Parent = this.Page1;
            this.DataInventarioPorDestinatarioAgrupado_qtde.Page = this.Page1;
            this.DataInventarioPorDestinatarioAgrupado_qtde.Parent = this.DataInventarioPorDestinatarioAgrupado;
            this.DataInventarioPorDestinatarioAgrupado_Destino.Page = this.Page1;
            this.DataInventarioPorDestinatarioAgrupado_Destino.Parent = this.DataInventarioPorDestinatarioAgrupado;
            this.HorizontalLinePrimitive1.Page = this.Page1;
            // The light grey line, 0.4 cm down inside the data band, draws a rule under each
            // destination row.
            this.HorizontalLinePrimitive1.Parent = this.DataInventarioPorDestinatarioAgrupado;
            this.FooterInventarioPorDestinatarioAgrupado.Page = this.Page1;
            this.FooterInventarioPorDestinatarioAgrupado.Parent = this.Page1;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Page = this.Page1;
            this.FooterInventarioPorDestinatarioAgrupado_Destino.Parent = this.FooterInventarioPorDestinatarioAgrupado;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Page = this.Page1;
            this.FooterInventarioPorDestinatarioAgrupado_qtde.Parent = this.FooterInventarioPorDestinatarioAgrupado;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.RichText1.Page = this.Page1;
            this.RichText1.Parent = this.GroupHeaderBand1;
            this.DataTipoProcedimento_descricao2.Page = this.Page1;
            this.DataTipoProcedimento_descricao2.Parent = this.GroupHeaderBand1;
            this.DataTipoProcedimento_lancado2.Page = this.Page1;
            this.DataTipoProcedimento_lancado2.Parent = this.GroupHeaderBand1;
            this.DataTipoProcedimento_nlancado2.Page = this.Page1;
            this.DataTipoProcedimento_nlancado2.Parent = this.GroupHeaderBand1;
            this.DataTipoProcedimento_total2.Page = this.Page1;
            this.DataTipoProcedimento_total2.Parent = this.GroupHeaderBand1;
            this.Data.Page = this.Page1;
            this.Data.Parent = this.Page1;
            this.DataTipoProcedimento_descricao.Page = this.Page1;
            this.DataTipoProcedimento_descricao.Parent = this.Data;
            this.DataTipoProcedimento_lancado.Page = this.Page1;
            this.DataTipoProcedimento_lancado.Parent = this.Data;
            this.DataTipoProcedimento_nlancado.Page = this.Page1;
            this.DataTipoProcedimento_nlancado.Parent = this.Data;
            this.DataTipoProcedimento_total.Page = this.Page1;
            this.DataTipoProcedimento_total.Parent = this.Data;
            // Without this subscription the footer would keep its "#%#" placeholder instead of the
            // final page count.
            this.EndRender += new System.EventHandler(this.RelInventarioSinteticoWordsToEnd__EndRender);
            // Each Clear before AddRange makes the collection hold exactly the listed children,
            // even if it already had entries.
            this.Container4.Components.Clear();
            this.Container4.Components.AddRange(new StiComponent[] {
            this.Text18,
            this.Text19,
            this.Text20,
            this.Text21,
            this.Text22});
            this.Container3.Components.Clear();
            this.Container3.Components.AddRange(new StiComponent[] {
            this.Image2,
            this.Text14,
            this.Text15,
            this.Text16,
            this.Text17,
            this.Container4});
            this.PageHeaderBand1.Components.Clear();
            // The header band's children, including the nested Container3, which in turn already
            // holds Container4.
            this.PageHeaderBand1.Components.AddRange(new StiComponent[] {
            this.Text9,
            this.Container3,
            this.Text11,
            this.Text12,
            this.Text3,
            this.Text13,
            this.Text7,
            this.Text8,
            this.Text1,
            this.Text2,
            this.Text4,
            this.Text5,
            this.Text6,
            this.Text23,
            this.Text24});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new StiComponent[] {
            this.Text10});
            this.HeaderInventarioPorDestinatarioAgrupado.Components.Clear();
            this.HeaderInventarioPorDestinatarioAgrupado.Components.AddRange(new StiComponent[] {
            this.HeaderInventarioPorDestinatarioAgrupado_Destino,
            this.HeaderInventarioPorDestinatarioAgrupado_qtde,
            this.TextoRico1});
            this.DataInventarioPorDestinatarioAgrupado.Components.Clear();
            this.DataInventarioPorDestinatarioAgrupado.Components.AddRange(new StiComponent[] {
            this.DataInventarioPorDestinatarioAgrupado_qtde,
            this.DataInventarioPorDestinatarioAgrupado_Destino,
            this.HorizontalLinePrimitive1});
            this.FooterInventarioPorDestinatarioAgrupado.Components.Clear();
            this.FooterInventarioPorDestinatarioAgrupado.Components.AddRange(new StiComponent[] {
            this.FooterInventarioPorDestinatarioAgrupado_Destino,
            this.FooterInventarioPorDestinatarioAgrupado_qtde});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new StiComponent[] {
            this.RichText1,
            this.DataTipoProcedimento_descricao2,
            this.DataTipoProcedimento_lancado2,
            this.DataTipoProcedimento_nlancado2,
            this.DataTipoProcedimento_total2});
            this.Data.Components.Clear();
            this.Data.Components.AddRange(new StiComponent[] {
            this.DataTipoProcedimento_descricao,
            this.DataTipoProcedimento_lancado,
            this.DataTipoProcedimento_nlancado,
            this.DataTipoProcedimento_total});
            this.Page1.Components.Clear();
            // Top-level bands in page order: header, footer, then the destination header, data and
            // footer, then the procedure-type header and data. Their vertical positions (7.2,
            // 11.2, 12.4, 14, 18.4 cm) follow the same sequence.
            this.Page1.Components.AddRange(new StiComponent[] {
            this.PageHeaderBand1,
            this.PageFooterBand1,
            this.HeaderInventarioPorDestinatarioAgrupado,
            this.DataInventarioPorDestinatarioAgrupado,
            this.FooterInventarioPorDestinatarioAgrupado,
            this.GroupHeaderBand1,
            this.Data});
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] {
            this.Page1});
            this.Styles.Clear();
            // Registers the styles under their Name values. ComponentStyle "Style1" and OddStyle
            // "Estilo1" on both data bands resolve against these names.
            this.Styles.AddRange(new StiBaseStyle[] {
            this.StyleStyle1,
            this.StyleEstilo1});
            // Column names and types declared here must agree with the indexer keys in the nested
            // row classes. They must also agree with the tables supplied at run time; Prot1 is an
            // int, for example.
            this.InventarioInconsistente.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_processo", "Tipo_processo", "Tipo_processo", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Data_andamento", "Data_andamento", "Data_andamento", typeof(System.DateTime)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_andamento", "Tipo_andamento", "Tipo_andamento", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Prot1", "Prot1", "Prot1", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DescricaoStatus", "DescricaoStatus", "DescricaoStatus", typeof(string))});
            // Adding each source to DataSources is what lets a band find it by name, as
            // DataInventarioPorDestinatarioAgrupado does with "InventarioPorDestinatarioAgrupado".
            this.DataSources.Add(this.InventarioInconsistente);
            this.InventarioPendente.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("Protocolo", "Protocolo", "Protocolo", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_processo", "Tipo_processo", "Tipo_processo", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_andamento", "Tipo_andamento", "Tipo_andamento", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Data_andamento", "Data_andamento", "Data_andamento", typeof(System.DateTime))});
            this.DataSources.Add(this.InventarioPendente);
            this.InventarioPorDestinatario.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("Protocolo", "Protocolo", "Protocolo", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_processo", "Tipo_processo", "Tipo_processo", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Destino", "Destino", "Destino", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Data_andamento", "Data_andamento", "Data_andamento", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DestinoEspecifico", "DestinoEspecifico", "DestinoEspecifico", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Cabecalho", "Cabecalho", "Cabecalho", typeof(string))});
            this.DataSources.Add(this.InventarioPorDestinatario);
            this.InventarioLancamentoObrigatorio.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("Protocolo", "Protocolo", "Protocolo", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Lotacao", "Lotacao", "Lotacao", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Tipo_processo", "Tipo_processo", "Tipo_processo", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Escaninho", "Escaninho", "Escaninho", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("SubEscaninho", "SubEscaninho", "SubEscaninho", typeof(string))});
            this.DataSources.Add(this.InventarioLancamentoObrigatorio);
            // Only two columns: Destino (string) and qtde (int), one row per destination shown in
            // the table.
            this.InventarioPorDestinatarioAgrupado.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("Destino", "Destino", "Destino", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("qtde", "qtde", "qtde", typeof(int))});
            this.DataSources.Add(this.InventarioPorDestinatarioAgrupado);
            // Business object columns. lancado and nlancado are ints and total is a string,
            // matching the property conversions in TipoProcedimentoBusinessObject.
            this.TipoProcedimento.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("seq_classe_pai", "seq_classe_pai", "seq_classe_pai", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("lancado", "lancado", "lancado", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("nlancado", "nlancado", "nlancado", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("total", "total", "total", typeof(string))});
            // Registers the business object in the dictionary, where the Data band locates it by
            // guid rather than by DataSourceName.
            this.Dictionary.BusinessObjects.Add(this.TipoProcedimento);
        }
    }
}
