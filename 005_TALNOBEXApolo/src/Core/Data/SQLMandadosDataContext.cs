#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The database name given here is the default that DataContext uses when the connection does
	/// not name a database, and it is the name CreateDatabase would create.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Apolo_sql_028")]
	public class SQLMandadosDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static and shared by every instance built through the first three constructors.
		/// AttributeMappingSource builds the mapping model for this context type once and then
		/// serves it from its cache, so a new source per instance would repeat the reflection over
		/// every entity attribute on each construction.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string from the application settings when each instance is built.
		/// Changing that setting points new contexts at another database without touching this
		/// class.
		/// </summary>
		public SQLMandadosDataContext() : 
				base(global::TALNOBEX.Apolo.Properties.Settings.Default.Apolo_sql_028ConnectionString5, mappingSource)
		{
		}

		/// <summary>
		/// DataContext accepts a full connection string, a server name or a database file path in
		/// this argument. The shared static mapping source is still used.
		/// </summary>
		public SQLMandadosDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// When the context is given a connection, the caller owns it. An already open connection
		/// is left open after each command, while a closed one is opened and closed by the context
		/// around each operation.
		/// </summary>
		public SQLMandadosDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The parameter named mappingSource hides the static field, so the caller's source (for
		/// example an XmlMappingSource) goes to the base constructor instead of the shared
		/// attribute source. A fresh source on each call gives up the shared model cache.
		/// </summary>
		public SQLMandadosDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Combines a caller-owned connection with a caller-supplied mapping. The static field is
		/// not consulted at all on this path.
		/// </summary>
		public SQLMandadosDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Every table property calls GetTable on each access, but DataContext keeps one
		/// Table&lt;T&gt; per entity type. Repeated reads of the same property on one instance
		/// therefore return the same object, which holds that type's pending inserts and deletes.
		/// </summary>
		public System.Data.Linq.Table<Formularios> Formularios
		{
			get
			{
				return this.GetTable<Formularios>();
			}
		}

		public System.Data.Linq.Table<Campos_dos_formularios> Campos_dos_formularios
		{
			get
			{
				return this.GetTable<Campos_dos_formularios>();
			}
		}

		public System.Data.Linq.Table<Processo> Processos
		{
			get
			{
				// No SQL runs here. The returned table is a query root, and a Where or Select
				// composed over it becomes one SELECT only when the query is enumerated, counted
				// or materialised.
				return this.GetTable<Processo>();
			}
		}

		public System.Data.Linq.Table<Andamento> Andamentos
		{
			get
			{
				return this.GetTable<Andamento>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_andamento> Tipo_de_andamentos
		{
			get
			{
				return this.GetTable<Tipo_de_andamento>();
			}
		}

		public System.Data.Linq.Table<Agenda> Agendas
		{
			get
			{
				return this.GetTable<Agenda>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_audiencia> Tipo_de_audiencias
		{
			get
			{
				return this.GetTable<Tipo_de_audiencia>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_Parte> Tipo_de_Partes
		{
			get
			{
				return this.GetTable<Tipo_de_Parte>();
			}
		}

		public System.Data.Linq.Table<Registro_de_prisoes> Registro_de_prisoes
		{
			get
			{
				return this.GetTable<Registro_de_prisoes>();
			}
		}

		public System.Data.Linq.Table<Outros_fatores_oj> Outros_fatores_ojs
		{
			get
			{
				return this.GetTable<Outros_fatores_oj>();
			}
		}

		public System.Data.Linq.Table<DocumentosExpedidos> DocumentosExpedidos
		{
			get
			{
				return this.GetTable<DocumentosExpedidos>();
			}
		}

		public System.Data.Linq.Table<Outras_Entidades> Outras_Entidades
		{
			get
			{
				return this.GetTable<Outras_Entidades>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_Processo> Tipo_de_Processos
		{
			get
			{
				return this.GetTable<Tipo_de_Processo>();
			}
		}

		public System.Data.Linq.Table<Classes_CNJ> Classes_CNJs
		{
			get
			{
				return this.GetTable<Classes_CNJ>();
			}
		}

		public System.Data.Linq.Table<TipoPrisaoTable> TipoPrisaoTables
		{
			get
			{
				return this.GetTable<TipoPrisaoTable>();
			}
		}

		public System.Data.Linq.Table<Juiz> Juizs
		{
			get
			{
				return this.GetTable<Juiz>();
			}
		}

		/// <summary>
		/// An entity read by another context instance can be brought into this one with Attach on
		/// the matching table. Attaching an object that this instance already tracks throws.
		/// </summary>
		public System.Data.Linq.Table<Substituicao_juiz> Substituicao_juizs
		{
			get
			{
				return this.GetTable<Substituicao_juiz>();
			}
		}

		public System.Data.Linq.Table<Assuntos_CNJ_Processo> Assuntos_CNJ_Processos
		{
			get
			{
				return this.GetTable<Assuntos_CNJ_Processo>();
			}
		}

		public System.Data.Linq.Table<SituacaoMandado> SituacaoMandados
		{
			get
			{
				return this.GetTable<SituacaoMandado>();
			}
		}

		public System.Data.Linq.Table<ReciboEnvioBnmp> ReciboEnvioBnmps
		{
			get
			{
				return this.GetTable<ReciboEnvioBnmp>();
			}
		}

		public System.Data.Linq.Table<Sequencias_dos_livros> Sequencias_dos_livros
		{
			get
			{
				return this.GetTable<Sequencias_dos_livros>();
			}
		}

		public System.Data.Linq.Table<Grupos_de_Tipo_de_Parte> Grupos_de_Tipo_de_Partes
		{
			get
			{
				return this.GetTable<Grupos_de_Tipo_de_Parte>();
			}
		}

		public System.Data.Linq.Table<Alertas_Processo> Alertas_Processos
		{
			get
			{
				return this.GetTable<Alertas_Processo>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_protocolo> Tipo_de_protocolos
		{
			get
			{
				return this.GetTable<Tipo_de_protocolo>();
			}
		}

		public System.Data.Linq.Table<Testemunhas_da_parte> Testemunhas_da_partes
		{
			get
			{
				return this.GetTable<Testemunhas_da_parte>();
			}
		}

		public System.Data.Linq.Table<Grupos_de_Processo> Grupos_de_Processos
		{
			get
			{
				return this.GetTable<Grupos_de_Processo>();
			}
		}

		public System.Data.Linq.Table<Escaninhos> Escaninhos
		{
			get
			{
				return this.GetTable<Escaninhos>();
			}
		}

		public System.Data.Linq.Table<HistoricoTrocaEscaninho> HistoricoTrocaEscaninhos
		{
			get
			{
				return this.GetTable<HistoricoTrocaEscaninho>();
			}
		}

		public System.Data.Linq.Table<Demandado> Demandados
		{
			get
			{
				return this.GetTable<Demandado>();
			}
		}

		public System.Data.Linq.Table<Pais> Pais
		{
			get
			{
				return this.GetTable<Pais>();
			}
		}

		public System.Data.Linq.Table<Estado_Civil> Estado_Civils
		{
			get
			{
				return this.GetTable<Estado_Civil>();
			}
		}

		public System.Data.Linq.Table<Textos_Padroes> Textos_Padroes
		{
			get
			{
				return this.GetTable<Textos_Padroes>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoConteudoDocumento> ExpedicaoConteudoDocumentos
		{
			get
			{
				return this.GetTable<ExpedicaoConteudoDocumento>();
			}
		}

		/// <summary>
		/// Within one instance, two queries that return a row with the same primary key give back
		/// the same object from the identity cache. Values changed in the database after the first
		/// load are not picked up unless the object is refreshed.
		/// </summary>
		public System.Data.Linq.Table<Usuario> Usuarios
		{
			get
			{
				return this.GetTable<Usuario>();
			}
		}

		public System.Data.Linq.Table<Log_geral> Log_gerals
		{
			get
			{
				return this.GetTable<Log_geral>();
			}
		}

		public System.Data.Linq.Table<Cidade> Cidades
		{
			get
			{
				return this.GetTable<Cidade>();
			}
		}

		public System.Data.Linq.Table<CidadeComarca> CidadeComarcas
		{
			get
			{
				return this.GetTable<CidadeComarca>();
			}
		}

		public System.Data.Linq.Table<Correicao> Correicaos
		{
			get
			{
				return this.GetTable<Correicao>();
			}
		}

		public System.Data.Linq.Table<CorreicaoxUsuario> CorreicaoxUsuarios
		{
			get
			{
				return this.GetTable<CorreicaoxUsuario>();
			}
		}

		/// <summary>
		/// Queries over several of these tables can be joined into one SQL statement only when
		/// every table comes from the same instance. Mixing a table from another context in one
		/// query throws NotSupportedException.
		/// </summary>
		public System.Data.Linq.Table<Processo_Parte> Processo_Partes
		{
			get
			{
				return this.GetTable<Processo_Parte>();
			}
		}

		public System.Data.Linq.Table<Parte> Partes
		{
			get
			{
				return this.GetTable<Parte>();
			}
		}

		public System.Data.Linq.Table<ZonaTerritorial> ZonaTerritorials
		{
			get
			{
				return this.GetTable<ZonaTerritorial>();
			}
		}

		public System.Data.Linq.Table<Enderecos_Parte> Enderecos_Partes
		{
			get
			{
				return this.GetTable<Enderecos_Parte>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoDocumentoParte> ExpedicaoDocumentoPartes
		{
			get
			{
				return this.GetTable<ExpedicaoDocumentoParte>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoDocumentoItem> ExpedicaoDocumentoItems
		{
			get
			{
				return this.GetTable<ExpedicaoDocumentoItem>();
			}
		}

		public System.Data.Linq.Table<ZonaTerritorialBairro> ZonaTerritorialBairros
		{
			get
			{
				return this.GetTable<ZonaTerritorialBairro>();
			}
		}

		/// <summary>
		/// InsertOnSubmit on this table only queues the object. SubmitChanges then sends all queued
		/// inserts, updates and deletes for every table together, inside a transaction it opens
		/// when none is active.
		/// </summary>
		public System.Data.Linq.Table<Mandado> Mandados
		{
			get
			{
				return this.GetTable<Mandado>();
			}
		}

		public System.Data.Linq.Table<Etiqueta> Etiquetas
		{
			get
			{
				return this.GetTable<Etiqueta>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoDocumentoCorreio> ExpedicaoDocumentoCorreios
		{
			get
			{
				return this.GetTable<ExpedicaoDocumentoCorreio>();
			}
		}

		public System.Data.Linq.Table<PalavraChaveDispositivo> PalavraChaveDispositivos
		{
			get
			{
				return this.GetTable<PalavraChaveDispositivo>();
			}
		}

		public System.Data.Linq.Table<Bairro> Bairros
		{
			get
			{
				return this.GetTable<Bairro>();
			}
		}

		public System.Data.Linq.Table<Advogado> Advogados
		{
			get
			{
				return this.GetTable<Advogado>();
			}
		}

		public System.Data.Linq.Table<EnderecoCorreio> EnderecoCorreios
		{
			get
			{
				return this.GetTable<EnderecoCorreio>();
			}
		}

		public System.Data.Linq.Table<Cor_da_Pele> Cor_da_Peles
		{
			get
			{
				return this.GetTable<Cor_da_Pele>();
			}
		}

		public System.Data.Linq.Table<Instrucao> Instrucaos
		{
			get
			{
				return this.GetTable<Instrucao>();
			}
		}

		public System.Data.Linq.Table<Socios_Parte> Socios_Partes
		{
			get
			{
				return this.GetTable<Socios_Parte>();
			}
		}

		public System.Data.Linq.Table<PrateleiraxEscaninho> PrateleiraxEscaninhos
		{
			get
			{
				return this.GetTable<PrateleiraxEscaninho>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoDocumento> ExpedicaoDocumentos
		{
			get
			{
				return this.GetTable<ExpedicaoDocumento>();
			}
		}

		public System.Data.Linq.Table<Oficial_de_Justica> Oficial_de_Justicas
		{
			get
			{
				return this.GetTable<Oficial_de_Justica>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_Entidade> Tipo_de_Entidades
		{
			get
			{
				return this.GetTable<Tipo_de_Entidade>();
			}
		}

		/// <summary>
		/// Loading an entity through this table and changing one of its properties is enough for
		/// SubmitChanges to issue an UPDATE. The context finds the change by comparing against the
		/// original values it captured at load time.
		/// </summary>
		public System.Data.Linq.Table<Comarca> Comarcas
		{
			get
			{
				return this.GetTable<Comarca>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoFormulario> ExpedicaoFormularios
		{
			get
			{
				return this.GetTable<ExpedicaoFormulario>();
			}
		}

		public System.Data.Linq.Table<Instituicao> Instituicaos
		{
			get
			{
				return this.GetTable<Instituicao>();
			}
		}

		public System.Data.Linq.Table<Tipo_Baixa_Pend> Tipo_Baixa_Pends
		{
			get
			{
				return this.GetTable<Tipo_Baixa_Pend>();
			}
		}

		public System.Data.Linq.Table<GrupoInstituicao> GrupoInstituicaos
		{
			get
			{
				return this.GetTable<GrupoInstituicao>();
			}
		}

		public System.Data.Linq.Table<InstituicaoEscaninho> InstituicaoEscaninhos
		{
			get
			{
				return this.GetTable<InstituicaoEscaninho>();
			}
		}

		public System.Data.Linq.Table<AndamentoParteDispositiva> AndamentoParteDispositivas
		{
			get
			{
				return this.GetTable<AndamentoParteDispositiva>();
			}
		}

		public System.Data.Linq.Table<Classe_Imprensa> Classe_Imprensas
		{
			get
			{
				return this.GetTable<Classe_Imprensa>();
			}
		}

		public System.Data.Linq.Table<AndamentoTexto> AndamentoTextos
		{
			get
			{
				return this.GetTable<AndamentoTexto>();
			}
		}

		public System.Data.Linq.Table<Sentenca> Sentencas
		{
			get
			{
				return this.GetTable<Sentenca>();
			}
		}

		public System.Data.Linq.Table<EscaninhoxAndamento> EscaninhoxAndamentos
		{
			get
			{
				return this.GetTable<EscaninhoxAndamento>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoClasseProcesso> ExpedicaoClasseProcessos
		{
			get
			{
				return this.GetTable<ExpedicaoClasseProcesso>();
			}
		}

		public System.Data.Linq.Table<ComarcaOrfeu> ComarcaOrfeus
		{
			get
			{
				return this.GetTable<ComarcaOrfeu>();
			}
		}

		public System.Data.Linq.Table<Presidio> Presidios
		{
			get
			{
				return this.GetTable<Presidio>();
			}
		}

		public System.Data.Linq.Table<Motivo_prisao> Motivo_prisaos
		{
			get
			{
				return this.GetTable<Motivo_prisao>();
			}
		}

		public System.Data.Linq.Table<SeloDigitalControle> SeloDigitalControles
		{
			get
			{
				return this.GetTable<SeloDigitalControle>();
			}
		}

		public System.Data.Linq.Table<Estado> Estados
		{
			get
			{
				return this.GetTable<Estado>();
			}
		}

		public System.Data.Linq.Table<MetaCnj> MetaCnjs
		{
			get
			{
				return this.GetTable<MetaCnj>();
			}
		}

		public System.Data.Linq.Table<Sequencias_doc> Sequencias_docs
		{
			get
			{
				return this.GetTable<Sequencias_doc>();
			}
		}

		public System.Data.Linq.Table<InstituicaoFinanceira> InstituicaoFinanceiras
		{
			get
			{
				return this.GetTable<InstituicaoFinanceira>();
			}
		}

		public System.Data.Linq.Table<Classe_urgencia> Classe_urgencias
		{
			get
			{
				return this.GetTable<Classe_urgencia>();
			}
		}

		public System.Data.Linq.Table<Advogado_da_Parte> Advogado_da_Partes
		{
			get
			{
				return this.GetTable<Advogado_da_Parte>();
			}
		}

		public System.Data.Linq.Table<MiniFluxo> MiniFluxos
		{
			get
			{
				return this.GetTable<MiniFluxo>();
			}
		}

		public System.Data.Linq.Table<MiniFluxoMontagem> MiniFluxoMontagems
		{
			get
			{
				return this.GetTable<MiniFluxoMontagem>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoFormularioTipoAto> ExpedicaoFormularioTipoAtos
		{
			get
			{
				return this.GetTable<ExpedicaoFormularioTipoAto>();
			}
		}

		public System.Data.Linq.Table<SeloDigitalTipoAto> SeloDigitalTipoAtos
		{
			get
			{
				return this.GetTable<SeloDigitalTipoAto>();
			}
		}

		public System.Data.Linq.Table<SeloDigitalResultadoEnvio> SeloDigitalResultadoEnvios
		{
			get
			{
				return this.GetTable<SeloDigitalResultadoEnvio>();
			}
		}

		public System.Data.Linq.Table<VersaoBase> VersaoBases
		{
			get
			{
				return this.GetTable<VersaoBase>();
			}
		}

		public System.Data.Linq.Table<SeloDigitalAto> SeloDigitalAtos
		{
			get
			{
				return this.GetTable<SeloDigitalAto>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoParteEndereco> ExpedicaoParteEnderecos
		{
			get
			{
				return this.GetTable<ExpedicaoParteEndereco>();
			}
		}

		/// <summary>
		/// When related objects are queued in one submit, LINQ to SQL orders the INSERT statements
		/// by the mapped associations between entity types rather than by the order of the
		/// InsertOnSubmit calls.
		/// </summary>
		public System.Data.Linq.Table<Cargas_Iten> Cargas_Itens
		{
			get
			{
				return this.GetTable<Cargas_Iten>();
			}
		}

		public System.Data.Linq.Table<Carga> Cargas
		{
			get
			{
				return this.GetTable<Carga>();
			}
		}

		public System.Data.Linq.Table<Destinos_Redistribuicoe> Destinos_Redistribuicoes
		{
			get
			{
				return this.GetTable<Destinos_Redistribuicoe>();
			}
		}

		public System.Data.Linq.Table<Apenso> Apensos
		{
			get
			{
				return this.GetTable<Apenso>();
			}
		}

		public System.Data.Linq.Table<Distribuicoe> Distribuicoes
		{
			get
			{
				return this.GetTable<Distribuicoe>();
			}
		}

		public System.Data.Linq.Table<Lista_Redistribuicao_Cab> Lista_Redistribuicao_Cabs
		{
			get
			{
				return this.GetTable<Lista_Redistribuicao_Cab>();
			}
		}

		public System.Data.Linq.Table<Lista_Redistribuicao> Lista_Redistribuicaos
		{
			get
			{
				return this.GetTable<Lista_Redistribuicao>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoConteudoRtf> ExpedicaoConteudoRtfs
		{
			get
			{
				return this.GetTable<ExpedicaoConteudoRtf>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoComposicao> ExpedicaoComposicaos
		{
			get
			{
				return this.GetTable<ExpedicaoComposicao>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoTipoComposicao> ExpedicaoTipoComposicaos
		{
			get
			{
				return this.GetTable<ExpedicaoTipoComposicao>();
			}
		}

		public System.Data.Linq.Table<Motivo_soltura> Motivo_solturas
		{
			get
			{
				return this.GetTable<Motivo_soltura>();
			}
		}

		public System.Data.Linq.Table<Lista_Processo> Lista_Processos
		{
			get
			{
				return this.GetTable<Lista_Processo>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoTipoFormulario> ExpedicaoTipoFormularios
		{
			get
			{
				return this.GetTable<ExpedicaoTipoFormulario>();
			}
		}

		public System.Data.Linq.Table<Certidao_Divida_Ativa> Certidao_Divida_Ativas
		{
			get
			{
				return this.GetTable<Certidao_Divida_Ativa>();
			}
		}

		public System.Data.Linq.Table<Mesa_virtual> Mesa_virtuals
		{
			get
			{
				return this.GetTable<Mesa_virtual>();
			}
		}

		public System.Data.Linq.Table<Mesa_virtualxProcesso> Mesa_virtualxProcessos
		{
			get
			{
				return this.GetTable<Mesa_virtualxProcesso>();
			}
		}

		public System.Data.Linq.Table<Distribuicoes_oj_cont> Distribuicoes_oj_conts
		{
			get
			{
				return this.GetTable<Distribuicoes_oj_cont>();
			}
		}

		public System.Data.Linq.Table<Distribuicoes_oj_comp> Distribuicoes_oj_comps
		{
			get
			{
				return this.GetTable<Distribuicoes_oj_comp>();
			}
		}

		public System.Data.Linq.Table<Distribuicoes_oj> Distribuicoes_ojs
		{
			get
			{
				return this.GetTable<Distribuicoes_oj>();
			}
		}

		public System.Data.Linq.Table<Ausencias_de_oficiai> Ausencias_de_oficiais
		{
			get
			{
				return this.GetTable<Ausencias_de_oficiai>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_ausencia_of> Tipo_de_ausencia_ofs
		{
			get
			{
				return this.GetTable<Tipo_de_ausencia_of>();
			}
		}

		public System.Data.Linq.Table<Grupos_de_oficiai> Grupos_de_oficiais
		{
			get
			{
				return this.GetTable<Grupos_de_oficiai>();
			}
		}

		public System.Data.Linq.Table<Oficiais_de_plantao> Oficiais_de_plantaos
		{
			get
			{
				return this.GetTable<Oficiais_de_plantao>();
			}
		}

		public System.Data.Linq.Table<Tipo_de_Prazo_Mandado> Tipo_de_Prazo_Mandados
		{
			get
			{
				return this.GetTable<Tipo_de_Prazo_Mandado>();
			}
		}

		public System.Data.Linq.Table<Regras_Produtividade> Regras_Produtividades
		{
			get
			{
				return this.GetTable<Regras_Produtividade>();
			}
		}

		public System.Data.Linq.Table<DistribuicaoGControle> DistribuicaoGControles
		{
			get
			{
				return this.GetTable<DistribuicaoGControle>();
			}
		}

		public System.Data.Linq.Table<DistribuicaoGGrupo> DistribuicaoGGrupos
		{
			get
			{
				return this.GetTable<DistribuicaoGGrupo>();
			}
		}

		public System.Data.Linq.Table<DistribuicaoGParticipante> DistribuicaoGParticipantes
		{
			get
			{
				return this.GetTable<DistribuicaoGParticipante>();
			}
		}

		public System.Data.Linq.Table<ProtocoloXEntidade> ProtocoloXEntidades
		{
			get
			{
				return this.GetTable<ProtocoloXEntidade>();
			}
		}

		public System.Data.Linq.Table<MetaCnjProcesso> MetaCnjProcessos
		{
			get
			{
				return this.GetTable<MetaCnjProcesso>();
			}
		}

		public System.Data.Linq.Table<Assuntos_CNJ> Assuntos_CNJs
		{
			get
			{
				return this.GetTable<Assuntos_CNJ>();
			}
		}

		public System.Data.Linq.Table<ProcedimentoEspecializado> ProcedimentoEspecializados
		{
			get
			{
				return this.GetTable<ProcedimentoEspecializado>();
			}
		}

		public System.Data.Linq.Table<ProcedimentoEspecializadoAndamento> ProcedimentoEspecializadoAndamentos
		{
			get
			{
				return this.GetTable<ProcedimentoEspecializadoAndamento>();
			}
		}

		/// <summary>
		/// Processo1 is a separate entity type from Processo and has its own table root here.
		/// Objects from one table are tracked as that type only, never as the other.
		/// </summary>
		public System.Data.Linq.Table<Processo1> Processo1s
		{
			get
			{
				return this.GetTable<Processo1>();
			}
		}

		public System.Data.Linq.Table<Mural> Murals
		{
			get
			{
				return this.GetTable<Mural>();
			}
		}

		public System.Data.Linq.Table<MuralAnexo> MuralAnexos
		{
			get
			{
				return this.GetTable<MuralAnexo>();
			}
		}

		public System.Data.Linq.Table<MuralItem> MuralItems
		{
			get
			{
				return this.GetTable<MuralItem>();
			}
		}

		public System.Data.Linq.Table<SuspeitaPrevencao> SuspeitaPrevencaos
		{
			get
			{
				return this.GetTable<SuspeitaPrevencao>();
			}
		}

		public System.Data.Linq.Table<SuspeitaPrevencaoObjeto> SuspeitaPrevencaoObjetos
		{
			get
			{
				return this.GetTable<SuspeitaPrevencaoObjeto>();
			}
		}

		public System.Data.Linq.Table<SuspeitaPrevencaoProcesso> SuspeitaPrevencaoProcessos
		{
			get
			{
				return this.GetTable<SuspeitaPrevencaoProcesso>();
			}
		}

		public System.Data.Linq.Table<SuspeitaPrevencaoSituacao> SuspeitaPrevencaoSituacaos
		{
			get
			{
				return this.GetTable<SuspeitaPrevencaoSituacao>();
			}
		}

		public System.Data.Linq.Table<Documentos_Anexado> Documentos_Anexados
		{
			get
			{
				return this.GetTable<Documentos_Anexado>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoTextoGenerico> ExpedicaoTextoGenericos
		{
			get
			{
				return this.GetTable<ExpedicaoTextoGenerico>();
			}
		}

		public System.Data.Linq.Table<UsuarioXPermissao> UsuarioXPermissaos
		{
			get
			{
				return this.GetTable<UsuarioXPermissao>();
			}
		}

		public System.Data.Linq.Table<Permissoe> Permissoes
		{
			get
			{
				return this.GetTable<Permissoe>();
			}
		}

		public System.Data.Linq.Table<ProcessoJulgamento> ProcessoJulgamentos
		{
			get
			{
				return this.GetTable<ProcessoJulgamento>();
			}
		}

		public System.Data.Linq.Table<ProcessoJulgamentoMotivoExclusao> ProcessoJulgamentoMotivoExclusaos
		{
			get
			{
				return this.GetTable<ProcessoJulgamentoMotivoExclusao>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoTextoVersao> ExpedicaoTextoVersaos
		{
			get
			{
				return this.GetTable<ExpedicaoTextoVersao>();
			}
		}

		public System.Data.Linq.Table<Parametros> Parametros
		{
			get
			{
				return this.GetTable<Parametros>();
			}
		}

		public System.Data.Linq.Table<ProcessoGabinete> ProcessoGabinetes
		{
			get
			{
				return this.GetTable<ProcessoGabinete>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoModeloTexto> ExpedicaoModeloTextos
		{
			get
			{
				return this.GetTable<ExpedicaoModeloTexto>();
			}
		}

		public System.Data.Linq.Table<InventarioProcesso> InventarioProcessos
		{
			get
			{
				return this.GetTable<InventarioProcesso>();
			}
		}

		public System.Data.Linq.Table<Inventario> Inventarios
		{
			get
			{
				return this.GetTable<Inventario>();
			}
		}

		public System.Data.Linq.Table<TipoPrisao> TipoPrisaos
		{
			get
			{
				return this.GetTable<TipoPrisao>();
			}
		}

		public System.Data.Linq.Table<TipoProcedimentoOrigem> TipoProcedimentoOrigems
		{
			get
			{
				return this.GetTable<TipoProcedimentoOrigem>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoVariavel> ExpedicaoVariavels
		{
			get
			{
				return this.GetTable<ExpedicaoVariavel>();
			}
		}

		/// <summary>
		/// Where a mapping checks columns on update, SubmitChanges raises ChangeConflictException
		/// if the row changed in the database after this instance loaded it.
		/// </summary>
		public System.Data.Linq.Table<MonitorarPC> MonitorarPCs
		{
			get
			{
				return this.GetTable<MonitorarPC>();
			}
		}

		public System.Data.Linq.Table<MonitoramentoResposta> MonitoramentoRespostas
		{
			get
			{
				return this.GetTable<MonitoramentoResposta>();
			}
		}

		public System.Data.Linq.Table<CorreicaoSituacaoProcesso> CorreicaoSituacaoProcessos
		{
			get
			{
				return this.GetTable<CorreicaoSituacaoProcesso>();
			}
		}

		public System.Data.Linq.Table<CorreicaoxIndicacaoAndamento> CorreicaoxIndicacaoAndamentos
		{
			get
			{
				return this.GetTable<CorreicaoxIndicacaoAndamento>();
			}
		}

		public System.Data.Linq.Table<CorreicaoxLegenda> CorreicaoxLegendas
		{
			get
			{
				return this.GetTable<CorreicaoxLegenda>();
			}
		}

		public System.Data.Linq.Table<CorreicaoxProcesso> CorreicaoxProcessos
		{
			get
			{
				return this.GetTable<CorreicaoxProcesso>();
			}
		}

		public System.Data.Linq.Table<IndiceCorrecaoMonetariaValor> IndiceCorrecaoMonetariaValors
		{
			get
			{
				return this.GetTable<IndiceCorrecaoMonetariaValor>();
			}
		}

		public System.Data.Linq.Table<IndiceCorrecaoMonetaria> IndiceCorrecaoMonetarias
		{
			get
			{
				return this.GetTable<IndiceCorrecaoMonetaria>();
			}
		}

		public System.Data.Linq.Table<Lotacao> Lotacaos
		{
			get
			{
				return this.GetTable<Lotacao>();
			}
		}

		public System.Data.Linq.Table<AgendamentoTipoDeCarga> AgendamentoTipoDeCargas
		{
			get
			{
				return this.GetTable<AgendamentoTipoDeCarga>();
			}
		}

		/// <summary>
		/// Expressions composed over this table must translate to SQL. A call to an arbitrary C#
		/// method inside a Where fails with NotSupportedException when the query is enumerated, not
		/// when it is written.
		/// </summary>
		public System.Data.Linq.Table<Documentos> Documentos
		{
			get
			{
				return this.GetTable<Documentos>();
			}
		}

		public System.Data.Linq.Table<AgendamentoDeCarga> AgendamentoDeCargas
		{
			get
			{
				return this.GetTable<AgendamentoDeCarga>();
			}
		}

		public System.Data.Linq.Table<AgendamentoDeCargaProcesso> AgendamentoDeCargaProcessos
		{
			get
			{
				return this.GetTable<AgendamentoDeCargaProcesso>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoCampoFormulario> ExpedicaoCampoFormularios
		{
			get
			{
				return this.GetTable<ExpedicaoCampoFormulario>();
			}
		}

		public System.Data.Linq.Table<UsuarioxLotacoes> UsuarioxLotacoes
		{
			get
			{
				return this.GetTable<UsuarioxLotacoes>();
			}
		}

		public System.Data.Linq.Table<Aviso> Avisos
		{
			get
			{
				return this.GetTable<Aviso>();
			}
		}

		public System.Data.Linq.Table<Tarefa> Tarefas
		{
			get
			{
				return this.GetTable<Tarefa>();
			}
		}

		public System.Data.Linq.Table<TemaSuspensao> TemaSuspensaos
		{
			get
			{
				return this.GetTable<TemaSuspensao>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoConfiguracao> ExpedicaoConfiguracaos
		{
			get
			{
				return this.GetTable<ExpedicaoConfiguracao>();
			}
		}

		/// <summary>
		/// This type and VW_BensApreendidosMovimentoAgrupado1 are different CLR types, each with
		/// its own table root. The table a query starts from decides the row shape it yields.
		/// </summary>
		public System.Data.Linq.Table<VW_BensApreendidosMovimentoAgrupado> VW_BensApreendidosMovimentoAgrupados
		{
			get
			{
				return this.GetTable<VW_BensApreendidosMovimentoAgrupado>();
			}
		}

		public System.Data.Linq.Table<VW_BensApreendidosUnidade> VW_BensApreendidosUnidades
		{
			get
			{
				return this.GetTable<VW_BensApreendidosUnidade>();
			}
		}

		public System.Data.Linq.Table<VW_BensApreendidosMovimentoAgrupado1> VW_BensApreendidosMovimentoAgrupado1s
		{
			get
			{
				return this.GetTable<VW_BensApreendidosMovimentoAgrupado1>();
			}
		}

		public System.Data.Linq.Table<VW_BensApreendidosUnidade1> VW_BensApreendidosUnidade1s
		{
			get
			{
				return this.GetTable<VW_BensApreendidosUnidade1>();
			}
		}

		public System.Data.Linq.Table<Prateleira> Prateleiras
		{
			get
			{
				return this.GetTable<Prateleira>();
			}
		}

		public System.Data.Linq.Table<Maco> Macos
		{
			get
			{
				return this.GetTable<Maco>();
			}
		}

		public System.Data.Linq.Table<ProcessosConcluso> ProcessosConclusos
		{
			get
			{
				return this.GetTable<ProcessosConcluso>();
			}
		}

		/// <summary>
		/// DeleteOnSubmit on this table needs an object that the instance already tracks, either
		/// loaded through it or attached to it. Otherwise the call throws instead of queuing a
		/// delete.
		/// </summary>
		public System.Data.Linq.Table<Mensagem_Temp> Mensagem_Temps
		{
			get
			{
				return this.GetTable<Mensagem_Temp>();
			}
		}

		public System.Data.Linq.Table<Mensagem_TempxUsuario> Mensagem_TempxUsuarios
		{
			get
			{
				return this.GetTable<Mensagem_TempxUsuario>();
			}
		}

		public System.Data.Linq.Table<DocumentoValorPadrao> DocumentoValorPadraos
		{
			get
			{
				return this.GetTable<DocumentoValorPadrao>();
			}
		}

		public System.Data.Linq.Table<ExpedicaoFormularioAutomacao> ExpedicaoFormularioAutomacaos
		{
			get
			{
				return this.GetTable<ExpedicaoFormularioAutomacao>();
			}
		}

		/// <summary>
		/// A context instance, with all its tables and cached entities, is not safe to use from
		/// several threads at once. Each thread needs its own instance.
		/// </summary>
		public System.Data.Linq.Table<ParametroGenericoLotacao> ParametroGenericoLotacaos
		{
			get
			{
				return this.GetTable<ParametroGenericoLotacao>();
			}
		}
		
		/// <summary>
		/// The FunctionAttribute Name, not the C# method name, decides which procedure runs.
		/// Renaming the method changes nothing, but editing Name points the call at another
		/// database object.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSequenciaAR")]
		public ISingleResult<GetSequenciaARResult> GetSequenciaAR()
		{
			// GetCurrentMethod returns this very method, whose attribute and declared return type
			// the mapping source reads to build the command and shape each row. The procedure runs
			// during this call, not lazily.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// ISingleResult reads one result set and may be enumerated only once, since a second
			// enumeration throws. Its ReturnValue carries the procedure's integer return code.
			return ((ISingleResult<GetSequenciaARResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The argument is bound to the procedure parameter named CpfCnpj, declared VarChar(14). A
		/// null argument is sent as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetEnderecosPartePorCpf")]
		public ISingleResult<GetEnderecosPartePorCpfResult> GetEnderecosPartePorCpf([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CpfCnpj", DbType="VarChar(14)")] string cpfCnpj)
		{
			// Values after the MethodInfo are matched to this method's parameters by position, so
			// their order must follow the signature. The attribute on each C# parameter supplies
			// the database name and type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cpfCnpj);
			return ((ISingleResult<GetEnderecosPartePorCpfResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-argument shape as the address lookup, shaped into its own result class. The
		/// Name string is used verbatim, so it must match the database object for the call to
		/// resolve.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDadosGrandeLigigantePorCnpj")]
		public ISingleResult<GetDadosGrandeLigigantePorCnpjResult> GetDadosGrandeLigigantePorCnpj([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CpfCnpj", DbType="VarChar(14)")] string cpfCnpj)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cpfCnpj);
			return ((ISingleResult<GetDadosGrandeLigigantePorCnpjResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Uses the same CpfCnpj binding as the two lookups above, but each of these three methods
		/// yields a distinct result class. Rows from one cannot be consumed as rows of another.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDadosPartePorCpf")]
		public ISingleResult<GetDadosPartePorCpfResult> GetDadosPartePorCpf([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CpfCnpj", DbType="VarChar(14)")] string cpfCnpj)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cpfCnpj);
			return ((ISingleResult<GetDadosPartePorCpfResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The ParameterAttribute gives no Name, so the C# parameter name protocolo becomes the
		/// database parameter name. A null value goes out as NULL, and the method returns the
		/// procedure's return code rather than rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VinculaEnderecoProcesso")]
		public int VinculaEnderecoProcesso([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> protocolo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), protocolo);
			// For a method declared as int, ReturnValue holds the procedure's RETURN value. In SQL
			// Server a procedure that ends without an explicit RETURN yields 0.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes three parameters bound in the order nomeParte, tipoBusca, cpfCnpj. Each is
		/// nullable, so the caller may send NULL for any of them and leave the procedure to decide
		/// which criteria apply.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetAntecedentesCriminais")]
		public ISingleResult<GetAntecedentesCriminaisResult> GetAntecedentesCriminais([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NomeParte", DbType="VarChar(256)")] string nomeParte, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TipoBusca", DbType="Int")] System.Nullable<int> tipoBusca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CpfCnpj", DbType="VarChar(14)")] string cpfCnpj)
		{
			// Example: GetAntecedentesCriminais(name, 1, null) produces a command with NomeParte =
			// name, TipoBusca = 1 and CpfCnpj = NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nomeParte, tipoBusca, cpfCnpj);
			return ((ISingleResult<GetAntecedentesCriminaisResult>)(result.ReturnValue));
		}

		
		/// <summary>
		/// Takes fourteen parameters in the listed order. The TinyInt ones are typed byte (0 to
		/// 255), the SmallInt one is typed short (−32768 to 32767), and the rest are nullable int
		/// or sized strings. Binding follows the attributes, not the C# parameter names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UP_INC_DOCUMENTOS")]
		public ISingleResult<UP_INC_DOCUMENTOSResult> UP_INC_DOCUMENTOS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GERADOR", DbType="Int")] System.Nullable<int> gERADOR, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ANO", DbType="Int")] System.Nullable<int> aNO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COD_TIPO_PROTOCOLO", DbType="Int")] System.Nullable<int> cOD_TIPO_PROTOCOLO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COD_USUARIO", DbType="Int")] System.Nullable<int> cOD_USUARIO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIPO_VINCULO", DbType="TinyInt")] System.Nullable<byte> tIPO_VINCULO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PROTOCOLO_VINCULADO", DbType="Int")] System.Nullable<int> pROTOCOLO_VINCULADO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DESCRICAO", DbType="VarChar(8000)")] string dESCRICAO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CPF_REQUERENTE", DbType="VarChar(14)")] string cPF_REQUERENTE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="REQUERENTE", DbType="VarChar(80)")] string rEQUERENTE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AUTENTICIDADE", DbType="TinyInt")] System.Nullable<byte> aUTENTICIDADE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COD_COMARCA_ORIGEM_CP", DbType="Int")] System.Nullable<int> cOD_COMARCA_ORIGEM_CP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PROTOCOLO_ORIGEM_CP", DbType="Int")] System.Nullable<int> pROTOCOLO_ORIGEM_CP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COD_LOTACAO_ORIGEM_CP", DbType="VarChar(8)")] string cOD_LOTACAO_ORIGEM_CP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QTD_DIAS_PRAZO_CP", DbType="SmallInt")] System.Nullable<short> qTD_DIAS_PRAZO_CP)
		{
			// The argument list repeats the signature order exactly. Swapping two int arguments
			// here would bind each value to the other's parameter with no compile error, because
			// matching is positional. A QTD_DIAS_PRAZO_CP of 30 fits the short type, while 40000
			// cannot even be passed, since the C# type rejects it before the call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gERADOR, aNO, cOD_TIPO_PROTOCOLO, cOD_USUARIO, tIPO_VINCULO, pROTOCOLO_VINCULADO, dESCRICAO, cPF_REQUERENTE, rEQUERENTE, aUTENTICIDADE, cOD_COMARCA_ORIGEM_CP, pROTOCOLO_ORIGEM_CP, cOD_LOTACAO_ORIGEM_CP, qTD_DIAS_PRAZO_CP);
			// The cast relies on the declared return type, which tells the mapping source to read
			// a single result set of UP_INC_DOCUMENTOSResult rows.
			return ((ISingleResult<UP_INC_DOCUMENTOSResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
