using System;
using TALNOBEX.Apolo.Helper;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TALNOBEX.Apolo.Core.Data;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using TALNOBEX.Apolo.Model;
using System.Transactions;


namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {
        #region [ Métodos de consulta ]

        /// <summary>
        /// Método responsável por retornar uma lista de <see cref="ParteExpedicao"/> a partir da lista de 
        /// <see cref="Parte.Cod_parte">códigos de parte</see>
        /// </summary>
        /// <param name="codParte">Lista de códigos de parte</param>
        /// <returns>Uma lista de <see cref="ParteExpedicao"/> com base na lista de <see cref="Parte.Cod_parte">códigos de parte</see> recebida</returns>
        public static List<ParteExpedicao> GetParte(List<int> codParte)
        {
            // The whole projection runs as one LINQ to SQL query, so the navigation chain to the
            // zone and the large-defendant check execute on the server. A missing address,
            // neighbourhood or zone yields null there, so IDZona falls back to 0 and Zona may be
            // null rather than throwing. The defendant flag compares tax IDs with their last five
            // characters dropped on both sides, so any party whose ID shares that prefix with a
            // registered defendant is flagged. The code list is sent as query parameters, so an
            // empty list returns an empty result, and a code that matches no row is simply absent
            // from it.
            return DataContext.Partes.Where(ta => codParte.Contains(ta.Cod_parte))
                                .Select(ta =>
                                    new ParteExpedicao
                                    {
                                        Parte = ta,
                                        EnderecoParte = ta.Enderecos_Parte,
                                        CodParte = ta.Cod_parte,
                                        NomeParte = ta.Nome_parte,
                                        IDTipoParte = 400,
                                        CodGrupoParte = 0,
                                        TipoParte = "",
                                        SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                                        IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                                        Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                                        EhGrandeDemandado = DataContext.Demandados.Where(de => (ta.Cpf_cgc ?? "").Length >= 5 && (de.Cpf_Cnpj ?? "").Length >= 5 && (ta.Cpf_cgc ?? "").Substring(0, ta.Cpf_cgc.Length >= 5 ? ta.Cpf_cgc.Length - 5 : 0) == de.Cpf_Cnpj.Substring(0, de.Cpf_Cnpj.Length >= 5 ? de.Cpf_Cnpj.Length - 5 : 0)).Count() > 0
                                    }).ToList();
        }

        /// <summary>
        /// Método responsável por retornar uma lista de <see cref="ParteExpedicao"/> a partir da lista de 
        /// <see cref="Advogado.Cod_advogado">códigos de advogado</see>
        /// </summary>
        /// <param name="codAdvogado">Lista de códigos de Advogado</param>
        /// <returns>Uma lista de <see cref="ParteExpedicao"/> com base na lista de <see cref="Advogado.Cod_advogado">códigos de advogado</see> recebida</returns>
        public static List<ParteExpedicao> GetAdvogado(List<int> codAdvogado)
        {
            // Lawyers use the same record shape as parties, with IDTipoParte 1000 instead of 400
            // to tell them apart and EhGrandeDemandado fixed to false. CodParte carries the lawyer
            // code here. SeqEndereco and IDZona default to 0 when the database value is null, as
            // in GetParte.
            return DataContext.Advogados.Where(ta => codAdvogado.Contains(ta.Cod_advogado))
                                .Select(ta =>
                                    new ParteExpedicao
                                    {
                                        Advogado = ta,
                                        EnderecoParte = ta.Enderecos_Parte,
                                        CodParte = ta.Cod_advogado,
                                        NomeParte = ta.Nome_advogado,
                                        IDTipoParte = 1000,
                                        CodGrupoParte = 0,
                                        TipoParte = "",
                                        SeqEndereco = (ta.Seq_endereco as int?) ?? 0,
                                        IDZona = (ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.IDZonaTerritorial as int?) ?? 0,
                                        Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                                        EhGrandeDemandado = false
                                    }).ToList();
        }

        #endregion
    }
}
