/*
 * Reads the parties linked to an expedition document's items by joining item rows to part rows,
 * either through LINQ queries on DataContext or through a raw SQL query. Only the raw SQL overload
 * also resolves a display name for each party. The methods are static, share DataContext, and need
 * no particular order of calls.
 */
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using TALNOBEX.Apolo.Core;
using System.Web.Services.Protocols;


namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {        
           
        #region Consultas

        public static List<ParteExpedicao> GetPartesDocumento(int idExpedicao, int idTipoCampo)
        {
            // Filters on both the document and the field type. CodGrupoParte receives the same
            // IDTipoParte value as IDTipoParte, and NomeParte is left unset.
            var retorno = (from ei in DataContext.ExpedicaoDocumentoItems
                           join ep in DataContext.ExpedicaoDocumentoPartes on ei.IDExpedicaoDocumentoItem equals ep.IDExpedicaoDocumentoItem
                           where ep.IDTipoCampo == idTipoCampo && ei.IDExpedicaoDocumento == idExpedicao
                           select new ParteExpedicao()
                           {
                               CodParte = ep.IDParte,
                               IDComponente = ep.IDTipoCampo,
                               IDTipoParte = ep.IDTipoParte,
                               CodGrupoParte = ep.IDTipoParte,
                               SeqEndereco = ep.IDEnderecoParte,
                          }).ToList();
            return retorno;
        }

        public static List<ParteExpedicao> GetPartesDocumento(int idExpedicao)
        {
            // The name comes from Outras_Entidades when IDTipoCampo is 300, from Advogado when
            // IDTipoParte is 1001 or 1002, and from Nome_parte otherwise. Because these are left
            // joins, a row with no match is still kept, and its NomeParte is null.
            var consulta = @"Select ep.IDParte as CodParte, 
                                ep.IDTipoCampo as IDComponente,
	                            ep.IDTipoParte as IDTipoParte,
	                            ep.IDTipoParte as CodGrupoParte,
	                            ep.IDEnderecoParte as SeqEndereco,
	                            (case when ep.IDTipoCampo = 300 then oe.Nome_Entidade 
			                          when ep.IDTipoParte in (1001, 1002) then ad.Nome_advogado
			                    else Nome_parte end) as NomeParte 
                        from ExpedicaoDocumentoItem ei with (nolock)
                        inner join ExpedicaoDocumentoParte ep with (nolock) on ei.IDExpedicaoDocumentoItem = ep.IDExpedicaoDocumentoItem
                        left join Parte pa with (nolock) on pa.Cod_parte = ep.IDParte
                        left join Outras_Entidades oe with (nolock) on oe.Cod_Entidade = ep.IDParte
	                    left join Advogado ad on ad.Cod_advogado = ep.IDParte
                        where IDExpedicaoDocumento = {0}";

            // ExecuteQuery passes idExpedicao as the parameter for {0}. Each result column maps to
            // the ParteExpedicao property whose name matches its alias.
            return DataContext.ExecuteQuery<ParteExpedicao>(consulta, idExpedicao).ToList();
        }

        public static List<ParteExpedicao> GetParteItemDocumento(int idDocumento, int idExpedicaoItem)
        {
            var retorno = (from ei in DataContext.ExpedicaoDocumentoItems
                           join ep in DataContext.ExpedicaoDocumentoPartes on ei.IDExpedicaoDocumentoItem equals ep.IDExpedicaoDocumentoItem
                           where ei.IDExpedicaoDocumento == idDocumento && (ei.IDExpedicaoDocumentoItem == idExpedicaoItem || idExpedicaoItem == 0)
                           select new ParteExpedicao()
                           {
                               CodParte = ep.IDParte,
                               IDComponente = ep.IDTipoCampo,
                               IDTipoParte = ep.IDTipoParte
                           }).ToList();
            return retorno;
        }


        internal static Parte GetParte(int codParte)
        {
            // Returns null when no Parte has this code.
            return DataContext.Partes.Where(pa => pa.Cod_parte == codParte).FirstOrDefault();
        }
        #endregion
    }
}
