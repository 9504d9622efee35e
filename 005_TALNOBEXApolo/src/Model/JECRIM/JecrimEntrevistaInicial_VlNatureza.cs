/*
 * Links one nature value to an interview using plain non-nullable IDs and no navigation
 * properties.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimEntrevistaInicial_VlNatureza : IModel
	{
		public JecrimEntrevistaInicial_VlNatureza()
		{
		}

		[Column(IsPrimaryKey = true)]
		public int JecrimEntrevistaInicial_VlNaturezaID { get; set; }
		public int EntrevistaInicialID { get; set; }
		public int NaturezaID { get; set; }
	}
}
