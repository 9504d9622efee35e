/*
 * Lists the lawyers linked to the still-active parties of one protocol, each mapped into a
 * ParteExpedicao entry for expedition, with the party-group code turned into a lawyer type and the
 * lawyer's address copied over.
 */
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using System.Data.Linq;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;
using System.Windows;
using System.Windows.Forms;
using Microsoft.InteropFormTools;
using Microsoft.Office.Interop.Word;
using System.Data.SqlClient;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {
        public static List<ParteExpedicao> GetAdvogado(int Protocolo)
        {
            // Each call puts a new SQLMandadosDataContext into the shared static field.
            dataContext = new SQLMandadosDataContext();

            // Gives one row per lawyer-party link, so a lawyer for two active parties appears
            // twice; parties with a Data_Baixa are left out.
            return (from ta in DataContext.Advogado_da_Partes
                    join ad in DataContext.Advogados on ta.Cod_advogado equals ad.Cod_advogado
                    where ta.Protocolo == Protocolo && ta.Processo_Parte.Data_Baixa == null
                    select new ParteExpedicao
                    {
                        CodParte = ad.Cod_advogado,
                        NomeParte = ad.Nome_advogado,
                        IDTipoParte = (ta.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte == 1) ? 1001 : 1002,
                        CodGrupoParte = (ta.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte == 1) ? 1001 : 1002,
                        TipoParte = ExpedicaoHelper.TipoAdvogado((short)ta.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte.GetValueOrDefault(0)),
                        Endereco = ad.Endereco,
                        Bairro = ad.Bairro,
                        SeqEndereco = ad.Seq_endereco.GetValueOrDefault(0),
                        Cep = ad.Cep.GetValueOrDefault(0).ToString(),
                        Cidade = ad.Cidade,

                    }).ToList();
        }
    }
}
