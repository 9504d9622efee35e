/*
 * Holds the identification data of the interviewee for one interview, joined by
 * EntrevistaInicialID. Choices from value lists are nullable IDs that sit beside "Outros"
 * free-text fields, while contact and address details are plain strings.
 */
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM
{
	public class JecrimIdentificacao : IModel
	{
		[Column(IsPrimaryKey = true)]
		public int IdentificacaoID { get; set; }
		public int EntrevistaInicialID { get; set; }
		public string NomeApelido { get; set; }
		/// <summary>
		/// Idade, IdCidade and QuantidadeFilhos are non-nullable ints, so unassigned values read 0
		/// rather than null. IdadeDosFilhos is free text rather than a number.
		/// </summary>
		public int Idade { get; set; }
		public string Genero { get; set; }
		public int? OrientacaoSexualID { get; set; }
		public string OrientacaoSexualOutros { get; set; }
		public int? RelacaoEntrePartesID { get; set; }
		public string RelacaoEntrePartesOutros { get; set; }
		public string EnderecoResidencial { get; set; }
		public string Bairro { get; set; }
		public int IdCidade { get; set; }
		public int? EstadoCivilID { get; set; }
		public bool? PossuiFilhos { get; set; }
		public int QuantidadeFilhos { get; set; }
		public string IdadeDosFilhos { get; set; }
		public string Fone { get; set; }
		public string Referencia { get; set; }
		public string Numero { get; set; }
		public bool? EBrasileiro { get; set; }
		public int? IdentificacaoTipoID { get; set; }

		public virtual JecrimEntrevistaInicial JecrimEntrevistaInicial { get; set; }
	}
}
