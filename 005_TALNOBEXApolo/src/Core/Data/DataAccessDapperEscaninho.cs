/*
 * Builds SQL text for summary counts of processes and documents addressed to the current Lotacao,
 * grouped by urgency class or by escaninho, and maps the rows with Dapper. Each method either
 * counts across the whole Lotacao or narrows to the current user and the user's groups, appends
 * optional filters to a string, then runs it on the inherited Connection inside the inherited
 * Transaction. The destination and user codes are read from ApoloApp on every call.
 */
using System.Linq;
using Dapper;
using System.Collections.Generic;
using System.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Model.Escaninho;

namespace TALNOBEX.Apolo.Core.Data
{
    public class DataAccessDapperEscaninho : DataAccessDapper<Escaninhos_>
    {
        private string CodDestinatario { get => ApoloApp.CodigoLotacao;}
        private string CodUsuario { get => ApoloApp.CodigoUsuario.ToString(); }

        public DataAccessDapperEscaninho(IDbConnection connection, IDbTransaction transaction)
            : base(connection, transaction) { }

        public List<ClasseUrgencia> GetClasseUrgencia(int codClasseUrgencia, bool isLotacao)
        {
            string SQL = "";

            if (isLotacao)
            {
                // In the Lotacao-wide form, the left join keeps processes whose class has no match
                // in classe_urgencia, and only the destination, closing and Seq_Carga checks
                // apply.
                SQL += @"(select -2 as CodClasseUrgencia,'Todos' as Classe_Urgencia,-2 as GrauUrgencia,NULL AS QTD) 
                          union 
                          (select -1 as Cod_classe_urgencia,'Todos os Urgentes' as classe_urgencia,-1 as grau_urgencia,NULL AS QTD) 
                          union 
                          (select p.cod_classe_urgencia, c.classe_urgencia, c.grau_urgencia,count(p.protocolo) as Qtd 
                          from processo p with (NOLOCK) left join classe_urgencia c with (NOLOCK) on p.cod_classe_urgencia=c.cod_classe_urgencia 
                          inner join lotacao l on p.Cod_lotacao = l.Cod_lotacao 
                          where (p.tipo_destinatario = 1 and p.cod_destinatario = @CodDestinatario) 
                          and (p.data_encerramento is null or p.idprocedimentoespecializado=7) 
                          and (Seq_Carga = Seq_carga2 or p.Virtual = 1) ";

            }
            else
            {
                // In the user form, the inner join drops processes without a matching class. A
                // process counts only when it is addressed to the user directly ('U') or to a
                // group the user belongs to ('G').
                SQL += @"(select -2 as CodClasseUrgencia,'Todos' as Classe_Urgencia,-2 as GrauUrgencia,NULL AS QTD) 
                          union 
                          (select -1 as Cod_classe_urgencia,'Todos os Urgentes' as classe_urgencia,-1 as grau_urgencia,NULL AS QTD) 
                          union 
                          (select p.cod_classe_urgencia, c.classe_urgencia, c.grau_urgencia,count(p.protocolo) as Qtd 
                          from processo p inner join classe_urgencia c on p.cod_classe_urgencia=c.cod_classe_urgencia 
                          inner join lotacao l on p.Cod_lotacao = l.Cod_lotacao 
                          where (p.tipo_destinatario = 1 and p.cod_destinatario = @CodDestinatario) 
                          and (p.data_encerramento is null or p.idprocedimentoespecializado=7) 
                          and (Seq_Carga = Seq_carga2 or p.Virtual = 1) 
                          and ((p.ug_destinatario = 'U' and p.cod_usuario_destinatario = @CodUsuario 
                          or (p.ug_destinatario = 'G' and p.cod_usuario_destinatario in 
                          (select cod_grupo_usuario from Grupo_usuarioxUsuarios where cod_usuario = @CodUsuario)))) ";

            }

            // A value of -1 keeps any class above zero, a value of 0 or more selects that class,
            // and -2 or any other negative adds nothing. For example, 3 appends ' and
            // p.cod_classe_urgencia=3 ', with the integer written into the text rather than bound.
            if (codClasseUrgencia == -1)
                SQL += " and p.cod_classe_urgencia>0 ";
            else if (codClasseUrgencia >= 0)
                SQL += " and p.cod_classe_urgencia=" + codClasseUrgencia + " ";

            // Closes the parenthesis opened by the third union member, so the grouping applies
            // only to the counted rows.
            SQL += " group by p.cod_classe_urgencia, c.classe_urgencia,c.grau_urgencia) ";
            return Connection.Query<ClasseUrgencia>(SQL, new { CodDestinatario, CodUsuario }, Transaction).ToList();
        }

        /// <summary>
        /// Counts processes per escaninho. procurar filters escaninho names by substring, isVirtual
        /// keeps only virtual processes, isDespacho limits the result to two fixed escaninho codes,
        /// and codClasseUrgencia follows the same -1/-2/value rule as GetClasseUrgencia.
        /// </summary>
        public List<ProcessoDTO> GetProcesso(int codClasseUrgencia, string procurar, bool isLotacao, bool isDespacho, bool isVirtual)
        {
            string SQL = "";

            if (isLotacao)
            {
                SQL = @"select 
                                p.cod_escaninho as CodEscaninho, e.escaninho as Escaninho, count(p.protocolo) as [QtdProcesso]
                            from processo p with(NOLOCK) 
                                inner join escaninho e with(NOLOCK) on p.cod_escaninho = e.cod_escaninho
                                inner join Lotacao l on p.Cod_lotacao = l.Cod_lotacao
                            where(p.tipo_destinatario = 1 and p.cod_destinatario = @CodDestinatario)
                                and(p.data_encerramento is null or p.idprocedimentoespecializado = 7)
                                and(Seq_Carga = Seq_carga2 or p.Virtual = 1)
                                and p.cod_ult_tipo_and_ab_bx <> 602 ";

                // procurar is always bound as a parameter but is referenced only when it is
                // non-empty; '%' + @procurar + '%' matches it anywhere in the name.
                if (!string.IsNullOrEmpty(procurar))
                    SQL += " and e.escaninho like '%' + @procurar + '%' ";

                if (isVirtual)
                    SQL += " and p.virtual = 1 ";

                if (isDespacho)
                    SQL += " and p.Cod_escaninho in (902, 968) ";

                if (codClasseUrgencia == -1)
                    SQL += " and p.cod_classe_urgencia>0 ";

                if (codClasseUrgencia >= 0)
                {
                    // Only in the Lotacao branch does class 2 also take processes with Reu_preso =
                    // 1 whatever their class. For example, codClasseUrgencia = 2 appends ' and
                    // (p.cod_classe_urgencia=2 or p.Reu_preso = 1) '.
                    if (codClasseUrgencia != 2)
                        SQL += " and p.cod_classe_urgencia=" + codClasseUrgencia + " ";
                    else
                        SQL += " and (p.cod_classe_urgencia=2 or p.Reu_preso = 1) ";
                }

                // Only this branch sorts by escaninho name; the user branch leaves the order to
                // the server.
                SQL += " group by p.cod_escaninho, e.escaninho order by e.escaninho; ";
            }
            else
            {
                // The WHERE parenthesis opened here stays open through every appended filter and
                // is closed by the final user fragment. Any new filter must therefore be appended
                // before that fragment.
                SQL = "select p.cod_escaninho as CodEscaninho, e.escaninho as Escaninho, count(protocolo) as [QtdProcesso] " +
                        "from processo p with (NOLOCK) inner join escaninho e with (NOLOCK) on p.cod_escaninho=e.cod_escaninho " +
                        "where (p.tipo_destinatario = 1 and p.cod_destinatario = @CodDestinatario and (p.data_encerramento is null or p.idprocedimentoespecializado=7) ";

                if (!string.IsNullOrEmpty(procurar))
                    SQL += " and e.escaninho like '%' + @procurar + '%' ";

                if (isVirtual)
                    SQL += " and p.virtual = 1 ";

                if (isDespacho)
                    SQL += " and p.Cod_escaninho in (902, 968) ";

                if (codClasseUrgencia == -1)
                    SQL += " and p.cod_classe_urgencia>0 ";

                if (codClasseUrgencia >= 0)
                    SQL += " and p.cod_classe_urgencia=" + codClasseUrgencia + " ";

                SQL += " and (Seq_Carga = Seq_carga2 or p.Virtual = 1) ";

                // Matches the user directly or any group listed for the user in
                // Grupo_usuarioxUsuarios; the trailing parentheses also close the WHERE group.
                SQL += " and ((p.ug_destinatario = 'U' and p.cod_usuario_destinatario = @CodUsuario ";

                SQL += " or (p.ug_destinatario = 'G' and p.cod_usuario_destinatario in ";

                SQL += " (select cod_grupo_usuario from Grupo_usuarioxUsuarios where cod_usuario = @CodUsuario))))) ";

                SQL += " group by p.cod_escaninho, e.escaninho ";
            }

            return Connection.Query<ProcessoDTO>(SQL, new { CodDestinatario, CodUsuario, procurar }, Transaction).ToList();
        }

        /// <summary>
        /// Counts open documents per escaninho whose protocolo is 0 or NULL, and the count fills
        /// QtdDocumento. Unlike the process queries, Seq_Carga = Seq_carga2 is required here with
        /// no virtual exception.
        /// </summary>
        public List<ProcessoDTO> GetDocNaoProtocolado(string procurar, bool isLotacao)
        {
            string SQL = @"select 
                                d.cod_escaninho as CodEscaninho, e.escaninho as Escaninho, count(d.id_documento) as [QtdDocumento] 
                            from documentos d with (NOLOCK) inner join escaninho e with (NOLOCK) on d.cod_escaninho=e.cod_escaninho 
                                where (d.tipo_destinatario = 1 and d.cod_destinatario = @CodDestinatario 
                                and d.data_encerramento is null ";
            if (!string.IsNullOrEmpty(procurar))
                SQL += " and e.escaninho like '%' + @procurar + '%' ";

            SQL += " AND Seq_Carga = Seq_carga2 ";

            // Closes the WHERE parenthesis, so the optional user filter below is ANDed outside it.
            SQL += " and (d.protocolo=0 or d.protocolo is null)) ";

            // A user view keeps only documents addressed to the user or to one of the user's
            // groups. The Lotacao view counts every document for the destination.
            if (!isLotacao)
            {
                SQL += " and ((d.ug_destinatario = 'U' and d.cod_usuario_destinatario = @CodUsuario";

                SQL += " or (d.ug_destinatario = 'G' and d.cod_usuario_destinatario in ";

                SQL += " (select cod_grupo_usuario from Grupo_usuarioxUsuarios where cod_usuario = @CodUsuario)))) ";
            }

            SQL += " group by d.cod_escaninho, e.escaninho ";
            return Connection.Query<ProcessoDTO>(SQL, new { CodDestinatario, CodUsuario, procurar }, Transaction).ToList();
        }

        /// <summary>
        /// Works like GetDocNaoProtocolado but counts only documents whose protocolo is above zero,
        /// which also leaves out NULL.
        /// </summary>
        public List<ProcessoDTO> GetDocProtocolado(string procurar, bool isLotacao)
        {
            string SQL = @"select 
                                d.cod_escaninho as CodEscaninho, e.escaninho as Escaninho, count(d.id_documento) as [QtdDocumento] 
                            from documentos d with (NOLOCK) inner join escaninho e with (NOLOCK) on d.cod_escaninho=e.cod_escaninho 
                                where (d.tipo_destinatario = 1 and d.cod_destinatario = @CodDestinatario 
                                and d.data_encerramento is null ";
            if (!string.IsNullOrEmpty(procurar))
                SQL += " and e.escaninho like '%' + @procurar + '%' ";

            SQL += " AND Seq_Carga = Seq_carga2 ";

            // Both branches add protocolo > 0; the user branch also applies the user and group
            // filter.
            SQL += isLotacao ? " and d.protocolo > 0) " : "and d.protocolo > 0 and ((d.ug_destinatario = 'U' and d.cod_usuario_destinatario = @CodUsuario or (d.ug_destinatario = 'G' and d.cod_usuario_destinatario in (select cod_grupo_usuario from Grupo_usuarioxUsuarios where cod_usuario = @CodUsuario))))) ";

            SQL += " group by d.cod_escaninho, e.escaninho ";
            return Connection.Query<ProcessoDTO>(SQL, new { CodDestinatario, CodUsuario, procurar }, Transaction).ToList();
        }
    }
}
