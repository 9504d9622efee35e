/*
 * Pairs an integer value with display text for combo box entries.
 */
namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Julgamento
{
    internal class ComboboxItem
    {
        public int Value { get; set; }

        public string Text { get; set; }
    }
}
