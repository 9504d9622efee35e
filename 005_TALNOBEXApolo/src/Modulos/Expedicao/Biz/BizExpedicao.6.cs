using System;
using System.Collections.Generic;
using System.Web;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TALNOBEX.Apolo.Core.Utils;
using TALNOBEX.Apolo.Model.Search;
using TALNOBEX.Apolo.Core.Data;
using System.Linq;
using System.Linq.Expressions;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Enum;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Biz;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {
        /// <summary>
        /// Returns one item per matching party, typed 400. Unknown codes are skipped, and an empty
        /// list gives an empty result.
        /// </summary>
        public static List<ParteExpedicao> GetTerceiroParte(List<int> codParte)
        {
            // The large-defendant check compares tax IDs with their last five characters dropped
            // on both sides, so a 14-character ID matches on its first 9. Any listed defendant
            // sharing that prefix sets the flag.
            return DataContext.Partes.Where(ta => codParte.Contains(ta.Cod_parte)).Select(ta => new ParteExpedicao
                {
                    Parte = ta,
                    EnderecoParte = ta.Enderecos_Parte,
                    CodParte = ta.Cod_parte,
                    NomeParte = ta.Nome_parte,
                    IDTipoParte = 400,
                    TipoParte = "Intimando(a)",
                    SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                    IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = DataContext.Demandados.Where(de => (ta.Cpf_cgc ?? "").Substring(0, ta.Cpf_cgc.Length - 5) == de.Cpf_Cnpj.Substring(0, de.Cpf_Cnpj.Length - 5)).Count() > 0
                }).ToList();
        }

        /// <summary>
        /// Lawyers are typed 1000 and are never flagged as large defendants. Each code is matched
        /// against Cod_advogado.
        /// </summary>
        public static List<ParteExpedicao> GetTerceiroAdvogado(List<int> codParte)
        {
            return DataContext.Advogados.Where(ta => codParte.Contains(ta.Cod_advogado)).Select(ta => new ParteExpedicao
                {
                    EnderecoParte = ta.Enderecos_Parte,
                    CodParte = ta.Cod_advogado,
                    NomeParte = ta.Nome_advogado,
                    IDTipoParte = 1000,
                    TipoParte = "Advogado(a)",
                    SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                    IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false
                }).ToList();
        }

        /// <summary>
        /// Other entities are typed 300 and share the "Intimando(a)" label with parties, so only
        /// IDTipoParte tells the two apart.
        /// </summary>
        public static List<ParteExpedicao> GetTerceiroEntidade(List<int> codParte)
        {
            return DataContext.Outras_Entidades.Where(ta => codParte.Contains(ta.Cod_Entidade)).Select(ta => new ParteExpedicao
                {
                    EnderecoParte = ta.Enderecos_Parte,
                    CodParte = ta.Cod_Entidade,
                    NomeParte = ta.Nome_Entidade,
                    IDTipoParte = 300,
                    TipoParte = "Intimando(a)",
                    SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                    IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false
                }).ToList();
        }
    }
}
