/*
 * Carries one row of a paged interview listing. The paging totals and the item's position sit
 * beside display fields, and the date is held as a preformatted string.
 */
namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimItemList : IItemList
	{
		public int TotalRegistros { get; set; }
		public int TotalPaginas { get; set; }
		public int ItemIndice { get; set; }
		public int Pagina { get; set; }

		public int EntrevistaInicialID { get; set; }
		public string Nome { get; set; }
		public string Identificacao { get; set; }
		public string Procedimento { get; set; }
		public string DataEntrevista { get; set; }
		public string Codigo { get; set; }

		/// <summary>
		/// A get-only constant, so every row reports the same action text and it cannot be set.
		/// </summary>
		public string Acao
		{
			get
			{
				return "Formulário";
			}
		}
	}
}
