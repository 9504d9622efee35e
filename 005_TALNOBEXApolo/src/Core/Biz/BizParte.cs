/*
 * Reads and writes parties (Parte), their addresses (Enderecos_Parte), neighbourhoods (Bairro)
 * with their territorial zone mappings, lawyers and other entities, and runs criminal-record
 * searches by party name. It reaches the database through typed DataSet table adapters, LINQ to
 * SQL contexts and raw SqlCommand text, some of it multi-statement T-SQL scripts. Addresses of
 * parties, lawyers and entities share Enderecos_Parte and are told apart by Tipo 4, 2 and 3. The
 * Vincula scripts create or reuse those rows and write their Seq_endereco back to the owner and
 * case rows. New party codes come from GetCodigoParte plus one, and new bairro IDs are generated
 * below the smallest existing ID. The lookup methods project rows into ParteExpedicao, tagging the
 * source through IDTipoParte.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Data.SqlClient;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;
using System.ServiceModel;
using TALNOBEX.Apolo.wsReceita;
using System.Web.Services.Protocols;
using TALNOBEX.Apolo.Core.Data.DataSetPadroesTableAdapters;
using DataSetCRUDParteTableAdapters = TALNOBEX.Apolo.Core.Data.DataSetCRUDParteTableAdapters;
namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// All members are static. Apart from those that go through the cached Service client or the
    /// static DataContext, each method creates its own connection, context or adapter on every
    /// call.
    /// </summary>
    public class BizParte
    {
        #region Propriedades
        /// <summary>
        /// Cached SOAP client. The Service getter creates it on first use and keeps it for the life
        /// of the process.
        /// </summary>
        private static ConsultarCPFSoapClient service;
        private static ConsultarCPFSoapClient Service
        {
            get
            {
                // The client is built once, and the endpoint URL is chosen from settings according
                // to ApoloApp.isHomologacao() at that first access. A later change of that flag
                // does not switch endpoints while the client is cached.
                if (service == null)
                {
                    string url = "";
                    if (ApoloApp.isHomologacao())
                        url = TALNOBEX.Apolo.Properties.Settings.Default.ConsultarCPFServiceHomologacao;
                    else
                        url = TALNOBEX.Apolo.Properties.Settings.Default.ConsultarCPFService;

                    // A default BasicHttpBinding and the chosen address are passed to the client
                    // constructor directly, so the client does not depend on a named endpoint in
                    // the configuration file.
                    BasicHttpBinding binding = new BasicHttpBinding();
                    EndpointAddress endpoint = new EndpointAddress(url);
                    service = new ConsultarCPFSoapClient(binding, endpoint);
                }
                return service;
            }
        }

        /// <summary>
        /// Shared LINQ to SQL context used by the AtualizaIDEndereco methods and GravaEndereco.
        /// Methods that set this field to null get a fresh context on their next access to
        /// DataContext. GravaEndereco does not reset it, so it reuses whatever instance is current.
        /// </summary>
        private static SQLMandadosDataContext dataContext;
        private static SQLMandadosDataContext DataContext
        {
            get
            {
                    // Created lazily with ApoloApp.GetConnection(). Once created, the same
                    // instance is returned until some caller sets the backing field to null.
                    if (dataContext == null)
                    {
                        dataContext = new SQLMandadosDataContext(ApoloApp.GetConnection());

                    }
                    return dataContext;

            }
        }

        /// <summary>
        /// Holds the last value read by CodComarca. It is overwritten on every access, so nothing
        /// is cached between calls.
        /// </summary>
        private static int? _codComarca;
        private static int CodComarca
        {
            get
            {
                // Reads Cod_comarca from the Parametros settings on each access and throws when it
                // is null. ZonaTerritorialBairro writes go through here, so a missing comarca
                // stops them. InsertOrUpdateBairro's ID generation instead reads the same value
                // with ?? 0.
                _codComarca = BizPadroes.GetParametros().Cod_comarca;
                if (_codComarca == null)
                {
                    throw new Exception("Código Comarca não definido na tabela Parametros.");
                }
                return (int) _codComarca;
            }
        }
        #endregion

        #region Metodos Publicos
        public static void ConsultarCpf()
        {
            PessoaPerfil3 cnj = new PessoaPerfil3();
            // Calls ConsultarCPFP3 on the cached client with two fixed arguments and takes element
            // 0 of the returned array. An empty array makes the indexer throw
            // IndexOutOfRangeException.
            PessoaPerfil3 cnj2 = Service.ConsultarCPFP3("11122233344","55566677788")[0];  
        }
        /// <summary>
        /// Returns the parties of a case with the given party type, through the adapter query
        /// GetPartesProcessoByCodTipo.
        /// </summary>
        public static DataSetCRUDParte.PartesDoProcessoDataTable getPartesDoProcessoByProtocoloTipo(string cnx, int Protocolo, short TipoParte)
        {
            var ta = new DataSetCRUDParteTableAdapters.PartesDoProcessoTableAdapter();
            // Replacing the connection string on the adapter's own connection sends the query to
            // the database named by cnx. Every adapter method here that takes cnx does the same
            // before querying.
            ta.Connection.ConnectionString = cnx;
            return ta.GetPartesProcessoByCodTipo(Protocolo, TipoParte);
        }

        /// <summary>
        /// Same adapter and connection handling as the type-filtered variant, but returns every
        /// party of the case whatever its type.
        /// </summary>
        public static DataSetCRUDParte.PartesDoProcessoDataTable getPartesDoProcessoByProtocolo(string cnx, int Protocolo)
        {
            var ta = new DataSetCRUDParteTableAdapters.PartesDoProcessoTableAdapter();
            ta.Connection.ConnectionString = cnx;

            return ta.GetPartesProcessoByProtocolo(Protocolo);
        }
        /// <summary>
        /// Returns the Filiacao rows of one party through their adapter, on the connection given in
        /// cnx.
        /// </summary>
        public static DataSetCRUDParte.FiliacaoDataTable GetFiliacaoByCodParte(string cnx, int codParte)
        {
            var ta = new DataSetCRUDParteTableAdapters.FiliacaoTableAdapter();
            ta.Connection.ConnectionString = cnx;
            return ta.GetFiliacaoByCodParte(codParte);
        }
        /// <summary>
        /// Maps every ZonaTerritorial row to its Descricao, keyed by IDZonaTerritorial. An empty
        /// table gives an empty dictionary, and two rows with the same ID make ToDictionary throw
        /// ArgumentException.
        /// </summary>
        internal static Dictionary<int, string> GetZonaTerritorial()
        {
            // A new context per call. The connection string is replaced after construction, so the
            // query runs on ApoloApp.GetConnection() and not on the context's default connection.
            SQLMandadosDataContext data = new SQLMandadosDataContext();
            data.Connection.ConnectionString = ApoloApp.GetConnection();
            var list = data.ZonaTerritorials.Select(z => z);           
            return list.ToDictionary(x => x.IDZonaTerritorial, x => x.Descricao);
        }
        /// <summary>
        /// Returns the Parte row for one code through the adapter query GetParteByCodigo, on the
        /// connection given in cnx.
        /// </summary>
        public static DataSetCRUDParte.ParteDataTable getParteByCodigo(string cnx, int Cod_parte)
        {
            var ta = new DataSetCRUDParteTableAdapters.ParteTableAdapter();
            ta.Connection.ConnectionString = cnx;
            return ta.GetParteByCodigo(Cod_parte);
        }
        /// <summary>
        /// Returns the bairros of one city that have no zone mapping, optionally narrowed by a
        /// fragment of the name. The rows come from hand-written SQL loaded into the typed
        /// BairroDataTable.
        /// </summary>
        public static DataSetCRUDParte.BairroDataTable GetBairrosSemZona(int IdCidade, string FiltroNomeBairro)
        {

            // The left join leaves the zb columns null exactly when a bairro has no
            // ZonaTerritorialBairro row, and only MT cities qualify. Constant columns (-1 zone
            // IDs, 'Sem zona mapeada', distance 0) fill the rest of the table's shape. IdCidade is
            // formatted into the text, while the name fragment travels as @FiltroNomeBairro. An
            // empty fragment returns every unmapped bairro; 'Cen' returns only names containing
            // it.
            var strSqlString = string.Format(@"select b.IDBairro, B.IDCidade, -1 IDZona, b.BairroNome, b.Complemento, 'Sem zona mapeada' Descricao, 0 as DistanciaSede, -1 IDZonaTerritorial 
                                        from Bairro b
                                        join Cidade c on c.IdCidade = b.IDCidade
                                        left join ZonaTerritorialBairro zb on zb.IDBairro = b.IDBairro
                                        where 
                                        c.uf = 'MT' 
                                        AND c.IdCidade = {0}
                                        AND zb.IDZonaTerritorialBairro IS NULL
                                        AND (b.BairroNome LIKE '%' + @FiltroNomeBairro + '%' OR @FiltroNomeBairro = '')
                                        order by b.BairroNome

                                        ", IdCidade);
            // FillDataByTransactSQL runs the text on ApoloApp.GetConnection() with the single
            // parameter and loads the result into the typed table created here.
            DataSetCRUDParte.BairroDataTable dt = new DataSetCRUDParte.BairroDataTable();
            DataAccessHelper.FillDataByTransactSQL(dt, strSqlString, ApoloApp.GetConnection(), new SqlParameter("@FiltroNomeBairro", FiltroNomeBairro));
            return dt;
            
        }
        /// <summary>
        /// Returns the first Parte with the code from a fresh context, or null when none exists.
        /// The query runs only when FirstOrDefault is called.
        /// </summary>
        internal static Parte GetParte(int codParte)
        {
            SQLMandadosDataContext context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            var teste = context.Partes;
            return teste.Where(p => p.Cod_parte == codParte).FirstOrDefault();
        }
        /// <summary>
        /// Clears IDBairro on addresses linked to the parties of a case when the linked Bairro's
        /// name differs from the free-text Bairro on the address. For example, an address typed
        /// 'Centro' but linked to a bairro named 'Centro Norte' loses its IDBairro.
        /// </summary>
        public static void VerificaIDEnderecoParte(int protocolo)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                // The joins reach the address through Processo_Parte.Seq_endereco, so only
                // addresses currently linked to a party of this case are changed. protocolo is an
                // int, so only its digits enter the statement.
                string query = string.Format(@"Update edp set edp.IDBairro = null from Processo_Parte pp
                                                        inner join Enderecos_parte edp on edp.Seq_endereco = pp.Seq_endereco
                                                        inner join Bairro b on edp.IdBairro = b.IdBairro
                                                        where Protocolo = {0} and b.BairroNome <> edp.Bairro", protocolo);

                conn.Open();
                SqlCommand cmd = new SqlCommand(query);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                // Every failure ends here: the connection is closed if it is open, and the method
                // returns normally, so the caller receives no exception.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Inserts a new party together with its address, and both rows get the same new code. The
        /// address is inserted and submitted first so the database fills endereco.Seq_Endereco; the
        /// party row stores that key in Seq_endereco and is inserted afterwards.
        /// </summary>
        internal static int SalvarParte(Parte parte, Enderecos_Parte endereco)
        {
            SQLMandadosDataContext context = new SQLMandadosDataContext();
            context.Connection.ConnectionString = ApoloApp.GetConnection();
            // The new code is MAX(Cod_parte) + 1, read on a separate connection. A highest code of
            // 1500 gives 1501, and an empty table gives 1.
            int codigoParte = GetCodigoParte() + 1;
            parte.Cod_parte = codigoParte;
            endereco.Cod_Parte = codigoParte;
            context.Enderecos_Partes.InsertOnSubmit(endereco);
            // Enderecos_Partes.Context is this same context, so this submit sends only the address
            // insert and brings back its generated Seq_Endereco.
            context.Enderecos_Partes.Context.SubmitChanges();
            parte.Seq_endereco = endereco.Seq_Endereco;
            context.Partes.InsertOnSubmit(parte);
            context.Partes.Context.SubmitChanges();
            // The party insert was already sent by the previous call on the same context, so this
            // last submit finds nothing pending.
            context.SubmitChanges();

            return parte.Cod_parte;
        }

        /// <summary>
        /// Returns the zone mapping rows of one bairro through the adapter query GetPorBairro, on
        /// ApoloApp.GetConnection().
        /// </summary>
        public static DataSetPadroes.ZonaTerritorialBairroDataTable GetZonaTerritorialBairro(int IDBairro)
        {
            ZonaTerritorialBairroTableAdapter adpt = new ZonaTerritorialBairroTableAdapter();
            adpt.Connection.ConnectionString = ApoloApp.GetConnection();
            return adpt.GetPorBairro(IDBairro);
        }

        /// <summary>
        /// Bairros of a city matched by name through the adapter query GetBairroByNome, on
        /// ApoloApp.GetConnection().
        /// </summary>
        public static DataSetCRUDParte.BairroDataTable getBairroByNomeBairro(int IDCidade, string nomeBairro)
        {
            var ta = new DataSetCRUDParteTableAdapters.BairroTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            return ta.GetBairroByNome(IDCidade, nomeBairro);
        }

        /// <summary>
        /// Runs the same adapter query with the same arguments as getBairroByNomeBairro, so both
        /// return the same rows. It does not use the hand-written SQL of GetBairrosSemZona.
        /// </summary>
        public static DataSetCRUDParte.BairroDataTable getBairrosSemZona(int IDCidade, string nomeBairro)
        {
            var ta = new DataSetCRUDParteTableAdapters.BairroTableAdapter();
            ta.Connection.ConnectionString = ApoloApp.GetConnection();
            return ta.GetBairroByNome(IDCidade, nomeBairro);
        }

        /// <summary>
        /// Removes a bairro in two steps: first its zone mapping, then the bairro row. Each step
        /// looks its row up by idBairro and skips when none exists. The method returns 1 on every
        /// path that does not throw.
        /// </summary>
        public static int ExcluirBairro(int idBairro)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            ZonaTerritorialBairro zonaTerritorialBairro = dtx.ZonaTerritorialBairros.Where(x => x.IDBairro == idBairro).FirstOrDefault();
            if (zonaTerritorialBairro != null)
            {
                dtx.ZonaTerritorialBairros.DeleteOnSubmit(zonaTerritorialBairro);
                // The mapping delete is submitted on its own before the bairro is loaded. A bairro
                // that is only stamped with DataExclusao therefore also loses its zone.
                dtx.SubmitChanges();
            }

            TALNOBEX.Apolo.Core.Data.Bairro bairro = dtx.Bairros.Where(x => x.IDBairro == idBairro).FirstOrDefault();
            if (bairro != null)
            {
                //Bairros temporarios são deletados, bairros do sistema antigo não são deletados para não perder vinculo com outras tabelas
                if (idBairro < 0)
                {
                    // Negative IDs come from the downward generation in InsertOrUpdateBairro once
                    // it passes zero, so these rows are physically deleted.
                    dtx.Bairros.DeleteOnSubmit(bairro);
                }
                else
                {
                    // A non-negative ID is soft-deleted by stamping DataExclusao with the local
                    // time, and the Bairro row stays in the table.
                    bairro.DataExclusao = DateTime.Now;
                }
                dtx.SubmitChanges();
            }
            return 1;
        }
        /// <summary>
        /// Creates the bairro when idBairro is not found, otherwise updates it. In both cases its
        /// ZonaTerritorialBairro row follows Regiao: a positive Regiao creates or updates the
        /// mapping with the two diligence values, and zero or less removes an existing one on
        /// update. Returns the bairro's ID. Insert errors propagate, while update errors are only
        /// shown to the user.
        /// </summary>
        public static int InsertOrUpdateBairro(int idCidade, int idBairro, string nomeBairro, string Complemento, int Distancia, int Regiao, decimal? valorNormal, decimal? valorEspecial)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // SingleOrDefault throws if more than one row has the ID. No row sends control to the
            // insert branch.
            Bairro bairro = dtx.GetTable<Bairro>().Where(b => b.IDBairro == idBairro).SingleOrDefault();
            int returnIDBairro = 0;

            if (bairro == null)
            {
                // Takes the smallest existing IDBairro (ascending order, first row). The new ID is
                // placed just below it instead of coming from an identity column.
                var id = dtx.GetTable<Bairro>().OrderBy(b => b.IDBairro).Select(b => b.IDBairro).Take(1);
                int IdBairroNew = 0;

                // With an empty Bairro table, Any() is false and the new ID stays 0.
                if (id.Any())
                {
                    int codComarca = BizPadroes.GetParametros().Cod_comarca ?? 0;
                    // Examples with Cod_comarca 12: smallest -1200005 gives -1200006, and smallest
                    // 500 gives 499. Smallest 1 gives 0, which becomes -1 and then 12 * 100000 *
                    // -1 - 1 = -1200001. Smallest 0 gives -1 and also -1200001. So the comarca
                    // offset applies only when the decrement yields 0 or -1. A null Cod_comarca
                    // reads as 0 here and gives plain -1.
                    IdBairroNew = id.First() - 1;
                    IdBairroNew = IdBairroNew == 0 ? -1 : IdBairroNew;
                    if (IdBairroNew == -1)
                    {
                        IdBairroNew = (codComarca) * 100000 * -1 + IdBairroNew;
                    }
                }

                List<ZonaTerritorialBairro> list = new List<ZonaTerritorialBairro>();
                ZonaTerritorialBairro zonaTerritorialBairro = new ZonaTerritorialBairro();
                // The mapping is prepared only for a positive Regiao. Its CodComarca read throws
                // on a null comarca before anything is inserted.
                if (Regiao > 0)
                {
                    zonaTerritorialBairro.IDBairro = IdBairroNew;
                    zonaTerritorialBairro.IDZona = Regiao;
                    zonaTerritorialBairro.Cod_comarca = CodComarca;
                    zonaTerritorialBairro.ValorDiligenciaHorarioNormal = valorNormal;
                    zonaTerritorialBairro.ValorDiligenciaHorarioEspecial = valorEspecial;
                    list.Add(zonaTerritorialBairro);
                }

                Bairro bairroNew = new Bairro();
                bairroNew.IDBairro = IdBairroNew;
                bairroNew.IDCidade = idCidade;
                bairroNew.BairroNome = nomeBairro;
                bairroNew.Complemento = Complemento;
                // The bairro is submitted before the mapping because the mapping row carries its
                // IDBairro. Bairros.Context is this same dtx, so this submit holds only the bairro
                // insert.
                dtx.Bairros.InsertOnSubmit(bairroNew);
                dtx.Bairros.Context.SubmitChanges();
                returnIDBairro = bairroNew.IDBairro;

                // The same Regiao test decides whether the prepared mapping is inserted. With
                // Regiao zero or less, the new bairro has no mapping row.
                if (Regiao > 0)
                {
                    dtx.ZonaTerritorialBairros.InsertOnSubmit(zonaTerritorialBairro);
                    dtx.ZonaTerritorialBairros.Context.SubmitChanges();
                }
            }
            else
            {
                try
                {
                    // returnIDBairro is set before anything is submitted, so the existing ID is
                    // returned even when a later step fails and is reported through the alert.
                    returnIDBairro = bairro.IDBairro;
                    bairro.BairroNome = nomeBairro;
                    bairro.IDCidade = idCidade;
                    bairro.Complemento = Complemento;

                    // SingleOrDefault throws when the bairro has several mapping rows. That
                    // exception is caught below and shown as an alert, and the field changes are
                    // then not saved.
                    ZonaTerritorialBairro z = dtx.GetTable<ZonaTerritorialBairro>().Where(zt => zt.IDBairro == idBairro).SingleOrDefault();

                    if (Regiao > 0)
                    {
                        // An existing mapping is changed in place and saved by the final
                        // SubmitChanges. A missing one is inserted and submitted at once.
                        if (z != null)
                        {
                            z.IDZona = Regiao;
                            z.Cod_comarca = CodComarca;
                            z.ValorDiligenciaHorarioNormal = valorNormal;
                            z.ValorDiligenciaHorarioEspecial = valorEspecial;
                        }
                        else
                        {
                            List<ZonaTerritorialBairro> list = new List<ZonaTerritorialBairro>();
                            ZonaTerritorialBairro zonaTerritorialBairro = new ZonaTerritorialBairro();
                            zonaTerritorialBairro.IDBairro = idBairro;
                            zonaTerritorialBairro.IDZona = Regiao;
                            zonaTerritorialBairro.Cod_comarca = CodComarca;
                            zonaTerritorialBairro.ValorDiligenciaHorarioNormal = valorNormal;
                            zonaTerritorialBairro.ValorDiligenciaHorarioEspecial = valorEspecial;
                            list.Add(zonaTerritorialBairro);

                            dtx.ZonaTerritorialBairros.InsertOnSubmit(zonaTerritorialBairro);
                            // This submit also sends the bairro's pending field changes, because
                            // the same dtx tracks them.
                            dtx.ZonaTerritorialBairros.Context.SubmitChanges();
                        }

                    }
                    else
                    {
                        // With Regiao zero or negative, any existing mapping is marked for
                        // deletion. The SubmitChanges that follows removes it together with the
                        // field changes.
                        if (z != null)
                        {
                            dtx.ZonaTerritorialBairros.DeleteOnSubmit(z);
                        }
                    }

                    dtx.SubmitChanges();

                }
                catch (Exception err)
                {
                    // Errors on the update path are shown through WindowHelper.Alert instead of
                    // being thrown. Errors on the insert path propagate to the caller.
                    WindowHelper.Alert(err.Message, "Atenção");
                }

            }
            return returnIDBairro;
        }

        /// <summary>
        /// Searches this database's criminal-record data by party name. The derived table tb lists
        /// each case of Cod_tipo_feito 1 in which a party of group 2 appears, excluding
        /// IDMotivoBaixa 4, and the outer joins add the details of an open prison record. nomeParte
        /// goes straight into LIKE, so callers supply their own wildcards. Null is sent as an empty
        /// string, which matches only empty names.
        /// </summary>
        public static List<GetAntecedentesCriminaisResult> GetProcessosAntecedentesComarca(string nomeParte)
        {
            // MotivoBaixa takes the first WHEN that matches. For example, a null IDMotivoBaixa
            // with no Data_Baixa and a set Data_encerramento skips the first branch and lands on
            // 'Processo encerrado', while IDMotivoBaixa 2 gives 'Indiciado não denunciado'.
            // Chave_prisoes picks one prison record without Data_soltura_fuga. CodigoMandado picks
            // one mandate in situation 0 or 1 whose validity ends after today.
            var strSqlString = @"Select tb.*, Data_prisao, Motivo_prisao, Prisao from 
		                        (Select pr.Comarca, pa.Cod_comarca, p.Protocolo, IsNull(p.Data_protocolo, p.Data_distribuicao) as Data_protocolo,
			                           p.NumeroUnico, cc.desc_classe, p.Descricao_processo, ac.desc_assunto, tpa.Tipo_parte,
			                           pa.Cod_parte, Nome_parte, NomePai, NomeMae, Cpf_cgc, Apelido, Rg_ie, Filiacao, pa.Data_nascimento, 
			                           p.Data_encerramento, IsNull(pp.data_baixa, p.Data_encerramento) as data_baixa, pp.Obs_certidao,
			                           (case when IsNull(IDMotivoBaixa,0) = 0 and pp.Data_Baixa is null and p.data_encerramento is null then 'Parte Ativa'
					                         when IsNull(IDMotivoBaixa,0) = 0 and pp.Data_Baixa is not null then 'Parte Baixada'
					                         when IDMotivoBaixa = 1 then 'Exclusão da Relação Processual'
					                         when IDMotivoBaixa = 2 then 'Indiciado não denunciado'
					                         when IDMotivoBaixa = 3 then 'Réu Desmembrado'
					                         when IDMotivoBaixa = 9 then 'Excluído por outros motivos' 
 					                         when pp.data_baixa is null and p.data_encerramento is not null then 'Processo encerrado' end) as MotivoBaixa,
			                           (Select top 1 Chave_prisoes from Registro_de_prisoes rp with (nolock) where rp.Protocolo = pp.Protocolo and rp.Seq_parte = pp.Seq_parte and rp.Data_soltura_fuga is null) as Chave_prisoes,
			                           (Select top 1 Numero_mandado from Mandados m with (nolock) where m.Cod_parte = pp.Cod_parte and 
			                                 m.SituacaoMandado in (0,1) and m.Protocolo = p.Protocolo and m.Data_validade > Cast(GetDate() as Date)) as CodigoMandado,
			                           l.Lotacao
                                from Parte pa with (nolock)
		                        inner join Processo_Parte pp with (nolock) on pa.Cod_parte = pp.Cod_parte
		                        inner join Processo p with (nolock) on p.Protocolo = pp.Protocolo
		                        inner join Tipo_de_Processo tp with (nolock) on p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito
		                        inner join Classes_CNJ cc with (nolock) on cc.seq_classe = tp.Seq_Classe_CNJ
		                        inner join parametros pr with (nolock) on pr.Cod_comarca = p.Cod_comarca
		                        inner join Lotacao l with (nolock) on p.Cod_lotacao = l.Cod_lotacao
		                        inner join Tipo_de_Parte tpa with (nolock) on tpa.Cod_tipo_parte = pp.Cod_tipo_parte
		                        left  join Assuntos_CNJ_Processo ap with (nolock) on ap.Cod_Comarca = p.Cod_comarca and ap.Protocolo = p.Protocolo and ap.Assunto_principal = 1
		                        left join Assuntos_CNJ ac with (nolock) on ac.seq_assunto = ap.Seq_assunto
		                        where p.Cod_tipo_feito = 1 and (pa.Nome_Parte like @nomeParte) and cod_grupo_tipo_parte = 2 and IsNull(IDMotivoBaixa,0) <> 4) as tb
		                        left join Registro_de_prisoes rp on rp.Chave_prisoes = tb.Chave_prisoes
		                        left join Presidios pre on pre.Cod_prisao = rp.Cod_presidio
		                        left join Motivo_prisao mpre on rp.Cod_motivo = mpre.Cod_motivo_prisao";

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            List<GetAntecedentesCriminaisResult> processos = new List<GetAntecedentesCriminaisResult>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = conn;
                cmd.CommandText = strSqlString;
                cmd.Parameters.AddWithValue("@nomeParte", (object)nomeParte ?? string.Empty);
                // Allows up to 600 seconds for this query instead of the default 30.
                cmd.CommandTimeout = 600;

                conn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        GetAntecedentesCriminaisResult proc = new GetAntecedentesCriminaisResult();
                        proc.Comarca = dr["Comarca"] as string;
                        // `as int?` yields null for DBNull, so absent integers read as 0. It also
                        // yields null for a value boxed as another numeric type, which would read
                        // as 0 as well.
                        proc.Cod_comarca = (dr["Cod_comarca"] as int?) ?? 0;
                        proc.Protocolo = (dr["Protocolo"] as int?) ?? 0;
                        proc.Data_protocolo = dr["Data_protocolo"] as DateTime?;
                        proc.NumeroUnico = dr["NumeroUnico"] as string;
                        proc.desc_classe = dr["desc_classe"] as string;
                        proc.Descricao_processo = dr["Descricao_processo"] as string;
                        proc.desc_assunto = dr["desc_assunto"] as string;
                        proc.Tipo_parte = dr["Tipo_parte"] as string;
                        proc.Cod_parte = (dr["Cod_parte"] as int?) ?? 0;
                        proc.Nome_parte = dr["Nome_parte"] as string;
                        proc.NomePai = dr["NomePai"] as string;
                        proc.NomeMae = dr["NomeMae"] as string;
                        proc.Cpf_cgc = dr["Cpf_cgc"] as string;
                        proc.Apelido = dr["Apelido"] as string;
                        proc.Rg_ie = dr["Rg_ie"] as string;
                        proc.Filiacao = dr["Filiacao"] as string;
                        proc.Data_nascimento = dr["Data_nascimento"] as DateTime?;
                        proc.Data_encerramento = dr["Data_encerramento"] as DateTime?;
                        // The SQL alias is data_baixa. The reader's name lookup falls back to a
                        // case-insensitive match, so "Data_baixa" still finds the column.
                        proc.data_baixa = dr["Data_baixa"] as DateTime?;
                        proc.Obs_certidao = dr["Obs_certidao"] as string;
                        proc.MotivoBaixa = dr["MotivoBaixa"] as string;
                        proc.Chave_prisoes = (dr["Chave_prisoes"] as int?) ?? 0;
                        proc.CodigoMandado = (dr["CodigoMandado"] as int?) ?? 0;
                        proc.Lotacao = dr["Lotacao"] as string;
                        // These three come from the outer-joined prison tables and are null when
                        // there is no matching prison record.
                        proc.Data_prisao = dr["Data_prisao"] as DateTime?;
                        proc.Motivo_prisao = dr["Motivo_prisao"] as string;
                        proc.Prisao = dr["Prisao"] as string;
                        processos.Add(proc);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                // The connection is closed if open and then disposed, whether the read succeeded
                // or failed. The reader was already disposed by its using block.
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }

            return processos;
        }

        /// <summary>
        /// Returns the same result type, but produced by the context method
        /// GetAntecedentesCriminais on ApoloApp.GetConectionOrfeu(), with a 600-second timeout and
        /// null as the third argument. ToList reads every row before the method returns.
        /// </summary>
        public static List<GetAntecedentesCriminaisResult> GetProcessosAntecedentesOrfeu(string nome, int tipoConsulta)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConectionOrfeu();
            dtx.CommandTimeout = 600;
            var lista = dtx.GetAntecedentesCriminais(nome, tipoConsulta, null);
            return lista.ToList();
        }

        /// <summary>
        /// Returns the Bairro table of a new context. Nothing is queried until the caller
        /// enumerates it, and changes made through it are sent by that context's SubmitChanges.
        /// </summary>
        public static Table<Bairro> GetBairroTable()
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.GetTable<Bairro>();
        }

        /// <summary>
        /// Compares the whole CidadeNome for equality, so several cities with the same name all
        /// come back.
        /// </summary>
        public static List<Cidade> GetCidadeByNome(string CidadeNome)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.GetTable<Cidade>().Where(c => c.CidadeNome == CidadeNome).ToList();
        }
        public static Dictionary<int, string> GetCidadeComarca(int codComarca)
        {
            // Lists the cities linked to a comarca through CidadeComarca. codComarca is an int
            // appended to the text.
            var strSqlString = "Select c.IdCidade, CidadeNome from Cidade c Inner join CidadeComarca cc on c.IdCidade = cc.IDCidade where cc.CodigoComarca = " + codComarca.ToString();

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> lista = new Dictionary<int, string>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = conn;
                cmd.CommandText = strSqlString;

                conn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {

                    int value = 0;
                    string display = "";
                    while (dr.Read())
                    {
                        // The column is read as "IDCidade" while the SQL names it IdCidade, and
                        // the reader's case-insensitive fallback resolves it. Dictionary.Add
                        // throws if the same city is linked twice to the comarca, and the catch
                        // rethrows that.
                        value = (dr["IDCidade"] as int?) ?? 0;
                        display = dr["CidadeNome"] as string;
                        lista.Add(value, display);
                    }

                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {

                if (conn != null)
                {

                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }
            return lista;
        }

        /// <summary>
        /// Builds the choices for a region selector: key 0 holds the prompt 'Selecione a Região',
        /// followed by the active Tipo_de_oficial rows in name order.
        /// </summary>
        public static Dictionary<int, string> GetRegiaoOficialJustica()
        {
            // The condition cod_tipo_oficial > 0 keeps database rows off key 0, which the prompt
            // occupies, so Add cannot collide on it.
            string strSql = "SELECT tpo.Cod_tipo_oficial, tpo.tipo_oficial, tpo.Ativo FROM Tipo_de_oficial tpo where ativo = 1 and cod_tipo_oficial > 0 ORDER BY tpo.tipo_oficial";

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> lista = new Dictionary<int, string>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = conn;
                cmd.CommandText = strSql;

                conn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {

                    int value = 0;
                    string display = "Selecione a Região";

                    // The prompt is added before reading, so an empty result still returns a
                    // dictionary with one entry.
                    lista.Add(value, display);
                    while (dr.Read())
                    {
                        value = (dr["Cod_tipo_oficial"] as int?) ?? 0;
                        display = dr["Tipo_oficial"] as string;
                        lista.Add(value, display);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {

                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }
            return lista;
        }

        public static Dictionary<int, string> GetVariasPartesByCodigo(List<int> codParte)
        {
            // Builds an IN list from the codes, so [3, 17] gives "in (3,17)". An empty list
            // produces "in ()", which SQL Server rejects, and the resulting SqlException is
            // rethrown. Repeated codes are harmless because each Parte row is returned once.
            var strSqlString = "SELECT Cod_parte, Nome_parte from Parte where Cod_parte in (" + string.Join(",", codParte.Select(x => x.ToString()).ToArray()) + ")";

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            Dictionary<int, string> lista = new Dictionary<int, string>();

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = conn;
                cmd.CommandText = strSqlString;

                conn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {

                    int value = 0;
                    string display = "";
                    while (dr.Read())
                    {
                        value = (dr["Cod_parte"] as int?) ?? 0;
                        display = dr["Nome_parte"] as string;
                        lista.Add(value, display);
                    }

                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {

                if (conn != null)
                {

                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }
            return lista;
        }

        /// <summary>
        /// Returns the Parte table of a new context. InsertOrUpdateParte inserts through it, so
        /// that insert runs on this separate context and not on the one that did the lookup.
        /// </summary>
        public static Table<Parte> GetParteTable()
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.GetTable<Parte>();
        }

        /// <summary>
        /// Same as GetParteTable but for Enderecos_Parte. Each call creates a new context.
        /// </summary>
        public static Table<Enderecos_Parte> GetEnderecoParteTable()
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.GetTable<Enderecos_Parte>();
        }

        /// <summary>
        /// Returns MAX(Cod_parte), or 0 when Parte is empty because MAX then yields NULL. Callers
        /// add 1 to get the next code.
        /// </summary>
        public static int GetCodigoParte()
        {
            var strSqlString = "Select Max(Cod_parte) as Codigo from Parte";

            SqlConnection conn = new SqlConnection();
            SqlCommand cmd = new SqlCommand();
            int codigo = 0;

            try
            {
                conn.ConnectionString = ApoloApp.GetConnection();
                cmd.Connection = conn;
                cmd.CommandText = strSqlString;

                conn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // An aggregate without GROUP BY always returns exactly one row, so a single
                    // Read is enough.
                    dr.Read();
                    codigo = (dr["Codigo"] as int?) ?? 0;

                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (conn != null)
                {

                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    conn.Dispose();
                }
            }
            return codigo;
        }

        /// <summary>
        /// Inserts the party when no row has parte.Cod_parte, assigning a new code; otherwise
        /// copies the editable fields onto the stored row. Returns the party code, or 0 when the
        /// insert fails. Errors in both branches are shown through WindowHelper.Alert rather than
        /// thrown.
        /// </summary>
        public static int InsertOrUpdateParte(Parte parte, IEnumerable<Enderecos_Parte> endereco)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // A caller passing 0 or any unused code takes the insert path.
            Parte param = dtx.GetTable<Parte>().Where(pa => pa.Cod_parte == parte.Cod_parte).SingleOrDefault();
            int codigo = 0;

            if (param == null)
            {
                try
                {

                    Table<Parte> tabela = GetParteTable();

                    // The incoming Cod_parte is replaced with MAX + 1 before the insert, for
                    // example 1501 when the highest code is 1500.
                    int codigoParte = GetCodigoParte() + 1;
                    parte.Cod_parte = codigoParte;

                    tabela.InsertOnSubmit(parte);


                    tabela.Context.SubmitChanges();

                    // codigo is set only after a successful submit, so a failed insert returns 0.
                    codigo = parte.Cod_parte;

                }
                catch (Exception err)
                {
                    WindowHelper.Alert(err.Message, "Atenção");
                }

            }
            else
            {
                try
                {
                    // Each column copied here is replaced, even with null. Columns not listed keep
                    // their stored values.
                    param.Nome_parte = parte.Nome_parte;
                    param.Telefone1 = parte.Telefone1;
                    param.Telefone2 = parte.Telefone2;
                    param.Contato = parte.Contato;
                    param.Cpf_cgc = parte.Cpf_cgc;
                    param.Filiacao = parte.Filiacao;
                    param.Emitir_etiqueta = parte.Emitir_etiqueta;
                    param.Rg_ie = parte.Rg_ie;
                    param.Orgao_expedidor = parte.Orgao_expedidor;
                    param.Uf_expedidor = parte.Uf_expedidor;
                    param.Cod_instrucao = parte.Cod_instrucao;
                    param.Cod_cor = parte.Cod_cor;
                    param.Data_Nascimento = parte.Data_Nascimento;
                    param.Profissao = parte.Profissao;
                    param.Cod_nacionalidade = parte.Cod_nacionalidade;
                    param.Cod_estado_civil = parte.Cod_estado_civil;
                    param.Nome_do_conjuge = parte.Nome_do_conjuge;
                    param.Fisica_Juridica = parte.Fisica_Juridica;
                    param.Apelido = parte.Apelido;
                    param.Naturalidade = parte.Naturalidade;
                    param.Uf_Naturalidade = parte.Uf_Naturalidade;
                    param.Sexo = parte.Sexo;
                    param.Observacoes = parte.Observacoes;
                    param.Referencias_outros_nomes = parte.Referencias_outros_nomes;
                    param.Outros_dados_pessoais = parte.Outros_dados_pessoais;
                    param.E_Mail = parte.E_Mail;
                    param.Reu_Primario = parte.Reu_Primario;
                    param.doenca_terminal = parte.doenca_terminal;
                    param.complemento = parte.complemento;
                    param.Alerta = parte.Alerta;
                    param.Autoriza_push = parte.Autoriza_push;
                    param.NomePai = parte.NomePai;
                    param.NomeMae = parte.NomeMae;
                    param.Seq_endereco = parte.Seq_endereco;
                    // codigo is assigned before SubmitChanges, so a failed update shows an alert
                    // but still returns the existing code.
                    codigo = param.Cod_parte;
                    dtx.SubmitChanges();

                }
                catch (Exception err)
                {
                    WindowHelper.Alert(err.Message, "Atenção");
                }

            }
            return codigo;

        }

        /// <summary>
        /// Returns the Socios_Parte rows recorded for a party, loaded eagerly with ToList.
        /// </summary>
        public static List<Socios_Parte> GetSociosParte(int codParte)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.Socios_Partes.Where(socio => socio.Cod_Parte == codParte).ToList();
        }

        /// <summary>
        /// Points every Processo_Parte and Testemunhas_da_parte row of this party in this case at
        /// seqEndereco. Resetting dataContext first gives a fresh shared context, so entities
        /// cached by earlier calls are not reused.
        /// </summary>
        public static void AtualizaIDEnderecoParte(int codParte, int seqEndereco, int Protocolo)
        {
            dataContext = null;
            var parte2Collection = DataContext.Processo_Partes.Where(proc => proc.Cod_parte == codParte && proc.Protocolo == Protocolo).ToList();

            foreach (var item in parte2Collection)
            {
                item.Seq_endereco = seqEndereco;
            }

            var testCollection = DataContext.Testemunhas_da_partes.Where(test => test.Cod_parte == codParte && test.Protocolo == Protocolo).ToList();

            foreach (var item in testCollection)
            {
                item.Seq_endereco = seqEndereco;
            }
            // All three submits use the same context. The first sends both sets of changes, and
            // the others find nothing pending.
            DataContext.Processo_Partes.Context.SubmitChanges();
            DataContext.Testemunhas_da_partes.Context.SubmitChanges();
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Sets Parte.Seq_endereco on a fresh shared context. The party must exist: with no match,
        /// FirstOrDefault returns null and the assignment throws NullReferenceException.
        /// </summary>
        public static void AtualizaIDEnderecoParte(int codParte, int seqEndereco)
        {
            dataContext = null;
            var parteCollection = DataContext.Partes.Where(parte => parte.Cod_parte == codParte).ToList();
            if (parteCollection != null)
            {
                var parte = parteCollection.FirstOrDefault();
                parte.Seq_endereco = seqEndereco;
                DataContext.Partes.Context.SubmitChanges();
            }
        }
        /// <summary>
        /// Returns the addresses of one owner code with a given Tipo. The SQL in this class writes
        /// Tipo 4 for parties, 2 for lawyers and 3 for other entities, and all of them store the
        /// owner code in Cod_Parte.
        /// </summary>
        public static List<Enderecos_Parte> GetEndereco(int codParte, int tipo)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.Enderecos_Partes.Where(endereco => endereco.Cod_Parte == codParte && endereco.Tipo == tipo).ToList();
        }

        /// <summary>
        /// Lawyer counterpart of AtualizaIDEnderecoParte. It uses the same fresh shared context and
        /// also needs the row to exist.
        /// </summary>
        internal static void AtualizaIDEnderecoAdvogado(int codAdvogado, int seqEndereco)
        {
            dataContext = null;
            var parteCollection = DataContext.Advogados.Where(advogado => advogado.Cod_advogado == codAdvogado).ToList();
            if (parteCollection != null)
            {
                var parte = parteCollection.FirstOrDefault();
                parte.Seq_endereco = seqEndereco;
                DataContext.Advogados.Context.SubmitChanges();
            }
        }

        /// <summary>
        /// Entity counterpart, writing Outras_Entidades.Seq_endereco under the same fresh-context
        /// reset and the same need for an existing row.
        /// </summary>
        internal static void AtualizaIDEnderecoEntidade(int codEntidade, int seqEndereco)
        {
            dataContext = null;
            var parteCollection = DataContext.Outras_Entidades.Where(entidade => entidade.Cod_Entidade == codEntidade).ToList();
            if (parteCollection != null)
            {
                var entidade = parteCollection.FirstOrDefault();
                entidade.Seq_endereco = seqEndereco;
                DataContext.Outras_Entidades.Context.SubmitChanges();
            }
        }

        /// <summary>
        /// Saves an address on the shared DataContext without resetting it. It therefore works on
        /// the context left by the last AtualizaIDEndereco call, or a new one if none exists.
        /// Seq_Endereco 0 means a new row; any other value updates the stored row with that key.
        /// </summary>
        public static int GravaEndereco(Enderecos_Parte endereco)
        {
            Table<Enderecos_Parte> tabela = DataContext.Enderecos_Partes;

            if (endereco.Seq_Endereco == 0)
            {
                endereco.Data_inclusao = DateTime.Now;
                tabela.InsertOnSubmit(endereco);
                // After the submit, the generated key is written back into endereco, so the return
                // value is the new Seq_Endereco.
                tabela.Context.SubmitChanges();
            }
            else
            {
                // If no row has this key, param is null and the first assignment throws
                // NullReferenceException. A row already tracked by the shared context is returned
                // from that context's cache.
                Enderecos_Parte param = DataContext.Enderecos_Partes.Where(e => e.Seq_Endereco == endereco.Seq_Endereco).FirstOrDefault();

                param.Cep = endereco.Cep;
                param.Uf = endereco.Uf;
                param.Cidade = endereco.Cidade;
                param.Bairro = endereco.Bairro;
                param.Endereco = endereco.Endereco;
                param.Complemento = endereco.Complemento;
                param.IDBairro = endereco.IDBairro;
                param.Cod_Parte = endereco.Cod_Parte;
                param.Tipo = endereco.Tipo;
                DataContext.Enderecos_Partes.Context.SubmitChanges();
            }

            // On update, this returns the caller's Seq_Endereco unchanged.
            return endereco.Seq_Endereco;
        }

        public static void InsertOrUpdateEndereco(Parte Parte, List<Enderecos_Parte> endereco, int seqEndereco)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            Enderecos_Parte param = dtx.GetTable<Enderecos_Parte>().Where(ep => ep.Seq_Endereco == seqEndereco).SingleOrDefault();

            if (param == null)
            {
                try
                {
                    Table<Enderecos_Parte> tabela = GetEnderecoParteTable();
                    dtx.SubmitChanges();
                }
                catch (Exception err)
                {
                    WindowHelper.Alert(err.Message, "Atenção");
                }

            }
            else
            {
                try
                {



                    // Only the first address of the list is used. An empty list gives null, and
                    // the resulting NullReferenceException is shown as an alert.
                    Enderecos_Parte entity = endereco.FirstOrDefault();

                    param.IDBairro = entity.IDBairro;
                    param.Cep = entity.Cep;
                    param.Uf = entity.Uf;
                    param.Cidade = entity.Cidade;
                    param.Bairro = entity.Bairro;
                    param.Endereco = entity.Endereco;
                    param.Complemento = entity.Complemento;
                    param.Cod_Parte = entity.Cod_Parte;
                    // Tipo is forced to 4, the party address type, whatever the list entry holds.
                    param.Tipo = 4;

                    dtx.SubmitChanges();
                }
                catch (Exception err)
                {
                    WindowHelper.Alert(err.Message, "Atenção");
                }

            }
        }

        /// <summary>
        /// Runs the linking scripts for a case in order: parties, witnesses, then lawyers. Each
        /// script catches its own database errors. This catch therefore sees only failures raised
        /// before their try blocks, such as from ApoloApp.GetConnection() or the SqlConnection
        /// constructor, and such a failure skips the remaining scripts.
        /// </summary>
        public static void VinculaEnderecoProcesso(int Protocolo)
        {
            try
            {
                VinculaEnderecoProcesso2(Protocolo);
                VinculaEnderecoTestemunha(Protocolo);
                VinculaEnderecoAdvogadoProcesso(Protocolo);
            }
            catch (Exception err)
            {
                WindowHelper.Alert(err.Message, "Atenção");
            }
        }

        /// <summary>
        /// For the witnesses of a case, makes sure each witness party has a Tipo 4 address built
        /// from the Parte address columns, and links it to the party and to the case's witness
        /// rows.
        /// </summary>
        public static void VinculaEnderecoTestemunha(int Protocolo)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                // The script first resets to 0 any witness Seq_endereco that matches no address of
                // that party. A cursor then walks the case's witnesses whose party lacks a valid
                // own address or whose row holds 0, skipping a row with the same Cod_parte as the
                // previous one. For each party it reuses a Tipo 4 address equal in Endereco,
                // Bairro, Cep and Uf, or inserts one ('Endereço não informado' when Endereco is
                // null). It then sets IDBairro, Parte.Seq_endereco and the case's zero witness
                // rows.
                string query = string.Format(@"set nocount on
                                                      set arithabort on  
                                                      declare @protocolo int
                                                        declare @id int
                                                        declare @cod_parte int
                                                        declare @Endereco varchar(80)
                                                        declare @Bairro varchar(50)
                                                        declare @Cidade varchar(40)
                                                        declare @Uf varchar(2)
                                                        declare @Cep float
                                                        declare @tipo int
                                                        declare @complemento varchar(300)
                                                        declare @dataInclusao datetime
                                                        declare @count int
                                                        declare @cod_parte_ant int
                                                        set @cod_parte_ant = 0
                                                        declare @IdBairro int

                                                        set @Protocolo = {0}

		                                                Update pp set seq_endereco = 0 from
		                                                    Testemunhas_da_parte pp
		                                                      left join Enderecos_Parte ep on ep.Cod_Parte = pp.Cod_parte and ep.Seq_Endereco = pp.Seq_endereco
  		                                                      where pp.Protocolo = @protocolo and ep.Seq_Endereco is null

                                                        declare c_parte cursor FAST_FORWARD for
	                                                        Select 4 as tipo, pa.Cod_parte, pa.Endereco, pa.Bairro, pa.Cidade, pa.Cep, pa.Uf, pa.complemento, pa.Ultima_atualizacao from
			                                                        Testemunhas_da_parte pp inner join dbo.Parte pa on pa.Cod_parte = pp.Cod_parte
      		                                                        left join Enderecos_Parte ed on ed.Seq_Endereco = pa.Seq_endereco and ed.Cod_Parte = pa.Cod_parte
			                                                        where (ed.Cod_Parte is null or IsNull(pp.Seq_Endereco,0) = 0) and pa.Cod_parte > 0 and pp.Protocolo = @Protocolo
                                                        open c_parte
	                                                        fetch next from c_parte into @tipo, @cod_parte, @Endereco, @Bairro, @Cidade, @Cep, @Uf, @Complemento, @dataInclusao
	                                                        while @@fetch_status = 0
	                                                        begin
		                                                        if @cod_parte <> @cod_parte_ant
		                                                        begin
			                                                        set @id = 0

			                                                        select @id = Seq_endereco from Enderecos_Parte where Tipo = @tipo and Cod_Parte = @cod_parte and Endereco = @Endereco and Bairro = @Bairro and Cep = @Cep and UF = @Uf 

			                                                        if IsNull(@id,0) = 0
			                                                        begin
				                                                        insert into Enderecos_Parte (Tipo, Cod_parte, Endereco, Bairro, Cidade, Cep, Uf, Complemento, Data_inclusao)
   				                                                        values (@Tipo, @cod_parte, IsNull(@Endereco, 'Endereço não informado'), @Bairro, @Cidade, @Cep, @Uf, @complemento, @dataInclusao)
  				                                                        SET @id = SCOPE_IDENTITY();
   			                                                        end
  		 
 		 		                                                        Select top 1 @IdBairro=b.IDBairro from Bairro b
					                                                        inner join Cidade c on c.IdCidade = b.IDCidade
  							                                                        where BairroNome = @Bairro and CidadeNome = @Cidade

			                                                        Update Enderecos_parte set IDBairro = @IdBairro where Seq_Endereco = @id

			                                                        Update Parte set Seq_endereco = @id where Cod_parte = @cod_parte  
			                                                        Update Testemunhas_da_parte set Seq_endereco = @id where Cod_parte = @cod_parte and IsNull(Seq_endereco,0) = 0 and Protocolo = @Protocolo
			                                                        set @IdBairro = null
		                                                        end

		                                                        set @cod_parte_ant = @cod_parte
		                                                        fetch next from c_parte into @tipo, @cod_parte, @Endereco, @Bairro, @Cidade, @Cep, @Uf, @Complemento, @dataInclusao
	                                                        end
                                                        Close c_parte
                                                        deallocate c_parte", Protocolo);
                conn.Open();
                SqlCommand cmd = new SqlCommand(query);
                cmd.Connection = conn;

                // @id and @IdBairro are cleared for each party because a SELECT that assigns from
                // no rows leaves a variable unchanged. Without the reset, a party with no matching
                // bairro would receive the previous party's IDBairro. Equality on a NULL Bairro or
                // Cep never matches under the default ANSI_NULLS setting, so such parties get a
                // new address row.
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                // Failures are absorbed here: the connection is closed if open and the method
                // returns normally.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Same linking for the parties of a case, on Processo_Parte. Unlike the witness script,
        /// its last UPDATE filters only by Cod_parte. Rows of that party in other cases that hold a
        /// zero Seq_endereco are therefore filled with the same address too.
        /// </summary>
        public static void VinculaEnderecoProcesso2(int Protocolo)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                // Follows the same steps as the witness script: reset dangling links to 0, walk
                // the case's parties that lack a valid address, reuse or insert a Tipo 4 row,
                // resolve IDBairro by bairro and city name, then point Parte and Processo_Parte at
                // it. Cod_parte values of 0 or below never enter the cursor.
                string query = string.Format(@"set nocount on
                                                      set arithabort on
                                                        declare @protocolo int
		                                                declare @id int
		                                                declare @cod_parte int
		                                                declare @Endereco varchar(80)
		                                                declare @Bairro varchar(50)
		                                                declare @Cidade varchar(40)
		                                                declare @Uf varchar(2)
		                                                declare @Cep float
		                                                declare @tipo int
		                                                declare @complemento varchar(300)
		                                                declare @dataInclusao datetime
		                                                declare @count int
		                                                declare @cod_parte_ant int
		                                                set @cod_parte_ant = 0
		                                                declare @IdBairro int

		                                                set @Protocolo = {0}

		                                                Update pp set seq_endereco=0 from
		                                                    Processo_Parte pp
		                                                      left join Enderecos_Parte ep on ep.Cod_Parte = pp.Cod_parte and ep.Seq_Endereco = pp.Seq_endereco
  		                                                      where pp.Protocolo = @protocolo and ep.Seq_Endereco is null


		                                                declare c_parte cursor FAST_FORWARD for
			                                               Select 4 as tipo, pa.Cod_parte, pa.Endereco, pa.Bairro, pa.Cidade, pa.Cep, pa.Uf, pa.complemento, pa.Ultima_atualizacao from
				                                                    processo_parte pp inner join dbo.Parte pa on pa.Cod_parte = pp.Cod_parte
      			                                                    left join Enderecos_Parte ed on ed.Seq_Endereco = pa.Seq_endereco and ed.Cod_Parte = pa.Cod_parte
				                                                        where (ed.Cod_Parte is null or IsNull(pp.Seq_Endereco,0) = 0) and pa.Cod_parte > 0 and pp.Protocolo = @protocolo
		                                                open c_parte
			                                                fetch next from c_parte into @tipo, @cod_parte, @Endereco, @Bairro, @Cidade, @Cep, @Uf, @Complemento, @dataInclusao
			                                                while @@fetch_status = 0
			                                                begin
				                                                if @cod_parte <> @cod_parte_ant
				                                                begin
				                                                    set @id = 0

				                                                    select @id = Seq_endereco from Enderecos_Parte where Tipo = @tipo and Cod_Parte = @cod_parte and Endereco = @Endereco and Bairro = @Bairro and Cep = @Cep and UF = @Uf 

				                                                    if IsNull(@id,0) = 0
				                                                    begin
					                                                    insert into Enderecos_Parte (Tipo, Cod_parte, Endereco, Bairro, Cidade, Cep, Uf, Complemento, Data_inclusao)
   							                                                    values (@Tipo, @cod_parte, IsNull(@Endereco, 'Endereço não informado'), @Bairro, @Cidade, @Cep, @Uf, @complemento, @dataInclusao)
  					                                                    SET @id = SCOPE_IDENTITY();
   				                                                    end
  		 
 		 			                                                        Select top 1 @IdBairro=b.IDBairro from Bairro b
						                                                        inner join Cidade c on c.IdCidade = b.IDCidade
  								                                                        where BairroNome = @Bairro and CidadeNome = @Cidade

					                                                        Update Enderecos_parte set IDBairro = @IdBairro where Seq_Endereco = @id

				                                                        Update Parte set Seq_endereco = @id where Cod_parte = @cod_parte  
				                                                        Update Processo_Parte set Seq_endereco = @id where Cod_parte = @cod_parte and IsNull(Seq_endereco,0) = 0
				                                                        set @IdBairro = null
				                                                        end

				                                                        set @cod_parte_ant = @cod_parte
				                                                        fetch next from c_parte into @tipo, @cod_parte, @Endereco, @Bairro, @Cidade, @Cep, @Uf, @Complemento, @dataInclusao
			                                                end
		                                                Close c_parte
		                                                deallocate c_parte", Protocolo);
                conn.Open();
                SqlCommand cmd = new SqlCommand(query);
                cmd.Connection = conn;

                // The whole batch, cursor included, runs as one command. SET NOCOUNT ON suppresses
                // the row-count message of each statement inside the loop.
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Creates a Tipo 4 address for one party from its Parte address columns when it has no
        /// Tipo 4 address or its Seq_endereco is null or 0. This path always inserts a new row
        /// without looking for an equal one. It links Parte, plus only those Processo_Parte rows
        /// whose Seq_endereco is null; rows holding 0 are left untouched.
        /// </summary>
        public static void VinculaEnderecoParte2(int codParte)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                // The guard is checked once per call. After a successful run the Tipo 4 row exists
                // and Seq_endereco is set, so calling again changes nothing.
                string query2 = string.Format(@"set nocount on
                                                      set arithabort on
                                                        declare @id int
                                                        declare @cod_parte int
                                                        declare @Endereco varchar(80)
                                                        declare @Bairro varchar(50)
                                                        declare @Cidade varchar(40)
                                                        declare @Uf varchar(2)
                                                        declare @Cep float
                                                        declare @tipo int
                                                        declare @complemento varchar(300)
                                                        declare @dataInclusao datetime
                                                        declare @CodParte int
                                                        declare @IdBairro int

                                                        set @CodParte={0}
    
                                                        if (Select count(*) from Enderecos_Parte where Cod_Parte=@CodParte and Tipo=4)=0 or (select count(*) from parte where IsNull(Seq_endereco,0)=0 and Cod_parte=@codParte)>0
                                                        begin 

		                                                        Select @tipo = 4, @cod_parte = pa.Cod_parte, @Endereco = pa.Endereco, @Bairro = pa.Bairro, 
			                                                        @Cidade = pa.Cidade, @Cep = pa.Cep, @Uf = pa.Uf, @Complemento = pa.complemento, @dataInclusao = pa.Ultima_atualizacao 
			                                                        from dbo.Parte pa
      		                                                        left join Enderecos_Parte ed on ed.Seq_Endereco = pa.Seq_endereco and ed.Cod_Parte = pa.Cod_parte
			                                                        where pa.Cod_parte = @CodParte
			  
			                                                        insert into Enderecos_Parte (Tipo, Cod_parte, Endereco, Bairro, Cidade, Cep, Uf, Complemento, Data_inclusao)
   					                                                        values (@Tipo, @cod_parte,  IsNull(@Endereco, 'Endereço não informado'), @Bairro, @Cidade, @Cep, @Uf, @complemento, @dataInclusao)
   	    
			                                                        SET @id = SCOPE_IDENTITY();

			                                                        Select top 1 @IdBairro=b.IDBairro from Bairro b
			                                                          inner join Cidade c on c.IdCidade = b.IDCidade
  				                                                             where BairroNome = @Bairro and CidadeNome = @Cidade

			                                                        Update Enderecos_parte set IDBairro = @IdBairro where Seq_Endereco = @id
			                                                        Update Parte set Seq_endereco = @id where Cod_parte = @cod_parte  
			                                                        Update Processo_Parte set Seq_endereco = @id where Cod_parte = @cod_parte and Seq_endereco is null

                                                        end", codParte);
                conn.Open();
                SqlCommand cmd = new SqlCommand(query2);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// For each active lawyer of the case (DataFimAtuacao null) whose Advogado row has no
        /// Seq_endereco, inserts a Tipo 2 address copied from the Advogado columns, stamped with
        /// GetDate(), and links it to the lawyer.
        /// </summary>
        public static void VinculaEnderecoAdvogadoProcesso(int protocolo)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                // The table variable works as a queue. Each pass marks one row with UPDATE TOP
                // (1), inserts and links that lawyer's address, then deletes the marked row. When
                // the update touches no row, @@ROWCOUNT is 0 and BREAK leaves the otherwise
                // endless WHILE 2 > 1 loop. With three lawyers queued, three passes run and the
                // fourth update ends the loop.
                string query2 = string.Format(@"set nocount on
                                        set arithabort on
                                        declare @id int
                                        declare @protocolo int
                                        set @protocolo = {0}

                                        declare @tabela table (Cod_advogado int, processado tinyint)
                                        insert into @tabela 
	                                        select adp.Cod_advogado, 0 as processado from Advogado_da_Parte adp 
	                                        inner join Advogado ad on adp.Cod_advogado = ad.Cod_advogado
	                                            where Protocolo = @protocolo and DataFimAtuacao is null and IsNull(ad.Seq_endereco,0)=0
	
	                                        while 2 > 1
	                                        begin
		       
		                                        update top (1) @tabela set processado = 1

		                                        if @@ROWCOUNT = 0
		                                        begin
			                                        break
		                                        end

		                                        insert into Enderecos_Parte (Tipo, Cod_parte, Endereco, Bairro, Cidade, Cep, Uf, Complemento, Data_inclusao)
			                                        Select 2 as Tipo, ad.Cod_advogado, IsNull(Endereco, 'Endereço não informado'), Bairro, Cidade, Cep, Uf, Complemento, GetDate() dataInclusao from Advogado ad
				                                        inner join @tabela tb on tb.Cod_advogado = ad.Cod_advogado
					                                        where processado = 1

		                                        SET @id = SCOPE_IDENTITY();

		                                        print @id

		                                        Update ad set ad.Seq_endereco = @id from Advogado ad 
			                                        inner join @tabela t on t.Cod_advogado = ad.Cod_advogado 
				                                        where t.processado = 1

		                                        Update ed set ed.IdBairro = b.IdBairro from Enderecos_parte ed
		                                        inner join Bairro b on b.BairroNome = ed.Bairro
		                                        inner join Cidade c on c.CidadeNome = ed.Cidade and c.IdCidade = b.IDCidade
		                                        where ed.Seq_Endereco = @id

		                                        delete from @tabela where processado = 1

	                                        end", protocolo);
                conn.Open();
                SqlCommand cmd = new SqlCommand(query2);
                cmd.Connection = conn;
                // IdBairro is set by an UPDATE joined on bairro and city names instead of the TOP
                // 1 lookup the party scripts use. An address with no matching bairro keeps the
                // null IdBairro it was inserted with.
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Links one lawyer to a Tipo 2 address when the lawyer has none of that type or its
        /// Seq_endereco is null. An existing Tipo 2 row is reused; with several, the variables end
        /// up holding values from one of them. Otherwise a row is inserted from the Advogado
        /// columns. IDBairro is then resolved from the bairro and city names, and
        /// Advogado.Seq_endereco is set.
        /// </summary>
        public static void VinculaEnderecoAdvogado2(int codAdvogado)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                // The reuse branch reads only @id, @Bairro and @Cidade, which are all the IDBairro
                // lookup and the final updates need. Enderecos_Parte.Cod_Parte holds the lawyer
                // code for these Tipo 2 rows.
                string query2 = string.Format(@"set nocount on
                                        set arithabort on
                                        declare @id int
                                        declare @Endereco varchar(80)
                                        declare @Bairro varchar(50)
                                        declare @Cidade varchar(40)
                                        declare @Uf varchar(2)
                                        declare @Cep float
                                        declare @tipo int
                                        declare @complemento varchar(300)
                                        declare @dataInclusao datetime
                                        declare @CodAdvogado int
                                        declare @IdBairro int

                                        set @CodAdvogado={0}

                                        if (Select count(*) from Enderecos_Parte where Cod_Parte=@CodAdvogado and Tipo = 2)=0
                                            or (select count(*) from Advogado where cod_advogado = @CodAdvogado and seq_endereco is null)>0  
                                        begin 
										    if (Select count(*) from Enderecos_Parte where Cod_Parte=@CodAdvogado and Tipo = 2)> 0
											begin
											   select @id = seq_endereco, @Bairro = Bairro, @Cidade = Cidade from Enderecos_Parte where Cod_Parte=@CodAdvogado and Tipo = 2
											   
											end else begin
												Select @tipo = 2, @CodAdvogado = pa.Cod_advogado, @Endereco = pa.Endereco, @Bairro = pa.Bairro, 
													@Cidade = pa.Cidade, @Cep = pa.Cep, @Uf = pa.Uf, @Complemento = pa.complemento, @dataInclusao = pa.Ultima_atualizacao 
													from dbo.Advogado pa
													left join Enderecos_Parte ed on ed.Seq_Endereco = pa.Seq_endereco and ed.Cod_Parte = pa.Cod_advogado
													where pa.Cod_advogado = @CodAdvogado

													insert into Enderecos_Parte (Tipo, Cod_parte, Endereco, Bairro, Cidade, Cep, Uf, Complemento, Data_inclusao)
														values (@Tipo, @CodAdvogado, IsNull(@Endereco, 'Endereço não informado'), @Bairro, @Cidade, @Cep, @Uf, @complemento, @dataInclusao)

													SET @id = SCOPE_IDENTITY();
                                             end

											Select top 1 @IdBairro=b.IDBairro from Bairro b
												inner join Cidade c on c.IdCidade = b.IDCidade
													where BairroNome = @Bairro and CidadeNome = @Cidade

											 Update Enderecos_parte set IDBairro = @IdBairro where Seq_Endereco = @id
											 Update Advogado set Seq_endereco = @id where Cod_advogado = @CodAdvogado

                                        end", codAdvogado);
                conn.Open();
                SqlCommand cmd = new SqlCommand(query2);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Entity version of the linking. It runs only when the entity has no Tipo 3 address at
        /// all, inserting one from the Outras_Entidades columns and linking it. An entity that
        /// already has a Tipo 3 row but a null Seq_endereco is left as it is.
        /// </summary>
        public static void VinculaEnderecoEntidade2(int codEntidade)
        {
            SqlConnection conn = new SqlConnection(ApoloApp.GetConnection());
            try
            {
                string query2 = string.Format(@"set nocount on
                                                      set arithabort on
                                                        declare @id int
                                                        declare @cod_parte int
                                                        declare @Endereco varchar(80)
                                                        declare @Bairro varchar(50)
                                                        declare @Cidade varchar(40)
                                                        declare @Uf varchar(2)
                                                        declare @Cep float
                                                        declare @tipo int
                                                        declare @complemento varchar(300)
                                                        declare @dataInclusao datetime
                                                        declare @CodParte int
                                                        declare @IdBairro int

                                                        set @CodParte={0}
    
                                                        if (Select count(*) from Enderecos_Parte where Cod_Parte=@CodParte and Tipo = 3)=0
                                                        begin 

		                                                        Select @tipo = 3, @cod_parte = pa.Cod_Entidade, @Endereco = pa.Endereco, @Bairro = pa.Bairro, 
			                                                        @Cidade = pa.Cidade, @Cep = pa.Cep, @Uf = pa.Uf, @Complemento = pa.complemento, @dataInclusao = pa.Ultima_atualizacao 
			                                                        from dbo.Outras_Entidades pa
      		                                                        left join Enderecos_Parte ed on ed.Seq_Endereco = pa.Seq_endereco and ed.Cod_Parte = pa.Cod_Entidade
			                                                        where pa.Cod_Entidade = @CodParte
			  
			                                                        insert into Enderecos_Parte (Tipo, Cod_parte, Endereco, Bairro, Cidade, Cep, Uf, Complemento, Data_inclusao)
   					                                                        values (@Tipo, @cod_parte, IsNull(@Endereco, 'Endereço não informado'), @Bairro, @Cidade, @Cep, @Uf, @complemento, @dataInclusao)
   	    
			                                                        SET @id = SCOPE_IDENTITY();

			                                                        Select top 1 @IdBairro=b.IDBairro from Bairro b
			                                                            inner join Cidade c on c.IdCidade = b.IDCidade
  				                                                                where BairroNome = @Bairro and CidadeNome = @Cidade

			                                                        Update Enderecos_parte set IDBairro = @IdBairro where Seq_Endereco = @id
			                                                        Update Outras_Entidades set Seq_endereco = @id where Cod_Entidade = @cod_parte  
                                                        end", codEntidade);
                conn.Open();
                SqlCommand cmd = new SqlCommand(query2);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception err)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Projects the listed parties into ParteExpedicao with IDTipoParte 400 and CodGrupoParte
        /// 0. Zona follows the chain address, Bairro1, ZonaTerritorialBairro, ZonaTerritorial
        /// inside the SQL projection. LINQ to SQL translates that chain into outer joins, so a
        /// party with no address or an unmapped bairro gets a null Zona rather than an exception.
        /// </summary>
        public static List<ParteExpedicao> GetParte(List<int> lista)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // lista.Contains becomes an IN list with one SQL parameter per code, so SQL Server's
            // limit of 2100 parameters per command caps the list size.
            var list = dtx.Partes.Where(pa => lista.Contains(pa.Cod_parte)).Select(x => new ParteExpedicao
            {
                NomeParte = x.Nome_parte,
                CodParte = x.Cod_parte,
                SeqEndereco = x.Seq_endereco ?? 0,
                CodGrupoParte = 0,
                IDTipoParte = 400,
                Zona = x.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao
            }).ToList();


            return list;
        }

        /// <summary>
        /// Parties with their documents and own address fields, for the party search (BuscaParte).
        /// </summary>
        public static List<ParteExpedicao> GetParteByCodParte(List<int> codParte)
        {
            // Delegates to GetParteBusca with a Contains filter, so the results come back ordered
            // by name.
            return GetParteBusca(pa => codParte.Contains(pa.Cod_parte));
        }

        public static List<ParteExpedicao> GetParteByCodigo(int codParte)
        {
            // Looks up a single code through the same projection. An unknown code gives an empty
            // list.
            return GetParteBusca(pa => pa.Cod_parte == codParte);
        }

        /// <summary>
        /// Parties whose name starts with the text, in name order.
        /// </summary>
        public static List<ParteExpedicao> GetParteByNome(string nome)
        {
            // StartsWith is translated to a LIKE prefix match. An empty string matches every party
            // with a non-null name.
            return GetParteBusca(pa => pa.Nome_parte.StartsWith(nome));
        }

        /// <summary>
        /// Shared projection for the party searches. It copies document fields and the address
        /// columns stored on Parte itself, not those of the linked Enderecos_Parte row, and tags
        /// each row with IDTipoParte 400 and CodGrupoParte 0. Cep is numeric on Parte; a null Cep
        /// stays null, and any other value is converted to text inside the query.
        /// </summary>
        private static List<ParteExpedicao> GetParteBusca(System.Linq.Expressions.Expression<Func<Parte, bool>> filtro)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            return dtx.Partes.Where(filtro).OrderBy(x => x.Nome_parte).Select(x => new ParteExpedicao
            {
                CodParte = x.Cod_parte,
                NomeParte = x.Nome_parte,
                CpfCgc = x.Cpf_cgc,
                Rg_ie = x.Rg_ie,
                Apelido = x.Apelido,
                Filiacao = x.Filiacao,
                SeqEndereco = x.Seq_endereco ?? 0,
                Endereco = x.Endereco,
                Bairro = x.Bairro,
                Cidade = x.Cidade,
                Uf = x.Uf,
                Cep = x.Cep.HasValue ? x.Cep.Value.ToString() : null,
                Complemento = x.complemento,
                CodGrupoParte = 0,
                IDTipoParte = 400
            }).ToList();
        }

        /// <summary>
        /// Lawyers of the case among the given codes; CodGrupoParte 1001 (active pole) or 1002, as
        /// BuscaParte expects.
        /// </summary>
        public static List<ParteExpedicao> GetAdvogadoParte(int protocolo, List<int> codAdvogado)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // A null Cod_advogado is compared as 0. Lawyers of parties in group 1 get 1001 and all
            // others 1002, in both CodGrupoParte and IDTipoParte. After loading, GroupBy keeps the
            // first row per lawyer code. A lawyer acting for parties of both groups therefore
            // appears once, tagged by whichever row the database returned first.
            return dtx.Advogado_da_Partes.Where(ap => ap.Protocolo == protocolo && codAdvogado.Contains(ap.Cod_advogado ?? 0))
                .Select(ap => new ParteExpedicao
                {
                    CodParte = ap.Advogado.Cod_advogado,
                    NomeParte = ap.Advogado.Nome_advogado,
                    CpfCgc = ap.Advogado.CPF,
                    SeqEndereco = ap.Advogado.Seq_endereco ?? 0,
                    Endereco = ap.Advogado.Endereco,
                    Bairro = ap.Advogado.Bairro,
                    Cidade = ap.Advogado.Cidade,
                    Uf = ap.Advogado.Uf,
                    CodGrupoParte = ap.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte == 1 ? 1001 : 1002,
                    IDTipoParte = ap.Processo_Parte.Tipo_de_Parte.Cod_grupo_tipo_parte == 1 ? 1001 : 1002
                }).ToList()
                .GroupBy(x => x.CodParte).Select(x => x.First()).ToList();
        }

        /// <summary>
        /// Active lawyers of one party of the case (ParteDocumentoHelper).
        /// </summary>
        public static List<ParteExpedicao> GetAdvogadoParte(int protocolo, int codParte)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // Loads the Advogado entities linked to this party in this case and passes them to
            // ExpedicaoHelper.GetAdvogadoExpedicao, which builds the returned list. A lawyer
            // linked more than once appears once per link in that input.
            return TALNOBEX.Apolo.Modulos.Expedicao.Helper.ExpedicaoHelper.GetAdvogadoExpedicao(dtx.Advogado_da_Partes
                .Where(ap => ap.Protocolo == protocolo && ap.Processo_Parte.Cod_parte == codParte).Select(ap => ap.Advogado).ToList());
        }

        /// <summary>
        /// Active lawyers whose name starts with the text (BuscaAdvogado).
        /// </summary>
        public static List<ParteExpedicao> GetAdvogadoByNome(string nome)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // Returns lawyers whose name starts with the text, in name order, tagged IDTipoParte
            // 1000. CodGrupoParte is left at its default.
            return dtx.Advogados.Where(ad => ad.Nome_advogado.StartsWith(nome)).OrderBy(ad => ad.Nome_advogado)
                .Select(ad => new ParteExpedicao
                {
                    CodParte = ad.Cod_advogado,
                    NomeParte = ad.Nome_advogado,
                    CpfCgc = ad.CPF,
                    SeqEndereco = ad.Seq_endereco ?? 0,
                    Endereco = ad.Endereco,
                    Bairro = ad.Bairro,
                    Cidade = ad.Cidade,
                    Uf = ad.Uf,
                    IDTipoParte = 1000
                }).ToList();
        }

        /// <summary>
        /// Addresses linked to the party in the case (the address of its Processo_Parte).
        /// </summary>
        public static List<Enderecos_Parte> GetEnderecoParte(int codParte, int protocolo)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // Returns one entry per Processo_Parte row of the party in the case that has a linked
            // address. A party appearing twice in the case with the same address therefore returns
            // it twice.
            return dtx.Processo_Partes.Where(pp => pp.Protocolo == protocolo && pp.Cod_parte == codParte && pp.Enderecos_Parte != null)
                .Select(pp => pp.Enderecos_Parte).ToList();
        }


        public static List<ParteExpedicao> GetEntidade(List<int> lista)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // Entity projection: IDTipoParte 300, CodGrupoParte taken from Cod_Tipo_Entidade (1
            // when null), and Zona resolved through the address chain as in GetParte.
            List<ParteExpedicao> list = dtx.Outras_Entidades.Where(oe => lista.Contains(oe.Cod_Entidade)).Select(x => new ParteExpedicao
            {
                NomeParte = x.Nome_Entidade,
                CodParte = x.Cod_Entidade,
                SeqEndereco = x.Seq_endereco ?? 0,
                CodGrupoParte = x.Cod_Tipo_Entidade ?? 1,
                Zona = x.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                IDTipoParte = 300
            }).ToList();


            return list;
        }

        public static List<Enderecos_Parte> GetEnderecoParte(List<int> list, byte tipo)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            // Returns the addresses of several owner codes with one Tipo. See GetEndereco for the
            // Tipo values this class writes.
            return dtx.Enderecos_Partes.Where(endereco => list.Contains(endereco.Cod_Parte) && endereco.Tipo == tipo).ToList();
        }

        public static List<Registro_de_prisoes> GetPrisaoParte(List<int> codParte)
        {
            SQLMandadosDataContext dtx = new SQLMandadosDataContext();
            dtx.Connection.ConnectionString = ApoloApp.GetConnection();
            var prisoes = dtx.Registro_de_prisoes;
            var partes = dtx.Processo_Partes;

            // Pairs prison records with party-case rows on (Seq_parte, Protocolo). The two
            // anonymous keys have the same property names and types, which the join needs in order
            // to compare them.
            var join = prisoes.Join(partes, prisao => new { prisao.Seq_parte, prisao.Protocolo }, parte => new { parte.Seq_parte, parte.Protocolo }, (prisao, parte) => new { prisao, parte });

            // Keeps the records whose case row belongs to one of the given codes, comparing a null
            // Cod_parte as 0, and returns only the prison side.
            return join.Where(item => codParte.Contains(item.parte.Cod_parte ?? 0)).Select(item => item.prisao).ToList();
        }

        #endregion

        /// <summary>
        /// Row shape matching the columns selected by GetBairrosSemZona, plus the two diligence
        /// values. Those two have internal setters, so only code in this assembly can fill them.
        /// </summary>
        public class DataTableBairro
        {
            public int IDBairro { get; set; }
            public int IDCidade { get; set; }
            public string BairroNome { get; set; }
            public string Complemento { get; set; }
            public int DistanciaSede { get; set; }
            public int IDZona { get; set; }
            public int IDZonaTerritorial { get; set; }
            public string Descricao { get; set; }
            public decimal? ValorDiligenciaHorarioEspecial { get; internal set; }
            public decimal? ValorDiligenciaHorarioNormal { get; internal set; }
        }

        /// <summary>
        /// Flat party-with-address row. Cep is a double, matching the float Cep used in the address
        /// scripts, and Seq_endereco is nullable like Parte.Seq_endereco.
        /// </summary>
        public class ListaPartes
        {
            public int Cod_parte { get; set; }
            public string Nome_parte { get; set; }
            public string Cpf_cgc { get; set; }
            public string Apelido { get; set; }
            public string Rg_ie { get; set; }
            public string Endereco { get; set; }
            public string Bairro { get; set; }
            public string Cidade { get; set; }
            public string Uf { get; set; }
            public string Filiacao { get; set; }
            public double Cep { get; set; }
            public int? Seq_endereco { get; set; }
            public string Complemento { get; set; }
            public int CodTipoEntidade { get; set; }
        }

        /// <summary>
        /// Personal data and own address of a party. As in ListaPartes, Cep is a double and
        /// Seq_endereco is nullable.
        /// </summary>
        public class DadosPessoaisParte
        {
            public int Cod_parte { get; set; }
            public string Nome_parte { get; set; }
            public string Apelido { get; set; }
            public string Cpf_cgc { get; set; }
            public string Rg_ie { get; set; }
            public string Rg_expedidor { get; set; }
            public string Rg_uf { get; set; }
            public string Profissao { get; set; }
            public DateTime? Nascimento { get; set; }
            public string Filiacao { get; set; }
            public string Endereco { get; set; }
            public string Bairro { get; set; }
            public string Cidade { get; set; }
            public string Uf { get; set; }
            public double Cep { get; set; }
            public int? Seq_endereco { get; set; }
            public string Complemento { get; set; }
        }

        /// <summary>
        /// Row for the criminal-record lists, combining case, party, prison and write-off fields
        /// like those returned by GetProcessosAntecedentesComarca.
        /// </summary>
        public class ProcessoParteAC
        {
            public int Codigo { get; set; }
            public string NumeroUnico { get; set; }
            public string Comarca { get; set; }
            public int IDComarca { get; set; }
            public string TipoParte { get; set; }
            public string Classe { get; set; }
            public string Assunto { get; set; }
            public DateTime? Encerramento { get; set; }
            /// <summary>
            /// ReuPreso is a bool here, while ParteAC declares a string member of the same name.
            /// </summary>
            public bool ReuPreso { get; set; }
            public int CodComarca { get; set; }
            public int CodParte { get; set; }
            public string Parte { get; set; }
            public string Filiacao { get; set; }
            public DateTime? Distribuicao { get; set; }
            public DateTime? Nascimento { get; set; }
            public string Descricao { get; set; }
            public DateTime? Data_prisao { get; set; }
            public string MotivoPrisao { get; set; }
            public string NomePresidio { get; set; }
            public DateTime? Data_baixa { get; set; }
            public string MotivoBaixa { get; set; }
            public string ObsCertidao { get; set; }
            public string Lotacao { get; set; }
        }

        /// <summary>
        /// Party summary for the criminal-record lists, holding both the combined Filiacao and the
        /// separate parents' names.
        /// </summary>
        public class ParteAC
        {
            public int CodComarca { get; set; }
            public int CodParte { get; set; }
            public string Nome { get; set; }
            public string CPF { get; set; }
            public string Apelido { get; set; }
            public string RG { get; set; }
            public string Filiacao { get; set; }
            public string NomePai { get; set; }
            public string NomeMae { get; set; }
            public string FiliacaoFull
            {
                get
                {
                    // When Filiacao is null or empty, the value is built from the parents' names.
                    // Father "X" and mother "Y" give "X e Y", and no father gives "Y". A father
                    // with a null mother gives "X e ", since concatenating null adds nothing, and
                    // both missing give an empty string.
                    if (string.IsNullOrEmpty(Filiacao))
                    {
                        string filiacao = NomePai;
                        if (!string.IsNullOrEmpty(NomePai))
                        {
                            filiacao += " e ";
                        }
                        filiacao += NomeMae;
                        return filiacao;
                    }
                    // A stored Filiacao takes precedence, even when the parents' names are also
                    // set.
                    return Filiacao;
                }
            }
            public string MandadoAberto { get; set; }
            public string ReuPreso { get; set; }
        }

    }
}
