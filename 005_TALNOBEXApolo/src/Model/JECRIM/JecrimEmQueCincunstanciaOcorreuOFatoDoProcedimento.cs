/*
 * Holds a single free-text answer, Resposta, about the circumstances of the case fact, attached
 * one-to-one to an interview through EntrevistaInicialID.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEmQueCincunstanciaOcorreuOFatoDoProcedimento : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int EmQueCincunstanciaOcorreuOFatoDoProcedimentoID { get; set; }
		public int EntrevistaInicialID { get; set; }
		public string Resposta { get; set; }

		public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
	}
}
