using System.Drawing;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Desktop.UI
{
    /// <summary>
    /// RichTextBox com a formatação da seleção agrupada em estilos (caractere, espaçamento, lista,
    /// deslocamento), como o editor de textos do Apolo a configura.
    /// </summary>
    public class ExtendedRichTextBox : RichTextBox
    {
        public class CharStyle
        {
            public bool Bold { get; set; }
            public bool Italic { get; set; }
            public bool Link { get; set; }
            public bool Strikeout { get; set; }
            public bool Underline { get; set; }
        }

        public class ParaLineSpacing
        {
            public enum LineSpacingStyle { Unknown, Single, OneAndHalf, Double, AtLeast, Exactly, Multiple }

            public int ExactSpacing { get; set; }
            public LineSpacingStyle SpacingStyle { get; set; }
        }

        public class ParaListStyle
        {
            public enum ListType { None, Bullet, Arabic, LowerAlpha, UpperAlpha, LowerRoman, UpperRoman }
            public enum ListStyle { NumberAndParenthesis, NumberInPar, NumberAndPeriod, NumberOnly }

            public short BulletCharCode { get; set; }
            public short NumberingStart { get; set; }
            public ListStyle Style { get; set; }
            public ListType Type { get; set; }
        }

        public enum OffsetType { None, Superscript, Subscript }

        private ParaLineSpacing lineSpacing = new ParaLineSpacing();
        private ParaListStyle listType = new ParaListStyle();
        private OffsetType offsetType;

        public CharStyle SelectionCharStyle
        {
            get
            {
                var fonte = SelectionFont ?? Font;
                return new CharStyle { Bold = fonte.Bold, Italic = fonte.Italic, Strikeout = fonte.Strikeout, Underline = fonte.Underline };
            }
            set
            {
                var fonte = SelectionFont ?? Font;
                var estilo = fonte.Style & ~(FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout | FontStyle.Underline);
                if (value.Bold) estilo |= FontStyle.Bold;
                if (value.Italic) estilo |= FontStyle.Italic;
                if (value.Strikeout) estilo |= FontStyle.Strikeout;
                if (value.Underline) estilo |= FontStyle.Underline;
                SelectionFont = new Font(fonte, estilo);
            }
        }

        /// <summary>
        /// Fonte de referência do editor (o designer a grava em polegadas); o texto mostrado usa a
        /// fonte do controle ou a do RTF carregado.
        /// </summary>
        public Font SelectionFont2 { get; set; }

        /// <summary>
        /// Guardado com a seleção; o RichTextBox não expõe o espaçamento entre linhas.
        /// </summary>
        public ParaLineSpacing SelectionLineSpacing
        {
            get { return lineSpacing; }
            set { lineSpacing = value; }
        }

        public ParaListStyle SelectionListType
        {
            get { return listType; }
            set
            {
                listType = value;
                SelectionBullet = value.Type != ParaListStyle.ListType.None;
            }
        }

        public OffsetType SelectionOffsetType
        {
            get { return offsetType; }
            set
            {
                offsetType = value;
                var altura = Font.Height / 3;
                SelectionCharOffset = value == OffsetType.Superscript ? altura : value == OffsetType.Subscript ? -altura : 0;
            }
        }

        /// <summary>
        /// Espaço antes e depois do parágrafo, guardados com a seleção.
        /// </summary>
        public int SelectionSpaceAfter { get; set; }
        public int SelectionSpaceBefore { get; set; }
    }
}
