/*
 * Provides database operations for the shared static BizApolo class, and each method builds its
 * own LINQ to SQL data context or SqlConnection from ApoloApp.GetConnection(). The two
 * DeleteCorreicaoxProcesso overloads share one sequence: delete the Andamento rows recorded as
 * generated or seen, delete the CorreicaoxProcessos row, then point the process's Chave_ult_and at
 * its newest remaining Andamento. Other methods read lookup tables and the escaninho process list
 * through raw SQL, change the situation of rejected WebPEA documents, resolve a recipient name by
 * type, and take the next number of a yearly document sequence. Only the delete methods catch
 * exceptions, show them in a message box and return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model;


namespace TALNOBEX.Apolo.Core.Biz
{
    public static partial class BizApolo
    {

        /// <summary>
        /// Loads every CorreicaoxProcessos row of correction idCorreicao whose Protocolo is in
        /// processos and runs the delete sequence for each one. It returns true when the loop
        /// finishes, including when no row matched. Unlike the single-row overload, it leaves
        /// Alertas_processo untouched.
        /// </summary>
        public static bool DeleteCorreicaoxProcesso(int idCorreicao, List<int> processos)
        {

            try
            {
                var dcSQLMandados = new SQLMandadosDataContext();
                dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

                // processos.Contains becomes an SQL IN list. ToList materializes the rows before
                // any delete runs, so the loop walks a fixed set.
                var processosCorreicionados = dcSQLMandados.CorreicaoxProcessos.Where(x=>x.Numero_correicao == idCorreicao && processos.Contains(x.Protocolo)).ToList();

                processosCorreicionados.ForEach(processoCorreicionado => 
                { 

                    // Builds the Andamento key list: gerado 120 and vistos 121 give "120,121",
                    // while gerado 0 and vistos 121 give "121", because the comma is only set
                    // after gerado was added.
                    var strChavesOcorrencia = "";
                    var strVirgula = "";
                    var strSQL = "";

                    if (processoCorreicionado.chave_and_gerado > 0)
                    {
                        strChavesOcorrencia = processoCorreicionado.chave_and_gerado.ToString();
                        strVirgula = ",";
                    }

                    if (processoCorreicionado.chave_and_vistos > 0)
                        strChavesOcorrencia += strVirgula + processoCorreicionado.chave_and_vistos;

                    // When both keys are zero the list stays empty and the Andamento delete is
                    // skipped, so no "in ()" is ever sent.
                    if (!string.IsNullOrEmpty(strChavesOcorrencia))
                    {
                        strSQL = string.Format("delete from Andamento where Chave_ocorrencia in ({0})", strChavesOcorrencia);
                        dcSQLMandados.ExecuteCommand(strSQL);
                    }

                    // The row is removed with a direct command rather than through the loaded
                    // entity, so the context does not track it as deleted.
                    strSQL = string.Format("delete from CorreicaoxProcessos where protocolo={0} and numero_correicao={1}", processoCorreicionado.Protocolo, processoCorreicionado.Numero_correicao);
                    dcSQLMandados.ExecuteCommand(strSQL);

                    // The CTE picks the single newest Andamento of the protocol, ordered by
                    // andamento date, then typing date and typing time, and the update through it
                    // copies that row's Chave_ocorrencia into Processo.Chave_ult_and. It has to
                    // run after the Andamento delete so that a removed andamento cannot be chosen.
                    // If no Andamento is left, the CTE is empty and Chave_ult_and keeps its old
                    // value.
                    strSQL = string.Format(

@";with deleted as " + @"
(
select top 1 p.Protocolo, p.Chave_ult_and, a.Chave_ocorrencia from processo p
inner join andamento a on a.Protocolo = p.Protocolo
where p.Protocolo = {0}
   order by Data_andamento desc, Data_digitacao desc, Hora_digitacao desc
)
Update deleted set Chave_ult_and = Chave_ocorrencia", processoCorreicionado.Protocolo);

                    dcSQLMandados.ExecuteCommand(strSQL);

                    // SubmitChanges only sends changes the context tracks. The ExecuteCommand
                    // statements above have already been executed on their own.
                    dcSQLMandados.SubmitChanges();

                });

                return true;
            }
            catch (Exception err)
            {
                // Any failure shows the message and returns false. Statements already executed for
                // earlier protocols, or earlier for the current one, stay applied because no
                // transaction wraps them.
                MessageBox.Show(err.Message);
                return false;
            }
        }


        /// <summary>
        /// Deletes one link. The existence check uses only Numero_correicao and Protocolo, while
        /// the Andamento and alert keys come from the caller's object, so that object must carry
        /// the stored key values. It returns false without deleting anything when no such row
        /// exists.
        /// </summary>
        public static bool DeleteCorreicaoxProcesso(CorreicaoxProcesso processoCorreicionado)
        {

            try
            {
                var dcSQLMandados = new SQLMandadosDataContext();
                dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

                var strChavesOcorrencia = "";
                var strVirgula = "";
                var strSQL = "";

                if (dcSQLMandados.CorreicaoxProcessos.Where(x => x.Numero_correicao == processoCorreicionado.Numero_correicao && x.Protocolo == processoCorreicionado.Protocolo).FirstOrDefault() != null)
                {
                    if (processoCorreicionado.chave_and_gerado > 0)
                    {
                        strChavesOcorrencia = processoCorreicionado.chave_and_gerado.ToString();
                        strVirgula = ",";
                    }

                    if (processoCorreicionado.chave_and_vistos > 0)
                        strChavesOcorrencia += strVirgula + processoCorreicionado.chave_and_vistos;

                    if (!string.IsNullOrEmpty(strChavesOcorrencia))
                    {
                        strSQL = string.Format("delete from Andamento where Chave_ocorrencia in ({0})", strChavesOcorrencia);
                        dcSQLMandados.ExecuteCommand(strSQL);
                    }

                    // This overload also removes the alert linked to the row, but only when
                    // Chave_alerta is positive.
                    if (processoCorreicionado.Chave_alerta > 0)
                    {
                        strSQL = string.Format("delete from Alertas_processo where Cod_alerta={0}", processoCorreicionado.Chave_alerta);
                        dcSQLMandados.ExecuteCommand(strSQL);
                    }

                    strSQL = string.Format("delete from CorreicaoxProcessos where protocolo={0} and numero_correicao={1}", processoCorreicionado.Protocolo, processoCorreicionado.Numero_correicao);
                    dcSQLMandados.ExecuteCommand(strSQL);

                    strSQL = string.Format(

@";with deleted as " + @"
(
select top 1 p.Protocolo, p.Chave_ult_and, a.Chave_ocorrencia from processo p
inner join andamento a on a.Protocolo = p.Protocolo
where p.Protocolo = {0}
   order by Data_andamento desc, Data_digitacao desc, Hora_digitacao desc
)
Update deleted set Chave_ult_and = Chave_ocorrencia", processoCorreicionado.Protocolo);

                    dcSQLMandados.ExecuteCommand(strSQL);

                    dcSQLMandados.SubmitChanges();

                    return true;
                }
    
                return false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
        }


        /// <summary>
        /// Joins the andamento types linked to procedure id with Tipo_de_andamentos and returns a
        /// map from Cod_tipo_andamento to its Tipo_andamento text. It returns an empty dictionary
        /// when nothing is linked. ToDictionary throws if the same Cod_tipo_andamento appears twice
        /// for this id.
        /// </summary>
        public static Dictionary<int, string> GetProcedimentoEspecializadoAndamento(short id)
        {
            SQLMandadosDataContext dcSQLMandados = new SQLMandadosDataContext();
            dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

            var query = from andamentoEspecializado in dcSQLMandados.ProcedimentoEspecializadoAndamentos
                        join andamento in dcSQLMandados.Tipo_de_andamentos on
                        andamentoEspecializado.Cod_tipo_andamento equals andamento.Cod_tipo_andamento
                        where andamentoEspecializado.IDProcedimentoEspecializado == id
                        select new
                        {
                            Cod_tipo_andamento = andamentoEspecializado.Cod_tipo_andamento,
                            Tipo_andamento = andamento.Tipo_andamento
                        };

            // The query runs in the database only when ToDictionary enumerates it.
            return query.Select(p => new { p.Cod_tipo_andamento, p.Tipo_andamento })
               .ToDictionary(p => p.Cod_tipo_andamento, p => p.Tipo_andamento);
        }

        /// <summary>
        /// Returns every ProcedimentoEspecializados row, unfiltered and in the order the database
        /// gives.
        /// </summary>
        public static List<ProcedimentoEspecializado> GetProcedimentoEspecializado()
        {
            SQLMandadosDataContext dcSQLMandados = new SQLMandadosDataContext();
            dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

            var query = from procedimentoEspecializado in dcSQLMandados.ProcedimentoEspecializados
                        select procedimentoEspecializado;

            return query.ToList<ProcedimentoEspecializado>();
        }



        public static List<TALNOBEX.Apolo.Model.ProcessoByEscaninho> GetProcessoByEscaninho(int codEscaninho, string codDestinatario, int cod_situacao_d)
        {
            SQLMandadosDataContext dcSQLMandados = new SQLMandadosDataContext();
            dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

            // ROW_NUMBER partitioned by Protocolo and filtered to rown = 1 keeps one row per open
            // process: the one with the highest unconfirmed Andamento dated after the carga
            // receipt. When no such Andamento exists, the a2 columns are null and PreAnalise reads
            // 'Sem Análise'. The FOR XML PATH subquery joins the user's mesa codes: mesas 3 and 7
            // give ", 3, 7", and STUFF removes the first two characters to leave "3, 7". The
            // column aliases must match the ProcessoByEscaninho property names for mapping.
            var hstr = @"with ProcessoEscaninho as " + @"
                            (
                                Select * from " + @"
		                            (Select ROW_NUMBER()" + @" 
			                               OVER(PARTITION by p.Protocolo order by p.Protocolo, a2.Chave_ocorrencia desc) as rown," + @"
			                               p.Protocolo," + @"
			                               curg.Classe_urgencia as Prioridade," + @"
			                               p.NumeroUnico," + @"
			                               cc.desc_classe as ClasseCnj," + @"
			                               a.Data_andamento as UltimoAndamento," + @"
			                               curg.Grau_urgencia as GrauUrgencia," + @"
			                               (case when virtual = 1 then 'V' else 'F' end) as FisicoVirtual," + @"
			                               p.Sub_Escaninho as SubEscaninho," + @"
			                               a2.Chave_ocorrencia," + @"
			                               p.Cod_escaninho," + @"
			                               curg.Classe_urgencia as TipoUrgencia," + @"
			                               (case when a2.Chave_ocorrencia is null then 'Sem Análise' else 'Pré-análise' end) as PreAnalise," + @"
			                               a2.Chave_ocorrencia as ChaveAnalise," + @"
			                               STUFF((SELECT ', ' + Cast(mp.Cod_mesa as varchar) " + @"
			                                      FROM   Mesa_virtualxProcessos mp
					                              inner join Mesa_virtual mv on mp.Cod_mesa = mv.Cod_mesa
			                               WHERE  mp.Protocolo = p.Protocolo and (mv.Cod_lotacao = @p1 or mv.Cod_lotacao is null) and  (mv.Cod_usuario = @p0 or mv.Compartilhada = @p0)
			                               FOR XML PATH ('')), 1, 2, '') As Cod_mesa" + @"
				                            from Processo  p with (nolock)" + @"
		                            inner join Tipo_de_processo tp with (nolock) on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
		                            left join [Cargas-Itens] ci on ci.Protocolo = p.Protocolo and ci.Seq_Carga = p.Seq_Carga
		                            inner join Classes_CNJ cc with (nolock) on cc.seq_classe = tp.Seq_classe_cnj" + @"
		                            left join Classe_urgencia curg with (nolock) on curg.Cod_classe_urgencia = p.Cod_classe_urgencia" + @"
		                            left join Andamento a with (nolock) on a.Chave_ocorrencia = p.Chave_ult_and" + @"
		                            left join Andamento a2 with (nolock) on p.Protocolo = a2.Protocolo and a2.Data_andamento > ci.Data_recebimento and a2.Confirmado = 0 " + @"
		                            where p.Cod_Destinatario = @p1 and p.Data_encerramento is null and  p.Cod_situacao_d = @p2) as tb " + @"
		                            where rown = 1
                            )
                            Select NumeroUnico, Protocolo, Prioridade, GrauUrgencia, ClasseCnj, TipoUrgencia, PreAnalise, Cod_mesa, FisicoVirtual, UltimoAndamento, SubEscaninho, ChaveAnalise from ProcessoEscaninho";

            // LINQ to SQL sends the extra arguments as parameters named @p0, @p1 and @p2 in order,
            // which the SQL text uses directly.
            var listaProcessoEscaninho = dcSQLMandados.ExecuteQuery<ProcessoByEscaninho>(hstr, ApoloApp.CodigoUsuario, codDestinatario, cod_situacao_d);
            return listaProcessoEscaninho.ToList();
        }

        /// <summary>
        /// Sets Cod_situacao to 4, and an observation text, on every WebPEA-authenticity document
        /// whose Protocolo is in rejeitados. All of these changes are written in one submit.
        /// </summary>
        public static void SincronizaSituacalPea(List<int> rejeitados)
        {
            var dcSQLMandados = new SQLMandadosDataContext();
            dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

            var doc = dcSQLMandados.Documentos.Where(x => rejeitados.Contains(x.Protocolo) && x.Autenticidade == (int)Documentos_Autenticidade.WebPEA).ToList();

            doc.ForEach(x =>
            {
                x.Cod_situacao = 4;
                x.Observacao = "Documento ajustado a situação conforme se situação do PEA";
            });

            // Documentos.Context is the same data context, so this flushes the tracked edits made
            // above. An empty match sends nothing.
            dcSQLMandados.Documentos.Context.SubmitChanges();



        }
        /// <summary>
        /// Resolves a recipient's display name through the entity, party or lawyer lookup chosen by
        /// tipo_Destinatario. It returns "" when the code is not an integer, the type is null, or
        /// the type is not one of the listed cases.
        /// </summary>
        internal static string GetDestinatarioProcesso(string cod_Destinatario, short? tipo_Destinatario)
        {
            string nomeDestinatario = "";
            int codDestinatario = 0;
            // For example "12" parses to 12, while "abc" or null returns "" at once.
            if (!int.TryParse(cod_Destinatario, out codDestinatario))
            {
                return "";
            }
            if (tipo_Destinatario != null)
            {
                switch (tipo_Destinatario)
                {
                    // Police stations and other bodies both resolve through the same entity
                    // lookup.
                    case (short)EnumTipoDestinatario.DelegaciaPolicia:
                    case (short)EnumTipoDestinatario.OutrosOrgaosEntidades:
                        nomeDestinatario = GetEntidadeById(codDestinatario).FirstOrDefault().Nome_Entidade;
                        break;
                    case (short)EnumTipoDestinatario.Parte:
                        nomeDestinatario = GetDadosDaParte(codDestinatario).FirstOrDefault().Nome_parte;
                        break;
                    case (short)EnumTipoDestinatario.Advogado:
                        nomeDestinatario = BizPadroes.GetAdvogadoByCodigo(codDestinatario).FirstOrDefault().Nome_advogado;
                        break;
                }
            }
            return nomeDestinatario;
        }
        /// <summary>
        /// Returns the next number of the sequence for type, year and lotação. With no row yet, it
        /// inserts 1 and returns 1; with a row holding 41, it updates the row to 42 and returns 42.
        /// Type and year are formatted into the text as integers, while the lotação goes in as a
        /// parameter.
        /// </summary>
        public static int GetSequenciaDocumento(int tipoDocumento, int ano, string codLotacao)
        {
            string SQL = string.Format(@"
                    Declare @tipo int, @ano int, @codLotacao varchar(8)
                    set @tipo = {0}
                    set @ano = {1}     
                    set @codLotacao = @pCodLotacao 
                    DECLARE @numero_registro INT

                    BEGIN
	                    SET @numero_registro = (
	                            SELECT TOP 1 ultimo_numero
	                            FROM   Sequencias_doc sd
	                            WHERE  sd.Documento = @tipo and Ano = @Ano and Cod_lotacao = @codLotacao 
	                            ORDER BY
	                                   ultimo_numero DESC
	                        )
                    	
                    	
	                    IF (@numero_registro IS NULL)
	                    BEGIN
                    	    set @numero_registro = 1;
     
	                        INSERT INTO Sequencias_doc
	                          (
	                            Ano,
	                            Documento,
	                            Ultimo_numero,
                                Cod_lotacao
	                          )
	                        VALUES
	                          (
	                            @ano,
	                            @tipo,
	                            @numero_registro,
                                @codLotacao
	                          )
	                    END
	                    ELSE
	                    BEGIN
	                        SET @numero_registro = @numero_registro + 1
                    	    
	                        UPDATE Sequencias_doc
	                        SET    Ultimo_numero = @numero_registro
	                        WHERE  Documento = @tipo and Cod_lotacao = @codLotacao and Ano = @Ano
	                    END
                    	
                    	
	                    SELECT @numero_registro
                    END
                ", tipoDocumento, ano);

            // A newly created SqlConnection is closed, so this branch opens it and marks it to be
            // closed after the query.
            bool openConnFromHere = false;
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = ApoloApp.GetConnection();

            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
                openConnFromHere = true;
            }
            SqlCommand command = new SqlCommand()
            {
                Connection = conn,
                CommandType = CommandType.Text,
                CommandText = SQL
            };
            // A null lotação is sent as an empty string, so it matches rows stored with an empty
            // Cod_lotacao.
            command.Parameters.AddWithValue("@pCodLotacao", codLotacao ?? "");
            // The batch ends with SELECT @numero_registro. A null or non-integer scalar becomes 0
            // through the as-cast and GetValueOrDefault.
            int numero = (command.ExecuteScalar() as int?).GetValueOrDefault();

            if (openConnFromHere)
            {
                conn.Close();
            }

            return numero;
        }


        /// <summary>
        /// Returns the documents with this Id_documento whose Autenticidade is one of the three
        /// awaiting states (signature, authentication, authentication with annotation). A document
        /// in any other state gives an empty list.
        /// </summary>
        public static List<Documentos> GetDocumento(int idDocumento)
        {
            var dcSQLMandados = new SQLMandadosDataContext();
            dcSQLMandados.Connection.ConnectionString = ApoloApp.GetConnection();

            // The inline array becomes an SQL IN list over the three byte values.
            return dcSQLMandados.GetTable<Documentos>()
                .Where(Documento => Documento.Id_documento == idDocumento && new[] { 
                (byte)EnumDocumentoAutenticidade.AguardandoAssinatura,
                (byte)EnumDocumentoAutenticidade.AguardandoAutenticar,
                (byte)EnumDocumentoAutenticidade.AguardandoAutenticarComAnotacao
            }.Contains(Documento.Autenticidade.Value)).ToList();
        }
    }
}
