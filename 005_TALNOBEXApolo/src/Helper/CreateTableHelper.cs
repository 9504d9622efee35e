/*
 * Adds one styled text cell to an iTextSharp PdfPTable. Each InserirCelulaNaTabela overload fixes
 * some optional settings and passes null for the rest to Inserir. Inserir builds the PdfPCell,
 * turns off the requested border sides, applies any alignment and column span given, and appends
 * the cell. The table places it in the next free position of the current row.
 */
using System;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Helper
{
    public static class CreateTableHelper
    {
        /// <summary>
        /// Gives a plain cell with all four borders and PdfPCell's default alignment and span.
        /// </summary>
        public static void InserirCelulaNaTabela(Font fonte,
                            string texto,
                            PdfPTable tabela)
        {
            Inserir(fonte, texto, tabela, null, null, null, null);
        }
        /// <summary>
        /// Sets only the borders; e.g. {0,0,1,0} hides just the bottom line.
        /// </summary>
        public static void InserirCelulaNaTabela(Font fonte, 
                            string texto, 
                            PdfPTable tabela,
                            int[] bordas)
        {
            Inserir(fonte, texto, tabela, bordas, null, null, null);
        }
        /// <summary>
        /// alinhamentoHorizontal takes iTextSharp Element alignment constants such as
        /// Element.ALIGN_CENTER.
        /// </summary>
        public static void InserirCelulaNaTabela(Font fonte, string texto, 
                                                    PdfPTable tabela, 
                                                    int[] bordas, 
                                                    int alinhamentoHorizontal)
        {
            Inserir(fonte, texto, tabela, bordas, alinhamentoHorizontal, null, null);
        }
        /// <summary>
        /// Vertical alignment works the same way, e.g. Element.ALIGN_MIDDLE.
        /// </summary>
        public static void InserirCelulaNaTabela(Font fonte, string texto, 
                                                    PdfPTable tabela, 
                                                    int[] bordas, 
                                                    int alinhamentoHorizontal,
                                                    int alinhamentoVertical)
        {
            Inserir(fonte, texto, tabela, bordas, alinhamentoHorizontal, alinhamentoVertical, null);
        }


        /// <summary>
        /// colspan makes the cell cover that many columns; a row is complete only once the spans
        /// add up to the table's column count.
        /// </summary>
        public static void InserirCelulaNaTabela(Font fonte, string texto,
                                                    PdfPTable tabela,
                                                    int[] bordas,
                                                    int alinhamentoHorizontal,
                                                    int alinhamentoVertical,
                                                    int colspan)
        {
            Inserir(fonte, texto, tabela, bordas, alinhamentoHorizontal, alinhamentoVertical, colspan);
        }

        /// <summary>
        /// Criar/insere uma linha em uma tabela do iTextSharp do componente PdfPTable
        /// </summary>
        /// <param name="fonte">Fonte a ser utilizada na escrita do texto</param>
        /// <param name="texto">Texto a ser escrito na celula</param>
        /// <param name="tabela">Tabela alvo</param>
        /// <param name="bordas">XXXX, DDDD, IIII, EEEE, onde X=1 desabilitar borda superior, D=1 desabilitar borda direita, I=1 desabilitar borda inferior, E=1 desabilitar borda esquerda.
        /// Expemplo {1,1,1,1}, não adiciona borda nenhuma</param>
        /// <param name="alinhamentoHorizontal">Integer representando o alinhamento horizontal da celula</param>
        /// <param name="alinhamentoVertical">Integer representado o alinhamento vertical da celula</param>
        public static void Inserir(Font fonte, string texto,
                                    PdfPTable tabela,
                                    int[] bordas,
                                    Nullable<int> alinhamentoHorizontal,
                                    Nullable<int> alinhamentoVertical,
                                    int? colspan
            )
        {
            // Text and font go into the cell through a Phrase.
            PdfPCell celulaTemp = new PdfPCell();
            celulaTemp.Phrase = new Phrase(texto, fonte);
            // With null bordas, every border stays on.
            if (bordas != null)
            {
                // The position in the array picks the side: 0 top, 1 right, 2 bottom, 3 left.
                // Entries past index 3 match no case and are ignored, and any value other than 1
                // leaves that side on. E.g. {0,1,0,1} removes right and left, keeping top and
                // bottom, while a shorter array such as {1} affects only the top.
                for (int i = 0; i < bordas.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            {
                                if (bordas[i] == 1)
                                    celulaTemp.DisableBorderSide(Rectangle.TOP_BORDER);
                                break;
                            }
                        case 1:
                            {
                                if (bordas[i] == 1)
                                    celulaTemp.DisableBorderSide(Rectangle.RIGHT_BORDER);
                                break;
                            }
                        case 2:
                            {
                                if (bordas[i] == 1)
                                    celulaTemp.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                                break;
                            }
                        case 3:
                            {
                                if (bordas[i] == 1)
                                    celulaTemp.DisableBorderSide(Rectangle.LEFT_BORDER);
                                break;
                            }
                    }
                }
            }
           
            // Unset alignments and colspan keep the cell's defaults, which lets each overload pass
            // null for whatever it does not set.
            if (alinhamentoHorizontal.HasValue)
                celulaTemp.HorizontalAlignment = alinhamentoHorizontal.Value;
            
            if (alinhamentoVertical.HasValue)
                celulaTemp.VerticalAlignment = alinhamentoVertical.Value;

            if (colspan.HasValue)
                celulaTemp.Colspan = colspan.Value;
            
            tabela.AddCell(celulaTemp);
        }
    }
}
