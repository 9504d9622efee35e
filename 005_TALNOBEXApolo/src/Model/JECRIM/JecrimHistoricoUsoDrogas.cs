/*
 * Holds one interview's drug history, keyed by HistoricoUsoDrogasID. Each drug lives in the
 * JecrimHistoricoUsoDrogas_Droga list, and other drugs are recorded as a flag plus the free-text
 * NomeOutras.
 */
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimHistoricoUsoDrogas : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int HistoricoUsoDrogasID { get; set; }
		public int EntrevistaInicialID { get; set; }
		public bool? Outras { get; set; }
		public string NomeOutras { get; set; }

		public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
		public virtual List<JecrimHistoricoUsoDrogas_Droga> JecrimHistoricoUsoDrogas_Droga { get; set; }

		public JecrimHistoricoUsoDrogas()
		{
			// Only the list is created, so a new instance leaves JecrimEntrevistaInicial null.
			JecrimHistoricoUsoDrogas_Droga = new List<JecrimHistoricoUsoDrogas_Droga>();
		}
	}
}
