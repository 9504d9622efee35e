/*
 * Serves lookup lists, reference rows and a few writes over the application's SQL Server database,
 * for districts, cities, shelves and slots, lawyers, judges, units, parties and code tables. Most
 * methods read their connection string from ApoloApp.GetConnection, open a fresh LINQ to SQL
 * context, typed table adapter or SqlCommand, run one query, and return entities, typed DataTables
 * or code-to-text dictionaries. The class holds no fields, so calls share nothing but the
 * database. Judge selection is the one chained path: GetJuiz(DateTime, int, string) calls
 * GetChaveSubstituicao, then GetJuizesAtivos, then GetLotacaoGabinete, and each step feeds the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Data;
using System.Linq;
using System.Data.Linq;
using TALNOBEX.Apolo.Lib.Helper;
using System.Data;

using TALNOBEX.Apolo.Model;
using DataSetPadroesTableAdapters = TALNOBEX.Apolo.Core.Data.DataSetPadroesTableAdapters;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Every member is static. The two nested classes are plain result shapes that queries in this
    /// class fill by column or property name.
    /// </summary>
    public class BizPadroes
    {
        /// <summary>
        /// Returns the live table and not a list, so nothing runs until the caller enumerates or
        /// filters it. Inserts queued on it are written through its own Context, which is the fresh
        /// context created here.
        /// </summary>
        public static Table<Bairro> GetBairroTable()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            return _dc.GetTable<Bairro>();
        }

        /// <summary>
        /// Works like GetBairroTable for cities: a deferred table on a new context, with no filter
        /// or ordering applied.
        /// </summary>
        public static Table<Cidade> GetCidadeTable()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            return _dc.GetTable<Cidade>();
        }
        /// <summary>
        /// Returns the message only while the user has no link row for it in Mensagem_TempxUsuario.
        /// The left join is limited to this user, so Cod_usuario is null exactly when no link
        /// exists. Example: if message 5 is linked to user 12, user 12 gets null and user 13 gets
        /// the message. FirstOrDefault also gives null when the sequence number does not exist.
        /// </summary>
        public static Mensagem_Temp GetMensagem(int idMensagem, int codUsuario)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            string QueryMensagem = string.Format(@"Select top 1 m.* from Mensagem_Temp m
                            left join Mensagem_TempxUsuario mu on m.SeqMensagemTemp = mu.SeqMensagemTemp and Cod_usuario = {0}
                            where m.SeqMensagemTemp = {1} and (Cod_usuario is null)", codUsuario, idMensagem);
            return dc.ExecuteQuery<Mensagem_Temp>(QueryMensagem).FirstOrDefault();
        }
        /// <summary>
        /// Toggles the link between a user and a message. An existing link is deleted, and
        /// otherwise a new one is queued for insert. Two calls in a row restore the starting state.
        /// After an insert, GetMensagem stops returning that message for the user, and after a
        /// delete it returns it again.
        /// </summary>
        public static void AtualizaMensagem(int codigoUsuario, int idMensagem)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            Mensagem_TempxUsuario mensagem = dc.Mensagem_TempxUsuarios.Where(x => x.SeqMensagemTemp == idMensagem && x.Cod_usuario == codigoUsuario).FirstOrDefault();
            if (mensagem != null)
            {
                dc.Mensagem_TempxUsuarios.DeleteOnSubmit(mensagem);
            }
            else
            {
                mensagem = new Mensagem_TempxUsuario();
                mensagem.SeqMensagemTemp = idMensagem;
                mensagem.Cod_usuario = codigoUsuario;
                dc.Mensagem_TempxUsuarios.InsertOnSubmit(mensagem);
            }
            // Context is the same dc the row was loaded from, so this one SubmitChanges writes
            // whichever delete or insert was queued above.
            dc.Mensagem_TempxUsuarios.Context.SubmitChanges();

        }
        /// <summary>
        /// Builds a code-to-name map of specialised procedures and keeps only ids of 20 or more, so
        /// lower ids never appear. The filter runs in SQL. ToDictionary throws if two rows share an
        /// id.
        /// </summary>
        public static Dictionary<byte, string> GetProcedimentoEspecializado()
        {
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ApoloApp.GetConnection() }
            };

            return _dc.ProcedimentoEspecializados
                    .Where(p => p.IdProcedimentoEspecializado >= 20)
                    .ToDictionary(x => x.IdProcedimentoEspecializado, x => x.ProcedimentoEspecializado1);
        }

        /// <summary>
        /// Loads every shelf sorted by the Prateleira1 column. The sort runs on the server and the
        /// list is materialised before the context goes out of scope.
        /// </summary>
        public static List<Prateleira> GetPrateleira()
        {
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ApoloApp.GetConnection() }
            };
            var x = _dc.GetTable<Prateleira>();


            return x.OrderBy(p => p.Prateleira1).ToList();
        }


        /// <summary>
        /// Lists the districts of one city by name. An unknown city id gives an empty list, never
        /// null.
        /// </summary>
        public static List<Bairro> GetBairro(int idCidade)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listBairro = _dc.GetTable<Bairro>();


            return listBairro.OrderBy(Bairro => Bairro.BairroNome).Where(Bairro => Bairro.IDCidade == idCidade).ToList();

        }
        /// <summary>
        /// The match runs the other way from GetBairroByIDCidadeNome. A district qualifies when its
        /// own name is contained in the text passed in. Example: the text "Alto Centro Sul" matches
        /// districts named "Centro", "Sul" or "Alto Centro", but not "Centro Norte". Only districts
        /// of the given city are checked.
        /// </summary>
        public static List<Bairro> GetBairro(int idCidade, string BairroNome)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listBairro = _dc.GetTable<Bairro>();


            return listBairro.OrderBy(Bairro => Bairro.BairroNome).Where(Bairro => Bairro.IDCidade == idCidade && BairroNome.Contains(Bairro.BairroNome)).ToList();


        }

        /// <summary>
        /// Returns the slots whose parent code equals idVinculado, which are the children of that
        /// slot. A slot with no parent never matches, and an unknown id gives an empty list.
        /// </summary>
        public static List<Escaninhos> GetEscaninhoVinculado(int idVinculado)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var escaninho = _dc.Escaninhos;

            return escaninho.Where(e => e.Cod_escaninho_pai == idVinculado).ToList();

        }

        /// <summary>
        /// Returns one district by id, or null. The OrderBy only decides which row FirstOrDefault
        /// takes if several rows share the id.
        /// </summary>
        public static Bairro GetBairroByIdBairro(int iDBairro)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listBairro = _dc.GetTable<Bairro>();
            return listBairro.OrderBy(Bairro => Bairro.BairroNome).Where(Bairro => Bairro.IDBairro == iDBairro).FirstOrDefault();

        }

        /// <summary>
        /// ExecuteQuery maps result columns onto these properties by name. The SQL in
        /// GetLotacaoComUsuario must therefore keep the aliases Cod_lotacao and Lotacao, and both
        /// are strings, so the synthetic row's code is the text '0'.
        /// </summary>
        public class ILotacao {
            public string Cod_lotacao { get; set; }
            public string Lotacao { get; set; }
        }

        /// <summary>
        /// Lists each unit that has at least one active user with a code strictly between 1 and
        /// 1000000, plus a synthetic '0' / ' Todas' entry. GROUP BY and UNION make each unit appear
        /// once. The leading space in ' Todas' sorts that entry ahead of names that begin with a
        /// letter under ORDER BY Lotacao, so it comes first.
        /// </summary>
        internal static List<ILotacao> GetLotacaoComUsuario() {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            string Query = string.Format(@"Select '0' as Cod_lotacao, ' Todas' as Lotacao union 
                            Select l.Cod_lotacao, Lotacao  from Lotacao l 
                            Inner join UsuarioxLotacoes ul on ul.Cod_lotacao = l.Cod_lotacao
                            inner join Usuarios u on u.Cod_usuario = ul.Cod_usuario
                            where u.Ativo = 1 and u.Cod_usuario > 1 and u.Cod_usuario < 1000000
                            group by l.Cod_lotacao, Lotacao
                            order by Lotacao");
            return dc.ExecuteQuery<ILotacao>(Query).ToList<ILotacao>();
        }
        /// <summary>
        /// Holds the result of GetLotacaoGabinete(int). CodLotacaoGab and CodJuiz come from the
        /// case. The substitute chamber unit and its date range come from the case's unit row, and
        /// the dates stay null when that unit has no substitution period.
        /// </summary>
        public class LotacaoGab
        {
            public string CodLotacaoGab { get; set; }
            public int CodJuiz { get; set; }
            public string CodLotacaoGabSub { get; set; }
            public System.Nullable<DateTime> DataInicialSubstituicao { get; set; }
            public System.Nullable<DateTime> DataFinalSubstituicao { get; set; }
        }

        /// <summary>
        /// Compares the district id as text, and the city must match as well. "7" matches district
        /// 7, while "07" or " 7" match nothing. The result is a list, which is empty when nothing
        /// matches.
        /// </summary>
        public static List<Bairro> GetBairroByIdBairro(int idCidade, string IdBairro)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listBairro = _dc.GetTable<Bairro>();
            return listBairro.OrderBy(Bairro => Bairro.BairroNome).Where(Bairro => Bairro.IDCidade == idCidade && Bairro.IDBairro.ToString() == IdBairro).ToList();

        }

        /// <summary>
        /// Creates a slot with the next free code in the band 30000 to 99999. The code is the
        /// highest code already in that band plus one, or 30000 when the band is empty. Example:
        /// with 30000 to 30041 in use, the new slot gets 30042. The slot row and its shelf link
        /// share that code.
        /// </summary>
        public static void SalvarEscaninho(string nomeEscaninho, int escaninhoPai, int codPrateleira)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            Escaninhos newEscaninho = new Escaninhos();
            // Both bounds are applied before the descending sort. Codes below 30000 and codes of
            // 100000 or more therefore never influence the next code.
            Escaninhos escaninhoLast = dc.Escaninhos.Where(x => x.Cod_escaninho >= 30000).Where(x => x.Cod_escaninho < 100000).OrderByDescending(x => x.Cod_escaninho).FirstOrDefault();
            int codEscaninhoNew = 30000;
            if (escaninhoLast != null)
            {
                codEscaninhoNew = escaninhoLast.Cod_escaninho + 1;
            }
            newEscaninho.Escaninho = nomeEscaninho;
            // The parent code is stored as passed. New slots are never default ones (Padrao false)
            // and start at order 0.
            newEscaninho.Cod_escaninho_pai = escaninhoPai;
            newEscaninho.Cod_escaninho = codEscaninhoNew;
            newEscaninho.Padrao = false;
            newEscaninho.Ordem = 0;
            PrateleiraxEscaninho prateleiraxEscaninho = new PrateleiraxEscaninho();
            prateleiraxEscaninho.Cod_escaninho = codEscaninhoNew;
            prateleiraxEscaninho.Cod_prateleira = codPrateleira;
            // The shelf link also records ApoloApp.CodigoComarca, so the link belongs to the
            // comarca that is current when the call is made.
            prateleiraxEscaninho.Cod_Comarca = ApoloApp.CodigoComarca;
            dc.Escaninhos.InsertOnSubmit(newEscaninho);
            dc.PrateleiraxEscaninhos.InsertOnSubmit(prateleiraxEscaninho);
            // A single SubmitChanges writes both queued inserts in one LINQ to SQL transaction.
            // Either both the slot and its link are saved, or neither is.
            dc.SubmitChanges();

        }

        /// <summary>
        /// Looks up the entity whose Cod_Entidade equals codGestor. The comparison is built into
        /// the SQL, and the method returns null when no row matches.
        /// </summary>
        internal static Outras_Entidades GetEntidade(double codGestor)
        {
            Table<Outras_Entidades> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.GetTable<Outras_Entidades>();
            return table.Where(entidade => entidade.Cod_Entidade == codGestor).FirstOrDefault<Outras_Entidades>();
        }


        /// <summary>
        /// Substring search inside one city. A district matches when its name contains nomeBairro,
        /// so "Jar" finds every name that contains those letters. Contains becomes a LIKE in SQL,
        /// so case handling follows the database collation.
        /// </summary>
        public static List<Bairro> GetBairroByIDCidadeNome(int idCidade, string nomeBairro)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listBairro = _dc.GetTable<Bairro>();


            return listBairro.OrderBy(Bairro => Bairro.BairroNome).Where(Bairro => Bairro.BairroNome.Contains(nomeBairro) && Bairro.IDCidade == idCidade).ToList();

        }

        /// <summary>
        /// Searches cities by substring within one state. The UF must match exactly, while the name
        /// only has to contain nomeCidade. The result is sorted by city name.
        /// </summary>
        public static List<Cidade> GetCidadeByUfNome(string Uf, string nomeCidade)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listCidade = _dc.GetTable<Cidade>();

            return listCidade.OrderBy(Cidade => Cidade.CidadeNome).Where(Cidade => Cidade.CidadeNome.Contains(nomeCidade) && Cidade.UF == Uf).ToList();
        }
        /// <summary>
        /// Returns a list even though it filters on the city id. The list is empty for an unknown
        /// id.
        /// </summary>
        public static List<Cidade> GetCidadeByIdCidade(int idCidade)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listCidade = _dc.GetTable<Cidade>();

            return listCidade.OrderBy(Cidade => Cidade.CidadeNome).Where(Cidade => Cidade.IdCidade == idCidade).ToList();

        }
        /// <summary>
        /// Lists the slot links configured for one movement type, in the order the database returns
        /// them.
        /// </summary>
        internal static List<EscaninhoxAndamento> GetEscaninhoXAndamento(int cod_tipo_andamento)
        {
            Table<EscaninhoxAndamento> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.EscaninhoxAndamentos;
            return table.Where(e => e.Cod_tipo_andamento == cod_tipo_andamento).ToList();
        }

        /// <summary>
        /// Uses the connection string passed by the caller. The parameterless overload below reads
        /// it from ApoloApp.GetConnection instead.
        /// </summary>
        public static DataSetPadroes.PaisDataTable getPais(string cnx)
        {
            DataSetPadroesTableAdapters.PaisTableAdapter ta = new DataSetPadroesTableAdapters.PaisTableAdapter();
            ta.Connection.ConnectionString = cnx;
            return ta.GetPais();
        }
        public static DataSetPadroes.PaisDataTable getPais()
        {
            DataSetPadroesTableAdapters.PaisTableAdapter ta = new DataSetPadroesTableAdapters.PaisTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            return ta.GetPais();
        }
        /// <summary>
        /// Reads the database server's clock with GETDATE, so callers get server time and not the
        /// local machine's. GetHora returns the same value through a plain SqlCommand.
        /// </summary>
        internal static DateTime GetDataHora()
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            return dc.ExecuteQuery<DateTime>("Select GetDate()").FirstOrDefault();

        }

        /// <summary>
        /// Returns the country with that code, or null. The code is a short, matching Cod_pais.
        /// </summary>
        public static Pais GetPais(short codPais)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            Table<Pais> table = dc.Pais;
            return table.Where(p => p.Cod_pais == codPais).FirstOrDefault();
        }

        /// <summary>
        /// Returns a deferred table on a new context. InsertOrUpdateAdvogado inserts through this
        /// table and submits through its Context.
        /// </summary>
        public static Table<Advogado> GetAdvogadoTable()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            return _dc.GetTable<Advogado>();
        }

        /// <summary>
        /// Filters lawyers by exact code and returns a list. The list is empty when no lawyer has
        /// the code.
        /// </summary>
        public static List<Advogado> GetAdvogadoByCodigo( int Codigo)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listAdvogado = _dc.GetTable<Advogado>();
          

            return listAdvogado.Where(Advogado => Advogado.Cod_advogado == Codigo).ToList();



        }
        /// <summary>
        /// Projects the judge into JuizesAtivos with only code, name and position filled. The
        /// substitution fields such as CodLotacaoGab and DataInicio keep their defaults. Returns
        /// null when the code is unknown.
        /// </summary>
        internal static JuizesAtivos GetJuiz(int codigoJuiz)
        {
            Table<Juiz> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.Juizs;
            return table.Where(j => j.Cod_juiz == codigoJuiz).Select(j => new JuizesAtivos {Cod_juiz = j.Cod_juiz, Nome_juiz = j.Nome_juiz, Cargo = j.cargo}).FirstOrDefault<JuizesAtivos>();
        }

        /// <summary>
        /// The CEP match is exact text equality, so the caller must pass the same formatting that
        /// the EnderecoCorreio rows store.
        /// </summary>
        public static List<EnderecoCorreio> GetEnderecoCorreio(string Cep)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listEnderecoCorreio = _dc.GetTable<EnderecoCorreio>();
          

            return listEnderecoCorreio.Where(EnderecoCorreio => EnderecoCorreio.CEP == Cep).ToList();



        }
        /// <summary>
        /// Reads from the database reached through ApoloApp.GetConectionOrfeu, not the main
        /// connection. The context type is the same, so the Juiz mapping must fit both databases.
        /// </summary>
        public static Juiz GetJuizByMatricula(int? matricula)
        {
            string ConnString = ApoloApp.GetConectionOrfeu();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listJuiz = _dc.GetTable<Juiz>();
           

            return listJuiz.Where(juiz => juiz.matricula == matricula).FirstOrDefault();
        }

        /// <summary>
        /// Counts the parties on the GetConectionOrfeu database whose Cpf_cgc equals the given
        /// text. The count runs in SQL, and a document with no party gives 0.
        /// </summary>
        public static int GetQtdeParteOrfeu(string cpf)
        {
            string ConnString = ApoloApp.GetConectionOrfeu();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listParte = _dc.GetTable<Parte>();
         
            return listParte.Where(Parte => Parte.Cpf_cgc == cpf).Count();
            
           
        }


        /// <summary>
        /// Maps each row from GetDadosGrandeLigigantePorCnpj into a new Parte that is not attached
        /// to any context. Every result is marked "J" and carries the searched document in Cpf_cgc,
        /// not a value from the row. The row's Uf goes into Uf_expedidor, and name and nickname
        /// pass through Capitalize.
        /// </summary>
        public static List<Parte> GetGrandeLitigante(string cpf)
        {
            var lPartesPj = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConectionOrfeu() } }.GetDadosGrandeLigigantePorCnpj(cpf).ToList();

            var listParte = new List<Parte>();
            foreach (var item in lPartesPj)
            {
                var parte = new Parte();
                parte.Cpf_cgc = cpf;
                parte.Nome_parte = item.Nome_parte.Capitalize();
                parte.Telefone1 = item.Telefone1;
                parte.Fisica_Juridica = "J";
                parte.Uf_expedidor = item.Uf;
                parte.Apelido = item.Apelido.Capitalize();


                listParte.Add(parte);
            }
            return listParte;
        }

		/// <summary>
		/// Builds the district zoning list. Each district appears under its city, with its zone
		/// description or "*Zona Não Identificada" when no zone link exists. Only cities that have
		/// a CidadeComarca row are included. Both diligence values are rounded to 2 places and
		/// returned as text. DataExclusao is returned and not filtered, so excluded districts are
		/// listed too.
		/// </summary>
		internal static List<ZoneamentoBairro> GetBairro() {
			SQLMandadosDataContext dc = new SQLMandadosDataContext();
			dc.Connection.ConnectionString = ApoloApp.GetConnection();


			string Query = string.Format(@"Select CidadeNome,
                                 (case when zt.Descricao is null then '*Zona Não Identificada' else zt.Descricao end) as Descricao
	                             , b.BairroNome, cast(round(ValorDiligenciaHorarioNormal, 2) as varchar(100)) ValorDiligenciaHorarioNormal, 
                                   cast(round(ValorDiligenciaHorarioEspecial, 2) as varchar(100)) ValorDiligenciaHorarioEspecial, b.DataExclusao from Bairro b
                            left join ZonaTErritorialBairro z on b.IdBairro = z.IdBairro
                            left join ZonaTerritorial zt on zt.IdZonaTerritorial = z.IDZona
                            inner join Cidade c on c.IdCidade = b.IdCidade
                            inner join CidadeComarca cc on cc.IdCidade = c.IdCidade
                            order by CidadeNome, zt.Descricao");
			// ZoneamentoBairro is filled by column name, so the aliases in the query above must
			// match its property names.
			return dc.ExecuteQuery<ZoneamentoBairro>(Query).ToList<ZoneamentoBairro>();
		}

        /// <summary>
        /// Maps rows from GetDadosPartePorCpf into new, unattached Parte objects. The context uses
        /// the main connection from ApoloApp.GetConnection. Text fields pass through Capitalize,
        /// and nullable numeric codes are copied only when present.
        /// </summary>
        public static List<Parte> GetDadosParteOrfeu(string cpf)
        {
            var partes = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.GetDadosPartePorCpf(cpf).ToList();

            var listParte = new List<Parte>();
            foreach (var item in partes)
            {
                var parte = new Parte();
                parte.Cpf_cgc = cpf;
                parte.Nome_parte = item.Nome_parte.Capitalize();
                parte.Rg_ie = item.Rg_ie;
                if (item.Telefone1 != null)
                {
                    // After SomenteNumeros, a result exactly 8 characters long gets "65" in front.
                    // Example: "12345678" becomes "6512345678", while a 10-character result is
                    // stored as it is.
                    string telefone = item.Telefone1.SomenteNumeros();
                    if (telefone.Length == 8)
                    {
                        telefone = "65" + telefone;
                    }
                    parte.Telefone1 = telefone;
                }

                if (item.Telefone2 != null)
                {
                    // Applies the same rule to the second phone. Each phone is handled on its own,
                    // so one can gain the prefix while the other does not.
                    string telefone2 = item.Telefone2.SomenteNumeros();
                    if (telefone2.Length == 8)
                    {
                        telefone2 = "65" + telefone2;
                    }
                    parte.Telefone2 = telefone2;
                }
                parte.Contato = item.Contato;
                // The person type depends only on the length of the document text passed in. 11
                // characters or fewer gives "F" and anything longer gives "J". A formatted text
                // such as "123.456.789-01" has 14 characters and is therefore marked "J".
                if (cpf.Length <= 11)
                {
                    parte.Fisica_Juridica = "F";
                }
                else
                {
                    parte.Fisica_Juridica = "J";
                }
                parte.Orgao_expedidor = item.Orgao_expedidor;
                parte.Uf_expedidor = item.Uf_expedidor;
                parte.Data_Nascimento = item.Data_nascimento;
                // The nullable codes are narrowed to short only when present. When the row holds
                // null, the Parte keeps its own default for that field.
                if (item.Cod_instrucao != null)
                {
                    parte.Cod_instrucao = (short)item.Cod_instrucao;
                }
                if (item.Cod_cor != null)
                {
                    parte.Cod_cor = (short)item.Cod_cor;
                }
                parte.Profissao = item.Profissao.Capitalize();
                if (item.Cod_nacionalidade != null)
                {
                    parte.Cod_nacionalidade = (short)item.Cod_nacionalidade;
                }
                if (item.Cod_estado_civil != null)
                {
                    parte.Cod_estado_civil = (short)item.Cod_estado_civil;
                }
                parte.Nome_do_conjuge = item.Nome_do_conjuge.Capitalize();
                parte.Apelido = item.Apelido.Capitalize();
                parte.Naturalidade = item.Naturalidade.Capitalize();
                parte.Uf_Naturalidade = item.Uf_naturalidade;
                parte.Sexo = item.Sexo;
                parte.NomePai = item.NomePai.Capitalize();
                parte.NomeMae = item.NomeMae.Capitalize();


                listParte.Add(parte);
            }
            return listParte;
        }

        public static List<Enderecos_Parte> GetEnderecosParteOrfeu(string cpf)
        {
           // The context here is created without assigning ApoloApp.GetConnection, so the query
           // runs on whatever connection the context's parameterless constructor sets up.
           var enderecos = new SQLMandadosDataContext().GetEnderecosPartePorCpf(cpf).ToList();

          var listEndereco = new List<Enderecos_Parte>();
          foreach (var item in enderecos)
          {
              var endereco = new Enderecos_Parte();
              endereco.Bairro = item.Bairro.Capitalize();
              endereco.Cep = item.Cep;
              endereco.Data_inclusao = item.Data_inclusao;
              endereco.Cidade = item.Cidade.Capitalize();
              endereco.Endereco = item.Endereco.Capitalize();
              // Every mapped address gets type 4. Cod_Parte and Seq_Endereco start at 0 because
              // these objects come from the lookup and are not linked to a stored party.
              endereco.Tipo = 4;
              endereco.Cod_Parte = 0;
              endereco.Seq_Endereco = 0;
              endereco.Uf = item.Uf;
              endereco.Complemento = item.Complemento.Capitalize(); 
 

              listEndereco.Add(endereco);
          }
           return listEndereco;
         
        }

        /// <summary>
        /// Each filter is turned off by passing the text "0", and otherwise works as a substring
        /// match. Example: ("0", "abc", "0") lists lawyers whose name contains "abc", and ("0",
        /// "0", "0") lists all lawyers. Active filters are combined with AND.
        /// </summary>
        public static List<Advogado> GetAdvogadoByOAB(string numeroOAB, string nomeAdvogado, string cpf)
        {
            string ConnString = ApoloApp.GetConnection();
            var _dc = new SQLMandadosDataContext
            {
                Connection = { ConnectionString = ConnString }
            };
            var listAdvogado = _dc.GetTable<Advogado>();

            return listAdvogado.Where(Advogado => (Advogado.OAB.Contains(numeroOAB) || numeroOAB == "0") && (Advogado.Nome_advogado.Contains(nomeAdvogado) || nomeAdvogado == "0") && (Advogado.CPF.Contains(cpf) || cpf == "0")).ToList();
        }


        /// <summary>
        /// Any exception is shown to the user through WindowHelper.Alert, and the method then
        /// returns null. Callers must therefore check for null before using the table.
        /// </summary>
        public static DataSetPadroes.JuizDataTable GetJuiz()
        {
            try
            {
                DataSetPadroesTableAdapters.JuizTableAdapter adapter = new DataSetPadroesTableAdapters.JuizTableAdapter();
                adapter.Connection.ConnectionString = ApoloApp.GetConnection();

                DataSetPadroes.JuizDataTable retorno = adapter.GetJuiz();

                return retorno;
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");

            }
            return null;
        }

        /// <summary>
        /// The cnx argument is not read. This version fills Parametros through
        /// ApoloApp.OriginalConnection, while getComarca1 below uses ApoloApp.GetConnection. Both
        /// call the same GetComarca adapter query.
        /// </summary>
        public static DataSetPadroes.ParametrosDataTable getComarca(string cnx)
        {
            DataSetPadroesTableAdapters.ParametrosTableAdapter ta = new DataSetPadroesTableAdapters.ParametrosTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.OriginalConnection();
            return ta.GetComarca();
        }
        public static DataSetPadroes.ParametrosDataTable getComarca1(string cnx)
        {
            DataSetPadroesTableAdapters.ParametrosTableAdapter ta = new DataSetPadroesTableAdapters.ParametrosTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            return ta.GetComarca();
        }
        /// <summary>
        /// Uses the caller's connection string as passed and returns every row that the adapter's
        /// Get query selects.
        /// </summary>
        public static DataSetPadroes.CorreicaoxLegendaDataTable GetTipodeLegenda(string cnx)
        {
            DataSetPadroesTableAdapters.CorreicaoxLegendaTableAdapter ada = new DataSetPadroesTableAdapters.CorreicaoxLegendaTableAdapter();
            ada.Connection.ConnectionString = cnx;

            return ada.Get();
        }

        public static DataSetPadroes.PalavraChaveDispositivoDataTable GetPalavrasDispositivo(string codLotacao)
        {
            DataSetPadroesTableAdapters.PalavraChaveDispositivoTableAdapter ta = new DataSetPadroesTableAdapters.PalavraChaveDispositivoTableAdapter();
            // ConnectionHelper sets the adapter's connection string and applies the value 1000 as
            // the command timeout before the fill runs.
            ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(ta, ApoloApp.GetConnection(), 1000);
            DataSetPadroes.PalavraChaveDispositivoDataTable dataSet = ta.GetPalavraChaveDispositivo(codLotacao);
            
            return dataSet;

        }
        /// <summary>
        /// Fills the marital status table through the typed adapter on the main connection.
        /// </summary>
        public static DataSetPadroes.Estado_CivilDataTable GetEstadoCivil()
        {
            DataSetPadroesTableAdapters.Estado_CivilTableAdapter ta = new DataSetPadroesTableAdapters.Estado_CivilTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            DataSetPadroes.Estado_CivilDataTable result = ta.GetEstadoCivil();
            
            return result;
        }
        /// <summary>
        /// Returns the states as LINQ entities. GetEstados below returns the same data as a typed
        /// DataTable, for binding code that expects one.
        /// </summary>
        public static List<Estado> GetEstado()
        {
            Table<Estado> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.Estados;
            return table.Select(e => e).ToList<Estado>();
        }


        public static DataSetPadroes.EstadoDataTable GetEstados()
        {
            DataSetPadroesTableAdapters.EstadoTableAdapter ta = new DataSetPadroesTableAdapters.EstadoTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            return ta.GetEstados();
        }

        /// <summary>
        /// DataAccessHelper fills the typed table with SELECT * on the main connection, and the
        /// Conexao argument is not read. The table is then merged into a new DataSetPadroes that is
        /// not returned. The caller receives the filled table itself.
        /// </summary>
        internal static DataSetPadroes.HastaPublicaTipoBemDataTable GetHastaPublicaTipoBem(string Conexao)
        {
            DataSetPadroes.HastaPublicaTipoBemDataTable tblTipo = new DataSetPadroes.HastaPublicaTipoBemDataTable();
            string strSQL = "SELECT * FROM HastaPublicaTipoBem";

            DataAccessHelper.FillDataByTransactSQL(tblTipo, strSQL, ApoloApp.GetConnection());
            DataSetPadroes dataSetPadroes = new DataSetPadroes();
            dataSetPadroes.Merge(tblTipo);

            return tblTipo;
        }

        public static DataSetPadroes.PadraoUsuarioDataTable GetPadraoUsuario(string Conexao)
        {
            // The using block disposes the adapter after the return value has been fetched, so the
            // returned table stays usable.
            using (DataSetPadroesTableAdapters.PadraoUsuarioTableAdapter ta = new DataSetPadroesTableAdapters.PadraoUsuarioTableAdapter())
            {
                ta.Connection.ConnectionString = Conexao;
                return ta.GetPadraoUsuario();
            }
        }

        /// <summary>
        /// Lists entity types with codes 3 to 12 except 6, plus 51, 21 and 71 to 74, sorted by
        /// description. The &lt;&gt; 6 test applies to the whole bracketed OR group. The aliases
        /// codigo and descricao must match the TipoUsuarioDataTable columns. The rows are filled by
        /// DataAccessHelper and not by the adapter.
        /// </summary>
        public static DataSetPadroes.TipoUsuarioDataTable GetTipoUsuario(string Conexao)
        {
            string strSQL = @"SELECT Tipo_de_Entidade.Cod_Tipo_Entidade codigo,
                                   Tipo_de_Entidade.Tipo_Entidade descricao
                            FROM   Tipo_de_Entidade
                            WHERE  ((Tipo_de_Entidade.Cod_Tipo_Entidade between 3 and 12)
                                       OR  (Tipo_de_Entidade.Cod_Tipo_Entidade = 51)
		                               or (Tipo_de_Entidade.Cod_Tipo_Entidade in (21,71,72,73,74)))
                                       And Tipo_de_entidade.Cod_Tipo_Entidade <> 6
                            ORDER BY
                                   Tipo_de_Entidade.Tipo_Entidade";

            using (DataSetPadroesTableAdapters.TipoUsuarioTableAdapter ta = new DataSetPadroesTableAdapters.TipoUsuarioTableAdapter())
            {
                ta.Connection.ConnectionString = Conexao;
                DataSetPadroes.TipoUsuarioDataTable dados = new DataSetPadroes.TipoUsuarioDataTable();

                DataAccessHelper.FillDataByTransactSQL(dados, strSQL.ToString(), Conexao);
                return dados;
            }
        }

        /// <summary>
        /// Runs the adapter's own GetTipoLeiloeiroArrematante query with the caller's connection
        /// string.
        /// </summary>
        public static DataSetPadroes.TipoUsuarioDataTable GetTipoUsuarioArrematanteLeiloeiro(string Conexao)
        {

            using (DataSetPadroesTableAdapters.TipoUsuarioTableAdapter ta = new DataSetPadroesTableAdapters.TipoUsuarioTableAdapter())
            {
                ta.Connection.ConnectionString = Conexao;
                return ta.GetTipoLeiloeiroArrematante();
            }
        }

        /// <summary>
        /// Returns the server clock through ExecuteScalar. It falls back to default(DateTime),
        /// which is DateTime.MinValue, when the scalar is null or not a DateTime.
        /// </summary>
        public static DateTime GetHora()
        {
            string Conexao = ApoloApp.GetConnection();
            string strSQL = "SELECT GETDATE()";

            SqlConnection cnx = null;

            try
            {
                cnx = new SqlConnection();
                cnx.ConnectionString = Conexao;

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strSQL;
                cmd.Connection = cnx;

                cnx.Open();
                object data = cmd.ExecuteScalar();
                if (data != null && data is DateTime)
                    return (data as DateTime?).GetValueOrDefault();
            }
            finally
            {
                if (cnx.State == ConnectionState.Open)
                {
                    cnx.Close();
                    cnx.Dispose();
                }
            }

            return default(DateTime);
        }

        /// <summary>
        /// Reads local units (Local = 1) through ApoloApp.OriginalConnection, and the cnx argument
        /// is not read. IsNull turns a missing Cod_tipo_lotacao into 99, so every returned row
        /// carries a type. The merge into a throwaway DataSetHastaPublica leaves the returned table
        /// unchanged.
        /// </summary>
        public static DataSetCRUDApolo.LotacaoDataTable GetLotacoes(string cnx)
        {
            DataSetCRUDApolo.LotacaoDataTable dataSet = new DataSetCRUDApolo.LotacaoDataTable();

            string strSQL = @"SELECT CentralPracaLeilao, Cod_Lotacao_Prod, Cod_lotacao, Cod_lotacao_peg, 
                                   Cod_tipo_feito, Juizado, Local, Lotacao, IsNull(Cod_tipo_lotacao, 99) as Cod_tipo_lotacao FROM Lotacao WHERE (Local = 1) ";

            DataAccessHelper.FillDataByTransactSQL(dataSet, strSQL, ApoloApp.OriginalConnection());

            DataSetHastaPublica dataSetHastaPublica = new DataSetHastaPublica();
            dataSetHastaPublica.Merge(dataSet);

            return dataSet;
        }

        /// <summary>
        /// The type codes are joined into an IN list. Example: {3, 4} appends "and Cod_tipo_lotacao
        /// in (3,4)". An empty array adds no type filter and returns every local unit.
        /// </summary>
        public static DataSetCRUDApolo.LotacaoDataTable GetLotacoesPorTipo(int[] tipo)
        {
            string cnx = ApoloApp.GetConnection();

            string tipoLotacao = string.Join(",", tipo.Select(x => x.ToString()).ToArray());

            DataSetCRUDApolo.LotacaoDataTable dataSet = new DataSetCRUDApolo.LotacaoDataTable();

            string strSQL = @"SELECT CentralPracaLeilao, Cod_Lotacao_Prod, Cod_lotacao, Cod_lotacao_peg, Cod_tipo_feito, Juizado, Local, Lotacao FROM Lotacao WHERE (Local = 1) ";
            if (tipo.Count() != 0)
            {
                strSQL += " and Cod_tipo_lotacao in (" + tipoLotacao + ")";
            }

            DataAccessHelper.FillDataByTransactSQL(dataSet, strSQL, cnx);

            DataSetHastaPublica dataSetHastaPublica = new DataSetHastaPublica();
            dataSetHastaPublica.Merge(dataSet);

            return dataSet;
        }

        /// <summary>
        /// A tipo of 0 adds no type filter, so every local unit is returned. Any other value keeps
        /// only units with exactly that type.
        /// </summary>
        public static DataSetCRUDApolo.LotacaoDataTable GetLotacoesPorTipo(string cnx, int tipo)
        {
            DataSetCRUDApolo.LotacaoDataTable dataSet = new DataSetCRUDApolo.LotacaoDataTable();

            string strSQL = @"SELECT CentralPracaLeilao, Cod_Lotacao_Prod, Cod_lotacao, Cod_lotacao_peg, Cod_tipo_feito, Juizado, Local, Lotacao FROM Lotacao WHERE (Local = 1) ";
            if (tipo != 0)
            {
                strSQL += " and Cod_tipo_lotacao = " + tipo.ToString();
            }

            DataAccessHelper.FillDataByTransactSQL(dataSet, strSQL, cnx);

            DataSetHastaPublica dataSetHastaPublica = new DataSetHastaPublica();
            dataSetHastaPublica.Merge(dataSet);

            return dataSet;
        }

        /// <summary>
        /// Returns local, active units of one type, or of every type when tipo is 0. The "tipo ==
        /// 0" test makes the type condition always true for that value.
        /// </summary>
        public static List<Lotacao> GetLotacoesPorTipo(int tipo)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var lotacoes = _dc.Lotacaos;

            return lotacoes.Where(l => l.Local == true && l.Ativa == true && (l.Cod_tipo_lotacao == tipo || tipo == 0)).ToList();
        }

        /// <summary>
        /// Keeps local, active units whose type is in the list and that have at least one
        /// UsuarioxLotacoes row. A null unit type counts as 0, so a list holding 0 includes untyped
        /// units. An empty list matches nothing, and the user count runs as a subquery in the same
        /// SQL.
        /// </summary>
        public static List<Lotacao> GetLotacoesPorTipo(List<byte> tipo)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var lotacoes = _dc.Lotacaos;

            return lotacoes.Where(l => l.Local == true && l.Ativa == true && (tipo.Contains(l.Cod_tipo_lotacao??0) ) && (_dc.UsuarioxLotacoes.Count(u=> u.Cod_lotacao == l.Cod_lotacao)>0) ).ToList();
        }

        /// <summary>
        /// Returns local units of types 3 and 4 only. Cod_tipo_lotacao is selected here so the
        /// caller can tell the two types apart.
        /// </summary>
        public static DataSetCRUDApolo.LotacaoDataTable GetLotacoesPorTipo(string cnx)
        {
            DataSetCRUDApolo.LotacaoDataTable dataSet = new DataSetCRUDApolo.LotacaoDataTable();

            string strSQL = @"SELECT CentralPracaLeilao, Cod_Lotacao_Prod, Cod_lotacao, Cod_lotacao_peg, Cod_tipo_feito, Juizado, Local, Lotacao, Cod_tipo_lotacao FROM Lotacao WHERE (Local = 1) and Cod_tipo_lotacao in (3,4)";

            DataAccessHelper.FillDataByTransactSQL(dataSet, strSQL, cnx);

            DataSetHastaPublica dataSetHastaPublica = new DataSetHastaPublica();
            dataSetHastaPublica.Merge(dataSet);

            return dataSet;
        }

        /// <summary>
        /// Returns the state's cities without sorting, so the order is whatever the database gives.
        /// </summary>
        public static List<Cidade> GetCidade(string estado)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var cidades = _dc.Cidades;

            return cidades.Where(c => c.UF == estado).ToList();
        }

        public static DataSetPadroes.CIDADEDataTable GetCidades(string estado)
        {
            // The adapter is disposed when the block ends. The returned table is already filled by
            // then, so it stays usable.
            using (DataSetPadroesTableAdapters.CIDADETableAdapter ta = new DataSetPadroesTableAdapters.CIDADETableAdapter())
            {
                ta.Connection.ConnectionString = ApoloApp.GetConnection();
                return ta.GetCidadesByEstado(estado);
            }          
        }

        /// <summary>
        /// Joins the Parametros address fields into one line, shaped as "Endereco, Bairro
        /// Complemento. Cidade - MT / Tel.: Telefone1". A null Complemento becomes empty through
        /// ISNULL. Under SQL Server's default null concatenation, any other null field makes the
        /// whole text null, and the method then returns null. With several Parametros rows,
        /// ExecuteScalar takes the first.
        /// </summary>
        public static string getEnderecoForum()
        {
            string strSQL = @"Select 
									Endereco + ', ' +
									Bairro + ' ' +
									ISNULL(Complemento,'') + '. ' +
									Cidade + ' - ' +
									'MT' + ' / Tel.: ' + 
									Telefone1 
								FROM
									Parametros";

            SqlConnection cnx = null;

            try
            {
                cnx = new SqlConnection(ApoloApp.GetConnection());
                cnx.Open();

                string retorno = null;
                using (SqlCommand cmd = new SqlCommand(strSQL, cnx))
                {
                    retorno = cmd.ExecuteScalar() as string;
                }

                return retorno;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closes the connection only when it is open, so a failure inside the try still
                // releases the connection it opened before the exception propagates.
                if (cnx != null && cnx.State == ConnectionState.Open)
                {
                    cnx.Close();
                }
            }
        }

        public static DataSetPadroes.EscaninhoDataTable GetEscaninhos(string lotacao)
        {
            using (DataSetPadroesTableAdapters.EscaninhoTableAdapter ta = new DataSetPadroesTableAdapters.EscaninhoTableAdapter())
            {
                // Applies the value 1000 as the command timeout, as GetPalavrasDispositivo does,
                // before fetching the slots of the given unit.
                ConnectionHelper.SetConnectionStringInTableAdapterWithTimeOut(ta, ApoloApp.GetConnection(), 1000);
                return ta.GetEscaninho(lotacao);
            }
        }

        /// <summary>
        /// Loads every skin colour row. The identity Select adds nothing to the SQL.
        /// </summary>
        public static List<Cor_da_Pele> GetCorDaPele()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var c = _dc.GetTable<Cor_da_Pele>();

            return c.Select(cor => cor).ToList<Cor_da_Pele>();
        }

        /// <summary>
        /// Loads every education level row with no filter or ordering.
        /// </summary>
        public static List<Instrucao> GetGrauInstrucao()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var instrucao = _dc.GetTable<Instrucao>();

            return instrucao.Select(inst => inst).ToList<Instrucao>();
        }

        /// <summary>
        /// Reads every prison type into a code-to-text map, and a null code becomes key 0.
        /// Dictionary.Add throws on a repeated key, and the catch rethrows after the finally block
        /// has closed and disposed the connection.
        /// </summary>
        public static Dictionary<int, string> GetTipoPrisao()
        {
            string Query = "Select CodTipoPrisao, TipoPrisao from TipoPrisao";

            SqlConnection cnx = new SqlConnection(ApoloApp.GetConnection());
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> tipoPrisao = new Dictionary<int, string>();
            try
            {

                cnx.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = cnx;
                cmd.CommandText = Query;
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    int codPrisao = 0;
                    string descPrisao = "";
                    while (dr.Read())
                    {
                        codPrisao = (dr["CodTipoPrisao"] as int?).GetValueOrDefault();
                        descPrisao = (dr["TipoPrisao"] as string);
                        tipoPrisao.Add(codPrisao, descPrisao);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            return tipoPrisao;
        }

        public static Dictionary<int, string> GetSituacaoMandado(int tipoLista)
        {
            // The extra "Select 100" yields one row per SituacaoMandado row, and UNION collapses
            // them into one. If the table is empty, entry 100 does not appear either.
            string Query = "Select CodSituacao, Situacao from SituacaoMandado union Select 100, 'Mandados Vencidos' from SituacaoMandado";

            SqlConnection cnx = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            // SortedDictionary keeps the keys ascending as they are added and removed, so entry -1
            // from case 1 comes first and 100 comes last.
            SortedDictionary<int, string> situacaoMandado = new SortedDictionary<int, string>();
            try
            {

                cnx.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = cnx;
                cmd.CommandText = Query;
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    int codSituacao = 0;
                    string description = "";
                    while (dr.Read())
                    {
                        codSituacao = (dr["CodSituacao"] as int?).GetValueOrDefault();
                        description = (dr["Situacao"] as string);
                        situacaoMandado.Add(codSituacao, description);
                    }
                    // Any tipoLista other than 1 to 4 leaves the list as read. Remove on an absent
                    // key just returns false. Example: with keys 0 to 5 and 100, tipoLista 2
                    // leaves 4, 5 and 100, and tipoLista 4 leaves 2 and 3.
                    switch (tipoLista)
                    {
                        case 1:
                            situacaoMandado.Add(-1, "Todos os Mandados");
                            break;
                        case 2: //Listar apenas os mandados a oficiar
                            situacaoMandado.Remove(0);
                            situacaoMandado.Remove(1);
                            situacaoMandado.Remove(2);
                            situacaoMandado.Remove(3);
                            break;
                        case 3: //Listar apenas os mandados a oficiar e os expedidos
                            situacaoMandado.Remove(0);
                            situacaoMandado.Remove(1);
                            break;
                        case 4: //Listar apenas os mandados itiniarentes e publicações nas varas e devolvidos
                            // The keys are collected first because a SortedDictionary cannot be
                            // changed while it is being enumerated.
                            List<int> remove = new List<int>();
                            foreach (var x in situacaoMandado)
                            {
                                if (x.Key != 3 && x.Key != 2)
                                {
                                    remove.Add(x.Key);
                                }
                            }
                            foreach (int x in remove)
                            {
                                situacaoMandado.Remove(x);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            // Copies the entries into a plain Dictionary in the ascending key order of the sorted
            // source.
            return situacaoMandado.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Reads every origin procedure type into a code-to-text map, with a null code becoming key
        /// 0. A repeated code makes Add throw, and the catch rethrows.
        /// </summary>
        public static Dictionary<int, string> GetTipoProcedimentoOrigem()
        {
            string Query = "Select CodigoProcedimento, DescricaoProcedimento from TipoProcedimentoOrigem";

            SqlConnection cnx = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> tipoProcedimentoOrigem = new Dictionary<int, string>();
            try
            {

                cnx.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = cnx;
                cmd.CommandText = Query;
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    int codProcedimento = 0;
                    string desc = "";
                    while (dr.Read())
                    {
                        codProcedimento = (dr["CodigoProcedimento"] as int?).GetValueOrDefault();
                        desc = (dr["DescricaoProcedimento"] as string);
                        tipoProcedimentoOrigem.Add(codProcedimento, desc);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            return tipoProcedimentoOrigem;
        }

        /// <summary>
        /// Returns the substitution keys valid on the given date for one unit. These are the newest
        /// non-simultaneous substitution that started on or before the date, plus every
        /// simultaneous one that started by then and has no end or ends on or after it. Example:
        /// non-simultaneous entries starting on two earlier dates and one open simultaneous entry
        /// give two keys, the later non-simultaneous one and the simultaneous one.
        /// </summary>
        public static List<int> GetChaveSubstituicao(string codLotacao, DateTime data)
        {
            // The date is written as yyyyMMdd text, which SQL Server reads the same under any
            // language setting. The time of day is dropped, so the comparison uses the start of
            // that day.
            string inicio = string.Format("{0:yyyyMMdd}", data);
            StringBuilder Query = new StringBuilder();
            Query.AppendFormat("Select * from ");
            Query.AppendFormat("(select top 1 chave_substituicao,cod_lotacao_gab,cod_juiz,juiz_simultaneo, ");
            Query.AppendFormat("Data_inicio from substituicao_juiz ");
            // The date is formatted into the SQL as yyyyMMdd text and the unit code goes in as a
            // parameter. The TOP 1 sits inside a derived table so it applies only to the
            // non-simultaneous branch and not to the union.
            Query.AppendFormat("where cod_lotacao=@codLotacao and juiz_simultaneo=0 and data_inicio<='{0}' ", inicio);
            Query.AppendFormat("order by data_inicio desc) as tb1 ");
            Query.AppendFormat("union Select * from (select chave_substituicao,cod_lotacao_gab,cod_juiz,juiz_simultaneo, ");
            Query.AppendFormat("Data_inicio from substituicao_juiz where cod_lotacao=@codLotacao and ");
            Query.AppendFormat("juiz_simultaneo=1 and data_inicio<='{0}' and (data_fim>='{1}' or data_fim is null)) as tb2 ", inicio, inicio);
            // The final ORDER BY sorts the union as a whole, newest start first. The caller
            // GetJuizesAtivos sorts again by its own rule.
            Query.AppendFormat("order by data_inicio desc");

            SqlConnection cnx = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            List<int> listChave = new List<int>();
            try
            {
                cnx.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = cnx;
                cmd.CommandText = Query.ToString();
                cmd.Parameters.AddWithValue("@codLotacao", codLotacao ?? string.Empty);
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    int codSituacao = 0;
                        while (dr.Read())
                    {
                        // A null key is read as 0. The keys feed GetJuizesAtivos, which turns them
                        // into judges.
                        codSituacao = (dr["Chave_substituicao"] as int?).GetValueOrDefault();
                        listChave.Add(codSituacao);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            return listChave;
        }

 

        /// <summary>
        /// Joins the given substitution keys to their judges. It sorts non-simultaneous entries
        /// first (false before true), then newest start first, so the first element is the newest
        /// non-simultaneous judge. lista.Contains becomes an IN list, and an empty list returns no
        /// rows.
        /// </summary>
        public static List<JuizesAtivos> GetJuizesAtivos(List<int> lista)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var lSubJuiz = _dc.Substituicao_juizs;
            var lJuiz = _dc.Juizs;

            return (from sj in lSubJuiz 
                        join j in lJuiz 
                        on sj.Cod_juiz equals j.Cod_juiz 
                        where lista.Contains(sj.Chave_substituicao)
                        
                        orderby sj.Juiz_simultaneo, sj.Data_inicio descending //ORDENA PARA PEGAR O JUIZ MAIS RECENTE
                        select new JuizesAtivos
                        {
                            Cod_juiz = j.Cod_juiz,
                            Nome_juiz = j.Nome_juiz,
                            Cargo = j.cargo,
                            CodLotacaoGab = sj.Cod_lotacao_gab,
                            JuizSimultaneo = sj.Juiz_simultaneo,
                            Criterio = (short)(sj.Criterio??0),
                            DataInicio = sj.Data_inicio,
                            Chave = sj.Chave_substituicao,
                            Matricula = j.matricula??0,
                            Cod_situacao_juiz = sj.Cod_situacao_juiz
                        }).ToList();
        }

        /// <summary>
        /// Lists judges with a code above 0, sorted by name. Code 0 and negative codes are left
        /// out. Only code, name and position are filled.
        /// </summary>
        public static List<JuizesAtivos> GetJuizes()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var lJuiz = _dc.Juizs;
            return lJuiz.Where(j => j.Cod_juiz > 0).OrderBy(j => j.Nome_juiz)
                    .Select(j => new JuizesAtivos { Cod_juiz = j.Cod_juiz, Nome_juiz = j.Nome_juiz, Cargo = j.cargo }).ToList();

        }

        /// <summary>
        /// Returns a list for a single code. The list is empty for an unknown judge and holds only
        /// code, name and position.
        /// </summary>
        public static List<JuizesAtivos> GetJuizByCodigo(int codJuiz) {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var lJuiz = _dc.Juizs;
            return lJuiz.Where(j => j.Cod_juiz == codJuiz)
                    .Select(j => new JuizesAtivos { Cod_juiz = j.Cod_juiz, Nome_juiz = j.Nome_juiz, Cargo = j.cargo }).ToList();

        }

        /// <summary>
        /// Deferred table on its own new context. InserirPalavrasChaves inserts through it and
        /// submits through its Context.
        /// </summary>
        public static Table<PalavraChaveDispositivo> GetPalavraChaveDispositivoTable()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            return _dc.GetTable<PalavraChaveDispositivo>();
        }
      
        /// <summary>
        /// Returns -1 when the word already exists, and the duplicate check ignores CodLotacao, so
        /// any unit's copy counts. Otherwise it returns the new row's id after a successful insert.
        /// If the insert throws, it shows an alert and returns 0.
        /// </summary>
        public static int InserirPalavrasChaves(string CodLotacao, string Palavra)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var retorno = _dc.GetTable<PalavraChaveDispositivo>();
            PalavraChaveDispositivo verificaPalavra = retorno.Where(c => c.PalavraChave == Palavra).FirstOrDefault();
            int codigo = 0;

            if (verificaPalavra == null)
            {

                try
                {
                    // The insert goes through a second context from
                    // GetPalavraChaveDispositivoTable, separate from the one used for the
                    // duplicate check above.
                    Table<PalavraChaveDispositivo> palavraChaves = GetPalavraChaveDispositivoTable();
                    PalavraChaveDispositivo palavraChave = new PalavraChaveDispositivo();
                    palavraChave.PalavraChave = Palavra;
                    palavraChave.CodigoLotacao = CodLotacao;
                    palavraChaves.InsertOnSubmit(palavraChave);
                    palavraChaves.Context.SubmitChanges();
                    codigo = palavraChave.IDPalavraChaveDispositivo;

                }
                catch (Exception ex)
                {
                    WindowHelper.Alert(ex.Message, "Atenção");

                }
            }
            else
            {
                codigo = -1;
            }
            return codigo;
        }
        /// <summary>
        /// Returns the highest lawyer code, or 0 when the table is empty because MAX then yields
        /// NULL. The aggregate always returns one row, so the single Read finds it.
        /// InsertOrUpdateAdvogado adds 1 to this value for a new lawyer.
        /// </summary>
        public static int GetCodigoAdvogado()
        {
            string Query = "Select Max(Cod_advogado) as Codigo from Advogado";

            SqlConnection cnx = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            int ultimoCodigo = 0;
            try
            {

                cnx.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = cnx;
                cmd.CommandText = Query;
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    dr.Read();
                       ultimoCodigo = (dr["Codigo"] as int?).GetValueOrDefault();
                   }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            return ultimoCodigo;
        }
        /// <summary>
        /// The "0 = all types" entry comes first, followed by the rows read.
        /// </summary>
        public static Dictionary<int, string> GetGrupoTipoParte()
        {
            string Query = "Select Cod_grupo_tipo_parte, Grupo_tipo_parte from Grupos_de_Tipo_de_Parte";

            SqlConnection cnx = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> tipoParte = new Dictionary<int, string>();
            try
            {

                cnx.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = cnx;
                cmd.CommandText = Query;
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // Adding 0 before the loop means a row whose code is 0, or a null code read as
                    // 0, makes Add throw, and the catch rethrows.
                    tipoParte.Add(0, "Todos os Tipos"); 
                    while (dr.Read())
                    {
                        int codTipo = (dr["Cod_grupo_tipo_parte"] as int?).GetValueOrDefault();
                        string desc = (dr["Grupo_tipo_parte"] as string);
                        tipoParte.Add(codTipo, desc);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            return tipoParte;
        }
        /// <summary>
        /// Inserts when the passed code is 0 or no row has it. Otherwise it copies the fields onto
        /// the loaded row and submits. An insert ignores the passed code and uses the highest
        /// existing code plus one, so a highest code of 120 gives 121. Returns the stored code, or
        /// 0 when the insert fails after an alert.
        /// </summary>
        public static int InsertOrUpdateAdvogado(Advogado advogado) 
        {
            SQLMandadosDataContext Sql = new SQLMandadosDataContext();
            Sql.Connection.ConnectionString = ApoloApp.GetConnection();
            Advogado adv =  (from adversogado in Sql.GetTable<Advogado>()
                                     where adversogado.Cod_advogado == advogado.Cod_advogado
                                     select adversogado).FirstOrDefault();
            int codigo = 0;

            if (adv == null || advogado.Cod_advogado == 0)
            {

                try
                {
                    Table<Advogado> adv1 = GetAdvogadoTable();
                    Advogado advo = new Advogado();
                    advo.Cod_advogado = GetCodigoAdvogado() +1;
                    advo.OAB = advogado.OAB;
                    advo.Nome_advogado = advogado.Nome_advogado;
                    advo.Cod_comarca = advogado.Cod_comarca;
                    advo.Endereco = advogado.Endereco;
                    advo.Bairro = advogado.Bairro;
                    advo.Cidade = advogado.Cidade;
                    advo.Uf = advogado.Uf;
                    advo.Cep = advogado.Cep;
                    advo.Telefone = advogado.Telefone;
                    advo.Ativo = advogado.Ativo;
                    advo.Motivo_inatividade = advogado.Motivo_inatividade;
                    advo.Data_inatividade = advogado.Data_inatividade;
                    advo.Senha = advogado.Senha;
                    advo.E_mail = advogado.E_mail;
                    advo.Autoriza_push = advogado.Autoriza_push;
                    advo.Credenciados = advogado.Credenciados;
                    advo.tipo = advogado.tipo;
                    advo.Telefone2 = advogado.Telefone2;
                    advo.complemento = advogado.complemento;
                    // Only the insert path strips dots and dashes from the CPF, turning
                    // "123.456.789-01" into "12345678901". The update path stores the CPF as
                    // given. A null CPF throws here, and the catch turns that into an alert and a
                    // return value of 0.
                    advo.CPF = advogado.CPF.Replace(".","").Replace("-","");
                    advo.Data_fim_inatividade = advogado.Data_fim_inatividade;
                    advo.IdAdvogadoPEA = advogado.IdAdvogadoPEA;
                    adv1.InsertOnSubmit(advo);
                    adv1.Context.SubmitChanges();
                    codigo = advo.Cod_advogado;
                   
                }
                catch (Exception ex)
                {
                    WindowHelper.Alert(ex.Message, "Atenção");

                }
            }
            else
            {
                try
                {
                    // The update copies the same fields as the insert except Cod_comarca, so a
                    // lawyer's comarca is set only when the row is created.
                    adv.OAB = advogado.OAB;
                    adv.Nome_advogado = advogado.Nome_advogado;
                    adv.Endereco = advogado.Endereco;
                    adv.Bairro = advogado.Bairro;
                    adv.Cidade = advogado.Cidade;
                    adv.Uf = advogado.Uf;
                    adv.Cep = advogado.Cep;
                    adv.Telefone = advogado.Telefone;
                    adv.Ativo = advogado.Ativo;
                    adv.Motivo_inatividade = advogado.Motivo_inatividade;
                    adv.Data_inatividade = advogado.Data_inatividade;
                    adv.Senha = advogado.Senha;
                    adv.E_mail = advogado.E_mail;
                    adv.Autoriza_push = advogado.Autoriza_push;
                    adv.Credenciados = advogado.Credenciados;
                    adv.tipo = advogado.tipo;
                    adv.Telefone2 = advogado.Telefone2;
                    adv.complemento = advogado.complemento;
                    adv.CPF = advogado.CPF;
                    adv.Data_fim_inatividade = advogado.Data_fim_inatividade;
                    adv.IdAdvogadoPEA = advogado.IdAdvogadoPEA;
                    // The code is set before SubmitChanges, so a failed update still returns the
                    // existing code after the alert.
                    codigo = adv.Cod_advogado;
                    Sql.SubmitChanges();

                }
                catch (Exception ex)
                {
                    WindowHelper.Alert(ex.Message, "Atenção");

                }
            }

            return codigo;


        }
        /// <summary>
        /// Substring match on city name across every state, unsorted. The same name in two states
        /// therefore returns both cities.
        /// </summary>
        public static List<Cidade> GetCidadeByNome(string NomeCidade)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var cidadeBase = _dc.GetTable<Cidade>();

            return cidadeBase.Where(cidade => cidade.CidadeNome.Contains(NomeCidade)).ToList();
        }
        /// <summary>
        /// Finds the Origem of the newest load (highest Seq_Carga) joined to the case with that
        /// protocol, then resolves it through GetLotacaoByCodigo. When no case or load exists, the
        /// code is null and null is passed on.
        /// </summary>
        public static Lotacao GetLotacaoPorProtocoloECarga(int protocolo) {
            string Query = string.Format(@"select c.Origem from processo p
                                join Cargas c on c.Cod_Comarca = p.Cod_Comarca and p.Seq_Carga = c.Seq_Carga 
                                where p.protocolo = {0} order by c.Seq_Carga desc", protocolo);
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            return GetLotacaoByCodigo(dc.ExecuteQuery<string>(Query).FirstOrDefault());
        }

        public static Lotacao GetLotacaoLogada(string codLotacao)
        {
            // The using block disposes the context after FirstOrDefault has run. Associations on
            // the returned unit that would load lazily cannot load once the context is disposed.
            using (SQLMandadosDataContext dc = new SQLMandadosDataContext())
            {
                dc.Connection.ConnectionString = ApoloApp.GetConnection();
                return dc.Lotacaos.FirstOrDefault(x => x.Cod_lotacao == codLotacao);
            }
        }

        public static List<Classe_Imprensa> GetClasseImprensa()
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            IEnumerable<int?> lClas = new List<int?>() { 500, 501, 502 };
            // Keeps only the press classes whose code is 500, 501 or 502. Contains on the fixed
            // list becomes an IN clause.
            return dc.Classe_Imprensas.Where(ci => lClas.Contains(ci.Cod_Classe_Imprensa)).ToList();

        }
        /// <summary>
        /// Returns the first Parametros row the database yields, with no ordering, or null when the
        /// table is empty.
        /// </summary>
        public static Parametros GetParametros()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var p = _dc.Parametros;


            return p.Select(pa => pa).FirstOrDefault();
        }

        /// <summary>
        /// Returns the keywords shared by every unit (null CodigoLotacao) together with those of
        /// the given unit. Equals with null is translated to an IS NULL test.
        /// </summary>
        public static List<PalavraChaveDispositivo> GetPalavraChaveDispositivo(string CodLotacao)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var p = _dc.PalavraChaveDispositivos;


            return p.Where(tPalavra => (Equals(tPalavra.CodigoLotacao, null)) || tPalavra.CodigoLotacao == CodLotacao).ToList();
        }
        /// <summary>
        /// Returns a list for a single movement type code, which is empty when the code is unknown.
        /// </summary>
        public static List<Tipo_de_andamento> GetTipoDeAndamento(int CodTipoAndamento)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var tAndamento = _dc.Tipo_de_andamentos;

            return tAndamento.Where(tipo => tipo.Cod_tipo_andamento == CodTipoAndamento).ToList(); 
        }
        public static List<Tipo_de_andamento> GetTipoDeAndamento(short[] grupoAndamento)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var tAndamento = _dc.Tipo_de_andamentos;

            // A null group counts as 0, so an array holding 0 also returns movement types with no
            // group.
            return tAndamento.Where(tipo => grupoAndamento.Contains(tipo.Cod_grupo_andamento??0)).ToList();
        }       
        /// <summary>
        /// Returns the movement types that are not blocked. A null bloquear_andamento does not
        /// equal false in SQL, so those rows are left out.
        /// </summary>
        public static List<Tipo_de_andamento> GetTipoDeAndamento()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var tAndamento = _dc.Tipo_de_andamentos;

            return tAndamento.Where(tipo => tipo.bloquear_andamento == false).ToList();
        }
        /// <summary>
        /// Returns slots keyed by code, always starting with 0, "Selecione um Escaninho". With
        /// shelf 1 the query is replaced by the slots of the given unit's own shelf, and the id
        /// list is ignored. A null list gives all slots; an empty list gives none.
        /// </summary>
        public static Dictionary<int, string> GetListaEscaninho(List<int> lista, int codPrateleira, string codLotacao)
        {
            string Query = "Select Cod_escaninho, Escaninho from Escaninho e ";
            if (lista != null)
                Query += lista.Count > 0 ? "where Cod_escaninho in (" + string.Join(",", lista.Select(x => x.ToString()).ToArray()) + ") " : "where 1 = 0 ";
            if (codPrateleira == 1) // 1 - Padrão
            {
                // The query is replaced whole, so any id filter built above is dropped. The unit's
                // shelf comes from a scalar subquery on Lotacao.
                Query = "select e.cod_escaninho, e.escaninho from prateleira p inner join prateleiraxescaninhos pe on (p.cod_prateleira = pe.cod_prateleira) ";
                Query += " inner join escaninho e on (pe.cod_escaninho = e.cod_escaninho) where p.cod_prateleira = (select cod_prateleira from lotacao where cod_lotacao = @codLotacao) ";
            }

            // The ORDER BY is appended after either version of the query.
            Query += "order by EScaninho";

            SqlConnection cnx = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> listaEscaninho = new Dictionary<int, string>();
            try
            {

                cnx.ConnectionString = ApoloApp.GetConnection();

                cmd.Connection = cnx;
                cmd.CommandText = Query;
                // The parameter is always added, even when the query text does not use
                // @codLotacao. A null unit code is sent as an empty string.
                cmd.Parameters.AddWithValue("@codLotacao", codLotacao ?? string.Empty);
                cnx.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {

                    // The placeholder goes in before the rows, so it is always first. A slot whose
                    // code is 0 would make Add throw.
                    listaEscaninho.Add(0, "Selecione um Escaninho"); 
                    int codEscaninho = 0;
                    string desc = "";
                    while (dr.Read())
                    {
                        codEscaninho = (dr["Cod_Escaninho"] as int?).GetValueOrDefault();
                        desc = (dr["Escaninho"] as string);
                        listaEscaninho.Add(codEscaninho, desc);
                    }
                    
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (cnx != null)
                {
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }
                    cnx.Dispose();
                }
            }
            return listaEscaninho;
        }

        /// <summary>
        /// CodOrigem must hold integer text, because Int32.Parse converts it for the comparison
        /// with IdInstituicao.
        /// </summary>
        internal static List<Instituicao> GetInstituicao(string CodOrigem)
        {
            Table<Instituicao> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.Instituicaos;
            return table.Where(inst => inst.IdInstituicao == Int32.Parse(CodOrigem)).ToList<Instituicao>();
        }

        /// <summary>
        /// Returns a list for one entity type code, empty when the code is unknown.
        /// </summary>
        public static List<Tipo_de_Entidade> GetTipoEntidade(Int16 CodTipoEntidade)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var entidade = _dc.GetTable<Tipo_de_Entidade>();

            return entidade.Where(Te => Te.Cod_Tipo_Entidade == CodTipoEntidade).ToList();
        }
        /// <summary>
        /// Returns the unit with that exact code, or null. GetLotacaoPorProtocoloECarga relies on
        /// it to turn a load origin into a unit.
        /// </summary>
        public static Lotacao  GetLotacaoByCodigo(string codLotacao)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            
            var lotacaoBase = _dc.Lotacaos;

            return lotacaoBase.Where(lotacao => lotacao.Cod_lotacao == codLotacao).FirstOrDefault();
        }


        /// <summary>
        /// Returns the CNJ classes linked to one expedition form as text of the form "code -
        /// description", such as "101 - Some class", ordered by class code. The join is inner, so
        /// links to unknown classes are dropped.
        /// </summary>
        public static List<string> GetClasseCNJ(int id)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };
            var ec = _dc.ExpedicaoClasseProcessos;
            var cc = _dc.Classes_CNJs;

            return (from e in ec
                    join c in cc
                    on e.IDClasseCnj equals c.seq_classe
                    where e.IDExpedicaoFormulario == id
                    orderby c.seq_classe ascending
                    select c).Select(x => x.seq_classe + " - " + x.desc_classe).ToList();
        }

        /// <summary>
        /// Returns the process types with both the given type and case kind codes.
        /// </summary>
        public static List<Tipo_de_Processo> GetTipoProcesso(int tipo, int feito)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var tProcesso = _dc.Tipo_de_Processos;

            return tProcesso.Where(tp => tp.Cod_tipo_processo == tipo && tp.Cod_tipo_feito == feito).ToList();
        }
        /// <summary>
        /// Loads every hearing type with no filter or ordering.
        /// </summary>
        public static List<Tipo_de_audiencia> GetTipoAudiencia()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var estado = _dc.Tipo_de_audiencias;

            return estado.Select(est => est).ToList<Tipo_de_audiencia>();
        }
        /// <summary>
        /// Despite returning party rows, this filters on IDExpedicaoDocumentoItem, so it lists the
        /// parties of one document item.
        /// </summary>
        public static List<ExpedicaoDocumentoParte> GetIDEndereco(int IDExpedicao)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var expDoc = _dc.ExpedicaoDocumentoPartes;

            return expDoc.Where(item => item.IDExpedicaoDocumentoItem == IDExpedicao).ToList();
        }
        /// <summary>
        /// Returns a list for one address sequence number, which is empty when none matches.
        /// </summary>
        public static List<Enderecos_Parte> GetEnderecoByID(int idEndereco)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var enderecos = _dc.Enderecos_Partes;

            return enderecos.Where(ende => ende.Seq_Endereco == idEndereco).ToList();
        }

        /// <summary>
        /// Loads every city-comarca link. GetBairro() uses the same table to limit the districts it
        /// lists.
        /// </summary>
        internal static List<CidadeComarca> GetCidadeComarca()
        {
            Table<CidadeComarca> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.CidadeComarcas;
            return table.Select(cc => cc).ToList<CidadeComarca>();
        }

        
        /// <summary>
        /// Fills LotacaoGab for the case with that protocol. The inner join means a case whose unit
        /// is missing gives null, just as an unknown protocol does. A null case judge becomes 0.
        /// </summary>
        public static LotacaoGab GetLotacaoGabinete(int protocolo)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var p = _dc.Processos;
            var l = _dc.Lotacaos;

            return (from pro in p
                    join lotacao in l
                    on pro.Cod_lotacao equals lotacao.Cod_lotacao
                    where pro.Protocolo == protocolo
                    select new LotacaoGab
                    {
                        CodLotacaoGab = pro.Cod_lotacao_gab,
                        CodJuiz = pro.Cod_Juiz ?? 0,
                        CodLotacaoGabSub = lotacao.Cod_lotacao_gab_substituta,
                        DataInicialSubstituicao = lotacao.Data_inicial_substituicao,
                        DataFinalSubstituicao = lotacao.Data_final_substituicao
                    }).FirstOrDefault();
        }

        /// <summary>
        /// Returns units whose Cod_Lotacao_Prod equals the given code and whose type is
        /// TipoLotacao.Capital.
        /// </summary>
        public static  List<Lotacao> GetLotacaoGabinete(string codLotacao)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var lotacao = _dc.Lotacaos;

            return lotacao.Where(l => l.Cod_Lotacao_Prod == codLotacao && l.Cod_tipo_lotacao == (int)TipoLotacao.Capital).ToList();
        }
        /// <summary>
        /// Returns only the slot codes on the shelf, not the slot rows.
        /// </summary>
        internal static List<int> GetEscaninhos(byte prateleira)
        {
            Table<PrateleiraxEscaninho> table = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } }.PrateleiraxEscaninhos;
            return table.Where(e => e.Cod_prateleira == prateleira).Select(e => e.Cod_escaninho).ToList<int>();
        }

        public static Escaninhos GetEscaninho(int codEscaninho)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var escaninho = _dc.Escaninhos;

            return escaninho.Where(e => e.Cod_escaninho == codEscaninho).FirstOrDefault();
        }

  

        
        /// <summary>
        /// Joins slots to the shelf links, then, when listarFilhos is false, drops every slot that
        /// has a parent code. That second filter runs in memory after the rows are loaded.
        /// </summary>
        public static List<Escaninhos> GetEscaninho(int codPrateleira, bool listarFilhos)
        {

            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Escaninhos> escaninho = dc.Escaninhos;
            Table<PrateleiraxEscaninho> prateleiraxEscaninho = dc.PrateleiraxEscaninhos;
            var retorno =  (from list in escaninho
                    join listp in prateleiraxEscaninho on list.Cod_escaninho equals listp.Cod_escaninho
                    where listp.Cod_prateleira == codPrateleira
                    select list
                    ).ToList();
           if (!listarFilhos)
                retorno = retorno.Where(x => !(x.Cod_escaninho_pai is int)).ToList();
           return retorno;
        }
        public static List<Escaninhos> GetEscaninho()
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var escaninho = _dc.Escaninhos;

            // Loads every slot. The identity Select leaves the SQL unchanged.
            return escaninho.Select(e => e).ToList<Escaninhos>();
        }
        /// <summary>
        /// Returns the slots on the shelf of the given unit.
        /// </summary>
        public static List<Escaninhos> GetEscaninho(string codLotacao)
        {
            SQLMandadosDataContext dc = new SQLMandadosDataContext();
            dc.Connection.ConnectionString = ApoloApp.GetConnection();
            Table<Escaninhos> escaninho = dc.Escaninhos;
            Table<PrateleiraxEscaninho> prateleiraxEscaninho = dc.PrateleiraxEscaninhos;

            return (from list in escaninho
                    join listp in prateleiraxEscaninho on list.Cod_escaninho equals listp.Cod_escaninho
                    join listL in dc.Lotacaos on listp.Cod_prateleira equals listL.Cod_prateleira
                    where listL.Cod_lotacao == codLotacao
                    select list
                    ).ToList();
        }

        

        /// <summary>
        /// Picks the judge for a case on a date. It takes the valid substitution keys, then their
        /// judges in GetJuizesAtivos order. The default is the first non-simultaneous judge,
        /// because OrderBy is stable and keeps the newest start within each group. Example: A
        /// (non-simultaneous, chamber X) and B (simultaneous, chamber Y). A case in chamber Y gets
        /// B, and a case in chamber Z or with no chamber gets A.
        /// </summary>
        public static JuizesAtivos GetJuiz(DateTime data, int protocolo, string codLotacao)
        {
            
            var lSubstitucais = GetChaveSubstituicao(codLotacao, data);
            var listaLotacao = GetJuizesAtivos(lSubstitucais);

            JuizesAtivos j=null;

            if (listaLotacao.Count() > 0)
            {
                // This looks up the case by protocol number. When the case is not found, the
                // default choice stands.
                BizPadroes.LotacaoGab m  = GetLotacaoGabinete(protocolo);

                j = listaLotacao.OrderBy(x => x.JuizSimultaneo).FirstOrDefault();

                if (m != null && !string.IsNullOrEmpty(m.CodLotacaoGab))
                {
                    j = listaLotacao.Where(x => x.CodLotacaoGab == m.CodLotacaoGab).FirstOrDefault();
                    // When no judge has the case's chamber, the first entry of the GetJuizesAtivos
                    // ordering is used. That entry is also the newest non-simultaneous judge.
                    if(j == null)
                        j = listaLotacao.FirstOrDefault();
                }
            }
            // Returns null only when no substitution is valid on the date for that unit.
            return j; 
        }

        /// <summary>
        /// The urgency code must exist. For an unknown code FirstOrDefault gives null, and reading
        /// Classe_urgencia1 then throws a NullReferenceException.
        /// </summary>
        public static string GetTipoUrgencia(byte codUrgencia)
        {
            var _dc = new SQLMandadosDataContext { Connection = { ConnectionString = ApoloApp.GetConnection() } };

            var classUrgencia = _dc.Classe_urgencias;

            return classUrgencia.Where(cUrg => cUrg.Cod_classe_urgencia == codUrgencia).FirstOrDefault().Classe_urgencia1;
        }



    }
}
