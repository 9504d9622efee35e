namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Processo")]
	public partial class Processo1 : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		#region Properties

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Protocolo;
		
		private string _Cod_lotacao;
		
		private System.Nullable<short> _Cod_grupo_processo;
		
		private System.Nullable<int> _Ano_Processo;
		
		private System.Nullable<int> _Numero_Processo;
		
		private string _Item;
		
		private System.Nullable<int> _Ano_protocolo_d;
		
		private System.Nullable<int> _Numero_protocolo_d;
		
		private System.Nullable<int> _Cod_tipo_feito;
		
		private System.Nullable<int> _Cod_tipo_processo;
		
		private bool _Reclassificar;
		
		private System.Nullable<int> _Cod_tipo_processo2;
		
		private System.Nullable<int> _Cod_Juiz;
		
		private System.Nullable<System.DateTime> _Data_protocolo;
		
		private System.Nullable<System.DateTime> _Hora_protocolo;
		
		private System.Nullable<System.DateTime> _Data_Distribuicao;
		
		private System.Nullable<System.DateTime> _Hora_Distribuicao;
		
		private System.Nullable<System.DateTime> _Data_encerramento;
		
		private string _Maco_arquivamento;
		
		private string _Descricao_processo;
		
		private System.Nullable<short> _Folhas_processo;
		
		private System.Nullable<short> _Apensos_processo;
		
		private bool _Segredo;
		
		private bool _Urgente;
		
		private bool _Reu_preso;
		
		private bool _Gratuita;
		
		private System.Nullable<short> _Pagou;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Cod_oficial_Justica;
		
		private System.Nullable<int> _Cod_oficial_justica_p;
		
		private System.Nullable<System.DateTime> _Data_oficial_justica_p;
		
		private System.Nullable<short> _Cod_indexador;
		
		private double _Valor_causa;
		
		private System.Nullable<System.DateTime> _Data_calculo;
		
		private System.Nullable<short> _Cod_tipo_competencia;
		
		private bool _dificuldade;
		
		private System.Nullable<short> _Cod_dificuldade;
		
		private System.Nullable<short> _Cod_situacao_d;
		
		private bool _Conexao;
		
		private string _Cod_lotacao_c;
		
		private System.Nullable<short> _Cod_grupo_processo_c;
		
		private System.Nullable<short> _Ano_processo_c;
		
		private System.Nullable<double> _Numero_processo_c;
		
		private string _Item_c;
		
		private string _Observacao;
		
		private System.Nullable<double> _Ano_inquerito;
		
		private System.Nullable<double> _Numero_inquerito;
		
		private System.Nullable<System.DateTime> _Data_distrib_inquerito;
		
		private System.Nullable<System.DateTime> _Data_receb_denuncia;
		
		private string _folhas_receb_denuncia;
		
		private System.Nullable<short> _Tipo_lancamento;
		
		private System.Nullable<short> _Lote_distrib_no_dia;
		
		private System.Nullable<int> _Nr_ordem_distribuicao;
		
		private int _Cod_outros_fatores_oj;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<short> _Cod_tipo_conexao;
		
		private System.Nullable<int> _Cod_tipo_oficial;
		
		private bool _Conexao_oficial;
		
		private System.Nullable<int> _Cod_oficial_c;
		
		private System.Nullable<int> _Cod_oficial_justica2;
		
		private System.Nullable<int> _Estagio;
		
		private System.Nullable<System.DateTime> _Data_autuacao;
		
		private System.Nullable<System.DateTime> _Hora_autuacao;
		
		private string _Juizo_deprecante;
		
		private System.Nullable<double> _Total_ficha;
		
		private System.Nullable<System.DateTime> _Data_prescricao;
		
		private string _Tipo_acao;
		
		private string _Localizacao;
		
		private System.Nullable<int> _Seq_Carga;
		
		private System.Nullable<short> _Tipo_Destinatario;
		
		private string _Cod_Destinatario;
		
		private System.Nullable<int> _Cod_Classe;
		
		private System.Nullable<int> _Cod_Procedimento;
		
		private System.Nullable<short> _Isento_Taxa_Judiciaria;
		
		private bool _Juizado;
		
		private System.Nullable<short> _Motivo_Gratuidade;
		
		private System.Nullable<byte> _Seq_dist;
		
		private bool _Min_Pub;
		
		private bool _Def_Pub;
		
		private bool _Faz_Pub;
		
		private bool _Lit;
		
		private string _Cod_Lotacao_And;
		
		private System.Nullable<short> _Volumes;
		
		private bool _Executando_proprios_autos;
		
		private System.Nullable<int> _Chave_ult_and;
		
		private System.Nullable<int> _Subtipo;
		
		private System.Nullable<int> _Cod_escaninho;
		
		private System.Nullable<int> _Cod_usuario_destinatario;
		
		private bool _Virtual;
		
		private System.Nullable<char> _UG_destinatario;
		
		private System.Nullable<int> _Seq_carga2;
		
		private System.Nullable<int> _Seq_ref;
		
		private byte _Cod_classe_urgencia;
		
		private bool _Nao_Pode_retirar_cartorio;
		
		private System.Nullable<System.DateTime> _data_retorno;
		
		private System.Nullable<int> _Cod_ult_tipo_and_ab_bx;
		
		private System.Nullable<int> _Chave_ult_and_ab_bx;
		
		private System.Nullable<int> _Chave_sentenca;
		
		private System.Nullable<int> _NuNumero;
		
		private System.Nullable<int> _NuAno;
		
		private System.Nullable<int> _NuDigito;
		
		private System.Nullable<int> _NuOrigem;
		
		private string _NumeroUnico;
		
		private System.Nullable<int> _ProtocoloConexao;
		
		private string _Sub_Escaninho;
		
		private string _Cod_lotacao_gab;
		
		private bool _PedidoUrgente;
		
		private System.Nullable<int> _ChaveAnalisePedido;
		
		private int _Cod_Comarca;
		
		private System.Nullable<System.DateTime> _DataInicioTramiteEspecial;
		
		private System.Nullable<System.DateTime> _DataFimTramiteEspecial;
		
		private System.Nullable<System.DateTime> _DataMaterializacaoTramiteEspecial;
		
		private System.Nullable<int> _IdLoteProcesso;
		
		private string _CodLotacao2;
		
		private System.Nullable<byte> _IdProcedimentoEspecializado;
		
		private System.Nullable<bool> _AudienciaCustodia;
		
		private EntitySet<Processo_Parte> _Processo_Partes;
		
		private EntitySet<AgendamentoDeCargaProcesso> _AgendamentoDeCargaProcessos;
		
		private EntityRef<Grupos_de_Processo> _Grupos_de_Processo;

		#endregion
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnProtocoloChanging(int value);
		partial void OnProtocoloChanged();
		partial void OnCod_lotacaoChanging(string value);
		partial void OnCod_lotacaoChanged();
		partial void OnCod_grupo_processoChanging(System.Nullable<short> value);
		partial void OnCod_grupo_processoChanged();
		partial void OnAno_ProcessoChanging(System.Nullable<int> value);
		partial void OnAno_ProcessoChanged();
		partial void OnNumero_ProcessoChanging(System.Nullable<int> value);
		partial void OnNumero_ProcessoChanged();
		partial void OnItemChanging(string value);
		partial void OnItemChanged();
		partial void OnAno_protocolo_dChanging(System.Nullable<int> value);
		partial void OnAno_protocolo_dChanged();
		partial void OnNumero_protocolo_dChanging(System.Nullable<int> value);
		partial void OnNumero_protocolo_dChanged();
		partial void OnCod_tipo_feitoChanging(System.Nullable<int> value);
		partial void OnCod_tipo_feitoChanged();
		partial void OnCod_tipo_processoChanging(System.Nullable<int> value);
		partial void OnCod_tipo_processoChanged();
		partial void OnReclassificarChanging(bool value);
		partial void OnReclassificarChanged();
		partial void OnCod_tipo_processo2Changing(System.Nullable<int> value);
		partial void OnCod_tipo_processo2Changed();
		partial void OnCod_JuizChanging(System.Nullable<int> value);
		partial void OnCod_JuizChanged();
		partial void OnData_protocoloChanging(System.Nullable<System.DateTime> value);
		partial void OnData_protocoloChanged();
		partial void OnHora_protocoloChanging(System.Nullable<System.DateTime> value);
		partial void OnHora_protocoloChanged();
		partial void OnData_DistribuicaoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_DistribuicaoChanged();
		partial void OnHora_DistribuicaoChanging(System.Nullable<System.DateTime> value);
		partial void OnHora_DistribuicaoChanged();
		partial void OnData_encerramentoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_encerramentoChanged();
		partial void OnMaco_arquivamentoChanging(string value);
		partial void OnMaco_arquivamentoChanged();
		partial void OnDescricao_processoChanging(string value);
		partial void OnDescricao_processoChanged();
		partial void OnFolhas_processoChanging(System.Nullable<short> value);
		partial void OnFolhas_processoChanged();
		partial void OnApensos_processoChanging(System.Nullable<short> value);
		partial void OnApensos_processoChanged();
		partial void OnSegredoChanging(bool value);
		partial void OnSegredoChanged();
		partial void OnUrgenteChanging(bool value);
		partial void OnUrgenteChanged();
		partial void OnReu_presoChanging(bool value);
		partial void OnReu_presoChanged();
		partial void OnGratuitaChanging(bool value);
		partial void OnGratuitaChanged();
		partial void OnPagouChanging(System.Nullable<short> value);
		partial void OnPagouChanged();
		partial void OnUltima_atualizacaoChanging(System.Nullable<System.DateTime> value);
		partial void OnUltima_atualizacaoChanged();
		partial void OnCod_oficial_JusticaChanging(System.Nullable<int> value);
		partial void OnCod_oficial_JusticaChanged();
		partial void OnCod_oficial_justica_pChanging(System.Nullable<int> value);
		partial void OnCod_oficial_justica_pChanged();
		partial void OnData_oficial_justica_pChanging(System.Nullable<System.DateTime> value);
		partial void OnData_oficial_justica_pChanged();
		partial void OnCod_indexadorChanging(System.Nullable<short> value);
		partial void OnCod_indexadorChanged();
		partial void OnValor_causaChanging(double value);
		partial void OnValor_causaChanged();
		partial void OnData_calculoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_calculoChanged();
		partial void OnCod_tipo_competenciaChanging(System.Nullable<short> value);
		partial void OnCod_tipo_competenciaChanged();
		partial void OndificuldadeChanging(bool value);
		partial void OndificuldadeChanged();
		partial void OnCod_dificuldadeChanging(System.Nullable<short> value);
		partial void OnCod_dificuldadeChanged();
		partial void OnCod_situacao_dChanging(System.Nullable<short> value);
		partial void OnCod_situacao_dChanged();
		partial void OnConexaoChanging(bool value);
		partial void OnConexaoChanged();
		partial void OnCod_lotacao_cChanging(string value);
		partial void OnCod_lotacao_cChanged();
		partial void OnCod_grupo_processo_cChanging(System.Nullable<short> value);
		partial void OnCod_grupo_processo_cChanged();
		partial void OnAno_processo_cChanging(System.Nullable<short> value);
		partial void OnAno_processo_cChanged();
		partial void OnNumero_processo_cChanging(System.Nullable<double> value);
		partial void OnNumero_processo_cChanged();
		partial void OnItem_cChanging(string value);
		partial void OnItem_cChanged();
		partial void OnObservacaoChanging(string value);
		partial void OnObservacaoChanged();
		partial void OnAno_inqueritoChanging(System.Nullable<double> value);
		partial void OnAno_inqueritoChanged();
		partial void OnNumero_inqueritoChanging(System.Nullable<double> value);
		partial void OnNumero_inqueritoChanged();
		partial void OnData_distrib_inqueritoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_distrib_inqueritoChanged();
		partial void OnData_receb_denunciaChanging(System.Nullable<System.DateTime> value);
		partial void OnData_receb_denunciaChanged();
		partial void Onfolhas_receb_denunciaChanging(string value);
		partial void Onfolhas_receb_denunciaChanged();
		partial void OnTipo_lancamentoChanging(System.Nullable<short> value);
		partial void OnTipo_lancamentoChanged();
		partial void OnLote_distrib_no_diaChanging(System.Nullable<short> value);
		partial void OnLote_distrib_no_diaChanged();
		partial void OnNr_ordem_distribuicaoChanging(System.Nullable<int> value);
		partial void OnNr_ordem_distribuicaoChanged();
		partial void OnCod_outros_fatores_ojChanging(int value);
		partial void OnCod_outros_fatores_ojChanged();
		partial void OnSeq_transmissaoChanging(System.Nullable<int> value);
		partial void OnSeq_transmissaoChanged();
		partial void OnCod_tipo_conexaoChanging(System.Nullable<short> value);
		partial void OnCod_tipo_conexaoChanged();
		partial void OnCod_tipo_oficialChanging(System.Nullable<int> value);
		partial void OnCod_tipo_oficialChanged();
		partial void OnConexao_oficialChanging(bool value);
		partial void OnConexao_oficialChanged();
		partial void OnCod_oficial_cChanging(System.Nullable<int> value);
		partial void OnCod_oficial_cChanged();
		partial void OnCod_oficial_justica2Changing(System.Nullable<int> value);
		partial void OnCod_oficial_justica2Changed();
		partial void OnEstagioChanging(System.Nullable<int> value);
		partial void OnEstagioChanged();
		partial void OnData_autuacaoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_autuacaoChanged();
		partial void OnHora_autuacaoChanging(System.Nullable<System.DateTime> value);
		partial void OnHora_autuacaoChanged();
		partial void OnJuizo_deprecanteChanging(string value);
		partial void OnJuizo_deprecanteChanged();
		partial void OnTotal_fichaChanging(System.Nullable<double> value);
		partial void OnTotal_fichaChanged();
		partial void OnData_prescricaoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_prescricaoChanged();
		partial void OnTipo_acaoChanging(string value);
		partial void OnTipo_acaoChanged();
		partial void OnLocalizacaoChanging(string value);
		partial void OnLocalizacaoChanged();
		partial void OnSeq_CargaChanging(System.Nullable<int> value);
		partial void OnSeq_CargaChanged();
		partial void OnTipo_DestinatarioChanging(System.Nullable<short> value);
		partial void OnTipo_DestinatarioChanged();
		partial void OnCod_DestinatarioChanging(string value);
		partial void OnCod_DestinatarioChanged();
		partial void OnCod_ClasseChanging(System.Nullable<int> value);
		partial void OnCod_ClasseChanged();
		partial void OnCod_ProcedimentoChanging(System.Nullable<int> value);
		partial void OnCod_ProcedimentoChanged();
		partial void OnIsento_Taxa_JudiciariaChanging(System.Nullable<short> value);
		partial void OnIsento_Taxa_JudiciariaChanged();
		partial void OnJuizadoChanging(bool value);
		partial void OnJuizadoChanged();
		partial void OnMotivo_GratuidadeChanging(System.Nullable<short> value);
		partial void OnMotivo_GratuidadeChanged();
		partial void OnSeq_distChanging(System.Nullable<byte> value);
		partial void OnSeq_distChanged();
		partial void OnMin_PubChanging(bool value);
		partial void OnMin_PubChanged();
		partial void OnDef_PubChanging(bool value);
		partial void OnDef_PubChanged();
		partial void OnFaz_PubChanging(bool value);
		partial void OnFaz_PubChanged();
		partial void OnLitChanging(bool value);
		partial void OnLitChanged();
		partial void OnCod_Lotacao_AndChanging(string value);
		partial void OnCod_Lotacao_AndChanged();
		partial void OnVolumesChanging(System.Nullable<short> value);
		partial void OnVolumesChanged();
		partial void OnExecutando_proprios_autosChanging(bool value);
		partial void OnExecutando_proprios_autosChanged();
		partial void OnChave_ult_andChanging(System.Nullable<int> value);
		partial void OnChave_ult_andChanged();
		partial void OnSubtipoChanging(System.Nullable<int> value);
		partial void OnSubtipoChanged();
		partial void OnCod_escaninhoChanging(System.Nullable<int> value);
		partial void OnCod_escaninhoChanged();
		partial void OnCod_usuario_destinatarioChanging(System.Nullable<int> value);
		partial void OnCod_usuario_destinatarioChanged();
		partial void OnVirtualChanging(bool value);
		partial void OnVirtualChanged();
		partial void OnUG_destinatarioChanging(System.Nullable<char> value);
		partial void OnUG_destinatarioChanged();
		partial void OnSeq_carga2Changing(System.Nullable<int> value);
		partial void OnSeq_carga2Changed();
		partial void OnSeq_refChanging(System.Nullable<int> value);
		partial void OnSeq_refChanged();
		partial void OnCod_classe_urgenciaChanging(byte value);
		partial void OnCod_classe_urgenciaChanged();
		partial void OnNao_Pode_retirar_cartorioChanging(bool value);
		partial void OnNao_Pode_retirar_cartorioChanged();
		partial void Ondata_retornoChanging(System.Nullable<System.DateTime> value);
		partial void Ondata_retornoChanged();
		partial void OnCod_ult_tipo_and_ab_bxChanging(System.Nullable<int> value);
		partial void OnCod_ult_tipo_and_ab_bxChanged();
		partial void OnChave_ult_and_ab_bxChanging(System.Nullable<int> value);
		partial void OnChave_ult_and_ab_bxChanged();
		partial void OnChave_sentencaChanging(System.Nullable<int> value);
		partial void OnChave_sentencaChanged();
		partial void OnNuNumeroChanging(System.Nullable<int> value);
		partial void OnNuNumeroChanged();
		partial void OnNuAnoChanging(System.Nullable<int> value);
		partial void OnNuAnoChanged();
		partial void OnNuDigitoChanging(System.Nullable<int> value);
		partial void OnNuDigitoChanged();
		partial void OnNuOrigemChanging(System.Nullable<int> value);
		partial void OnNuOrigemChanged();
		partial void OnNumeroUnicoChanging(string value);
		partial void OnNumeroUnicoChanged();
		partial void OnProtocoloConexaoChanging(System.Nullable<int> value);
		partial void OnProtocoloConexaoChanged();
		partial void OnSub_EscaninhoChanging(string value);
		partial void OnSub_EscaninhoChanged();
		partial void OnCod_lotacao_gabChanging(string value);
		partial void OnCod_lotacao_gabChanged();
		partial void OnPedidoUrgenteChanging(bool value);
		partial void OnPedidoUrgenteChanged();
		partial void OnChaveAnalisePedidoChanging(System.Nullable<int> value);
		partial void OnChaveAnalisePedidoChanged();
		partial void OnCod_ComarcaChanging(int value);
		partial void OnCod_ComarcaChanged();
		partial void OnDataInicioTramiteEspecialChanging(System.Nullable<System.DateTime> value);
		partial void OnDataInicioTramiteEspecialChanged();
		partial void OnDataFimTramiteEspecialChanging(System.Nullable<System.DateTime> value);
		partial void OnDataFimTramiteEspecialChanged();
		partial void OnDataMaterializacaoTramiteEspecialChanging(System.Nullable<System.DateTime> value);
		partial void OnDataMaterializacaoTramiteEspecialChanged();
		partial void OnIdLoteProcessoChanging(System.Nullable<int> value);
		partial void OnIdLoteProcessoChanged();
		partial void OnCodLotacao2Changing(string value);
		partial void OnCodLotacao2Changed();
		partial void OnIdProcedimentoEspecializadoChanging(System.Nullable<byte> value);
		partial void OnIdProcedimentoEspecializadoChanged();
		partial void OnAudienciaCustodiaChanging(System.Nullable<bool> value);
		partial void OnAudienciaCustodiaChanged();
		#endregion
		
		#region Constructors
		public Processo1()
		{
			this._Processo_Partes = new EntitySet<Processo_Parte>(new Action<Processo_Parte>(this.attach_Processo_Partes), new Action<Processo_Parte>(this.detach_Processo_Partes));
			this._AgendamentoDeCargaProcessos = new EntitySet<AgendamentoDeCargaProcesso>(new Action<AgendamentoDeCargaProcesso>(this.attach_AgendamentoDeCargaProcessos), new Action<AgendamentoDeCargaProcesso>(this.detach_AgendamentoDeCargaProcessos));
			this._Grupos_de_Processo = default(EntityRef<Grupos_de_Processo>);
			OnCreated();
		}
		#endregion

		#region Public Properties

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					this.OnProtocoloChanging(value);
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
					this.OnProtocoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.OnCod_lotacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
					this.OnCod_lotacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				if ((this._Cod_grupo_processo != value))
				{
					if (this._Grupos_de_Processo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCod_grupo_processoChanging(value);
					this.SendPropertyChanging();
					this._Cod_grupo_processo = value;
					this.SendPropertyChanged("Cod_grupo_processo");
					this.OnCod_grupo_processoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_Processo", DbType="Int")]
		public System.Nullable<int> Ano_Processo
		{
			get
			{
				return this._Ano_Processo;
			}
			set
			{
				if ((this._Ano_Processo != value))
				{
					this.OnAno_ProcessoChanging(value);
					this.SendPropertyChanging();
					this._Ano_Processo = value;
					this.SendPropertyChanged("Ano_Processo");
					this.OnAno_ProcessoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_Processo", DbType="Int")]
		public System.Nullable<int> Numero_Processo
		{
			get
			{
				return this._Numero_Processo;
			}
			set
			{
				if ((this._Numero_Processo != value))
				{
					this.OnNumero_ProcessoChanging(value);
					this.SendPropertyChanging();
					this._Numero_Processo = value;
					this.SendPropertyChanged("Numero_Processo");
					this.OnNumero_ProcessoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(4)")]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.OnItemChanging(value);
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
					this.OnItemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_protocolo_d", DbType="Int")]
		public System.Nullable<int> Ano_protocolo_d
		{
			get
			{
				return this._Ano_protocolo_d;
			}
			set
			{
				if ((this._Ano_protocolo_d != value))
				{
					this.OnAno_protocolo_dChanging(value);
					this.SendPropertyChanging();
					this._Ano_protocolo_d = value;
					this.SendPropertyChanged("Ano_protocolo_d");
					this.OnAno_protocolo_dChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_protocolo_d", DbType="Int")]
		public System.Nullable<int> Numero_protocolo_d
		{
			get
			{
				return this._Numero_protocolo_d;
			}
			set
			{
				if ((this._Numero_protocolo_d != value))
				{
					this.OnNumero_protocolo_dChanging(value);
					this.SendPropertyChanging();
					this._Numero_protocolo_d = value;
					this.SendPropertyChanged("Numero_protocolo_d");
					this.OnNumero_protocolo_dChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito", DbType="Int")]
		public System.Nullable<int> Cod_tipo_feito
		{
			get
			{
				return this._Cod_tipo_feito;
			}
			set
			{
				if ((this._Cod_tipo_feito != value))
				{
					this.OnCod_tipo_feitoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_feito = value;
					this.SendPropertyChanged("Cod_tipo_feito");
					this.OnCod_tipo_feitoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_processo", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo
		{
			get
			{
				return this._Cod_tipo_processo;
			}
			set
			{
				if ((this._Cod_tipo_processo != value))
				{
					this.OnCod_tipo_processoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_processo = value;
					this.SendPropertyChanged("Cod_tipo_processo");
					this.OnCod_tipo_processoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reclassificar", DbType="Bit NOT NULL")]
		public bool Reclassificar
		{
			get
			{
				return this._Reclassificar;
			}
			set
			{
				if ((this._Reclassificar != value))
				{
					this.OnReclassificarChanging(value);
					this.SendPropertyChanging();
					this._Reclassificar = value;
					this.SendPropertyChanged("Reclassificar");
					this.OnReclassificarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_processo2", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo2
		{
			get
			{
				return this._Cod_tipo_processo2;
			}
			set
			{
				if ((this._Cod_tipo_processo2 != value))
				{
					this.OnCod_tipo_processo2Changing(value);
					this.SendPropertyChanging();
					this._Cod_tipo_processo2 = value;
					this.SendPropertyChanged("Cod_tipo_processo2");
					this.OnCod_tipo_processo2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Juiz", DbType="Int")]
		public System.Nullable<int> Cod_Juiz
		{
			get
			{
				return this._Cod_Juiz;
			}
			set
			{
				if ((this._Cod_Juiz != value))
				{
					this.OnCod_JuizChanging(value);
					this.SendPropertyChanging();
					this._Cod_Juiz = value;
					this.SendPropertyChanged("Cod_Juiz");
					this.OnCod_JuizChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_protocolo
		{
			get
			{
				return this._Data_protocolo;
			}
			set
			{
				if ((this._Data_protocolo != value))
				{
					this.OnData_protocoloChanging(value);
					this.SendPropertyChanging();
					this._Data_protocolo = value;
					this.SendPropertyChanged("Data_protocolo");
					this.OnData_protocoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_protocolo
		{
			get
			{
				return this._Hora_protocolo;
			}
			set
			{
				if ((this._Hora_protocolo != value))
				{
					this.OnHora_protocoloChanging(value);
					this.SendPropertyChanging();
					this._Hora_protocolo = value;
					this.SendPropertyChanged("Hora_protocolo");
					this.OnHora_protocoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Distribuicao
		{
			get
			{
				return this._Data_Distribuicao;
			}
			set
			{
				if ((this._Data_Distribuicao != value))
				{
					this.OnData_DistribuicaoChanging(value);
					this.SendPropertyChanging();
					this._Data_Distribuicao = value;
					this.SendPropertyChanged("Data_Distribuicao");
					this.OnData_DistribuicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_Distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_Distribuicao
		{
			get
			{
				return this._Hora_Distribuicao;
			}
			set
			{
				if ((this._Hora_Distribuicao != value))
				{
					this.OnHora_DistribuicaoChanging(value);
					this.SendPropertyChanging();
					this._Hora_Distribuicao = value;
					this.SendPropertyChanged("Hora_Distribuicao");
					this.OnHora_DistribuicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_encerramento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_encerramento
		{
			get
			{
				return this._Data_encerramento;
			}
			set
			{
				if ((this._Data_encerramento != value))
				{
					this.OnData_encerramentoChanging(value);
					this.SendPropertyChanging();
					this._Data_encerramento = value;
					this.SendPropertyChanged("Data_encerramento");
					this.OnData_encerramentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maco_arquivamento", DbType="VarChar(8)")]
		public string Maco_arquivamento
		{
			get
			{
				return this._Maco_arquivamento;
			}
			set
			{
				if ((this._Maco_arquivamento != value))
				{
					this.OnMaco_arquivamentoChanging(value);
					this.SendPropertyChanging();
					this._Maco_arquivamento = value;
					this.SendPropertyChanged("Maco_arquivamento");
					this.OnMaco_arquivamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao_processo", DbType="VarChar(MAX)")]
		public string Descricao_processo
		{
			get
			{
				return this._Descricao_processo;
			}
			set
			{
				if ((this._Descricao_processo != value))
				{
					this.OnDescricao_processoChanging(value);
					this.SendPropertyChanging();
					this._Descricao_processo = value;
					this.SendPropertyChanged("Descricao_processo");
					this.OnDescricao_processoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Folhas_processo", DbType="SmallInt")]
		public System.Nullable<short> Folhas_processo
		{
			get
			{
				return this._Folhas_processo;
			}
			set
			{
				if ((this._Folhas_processo != value))
				{
					this.OnFolhas_processoChanging(value);
					this.SendPropertyChanging();
					this._Folhas_processo = value;
					this.SendPropertyChanged("Folhas_processo");
					this.OnFolhas_processoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apensos_processo", DbType="SmallInt")]
		public System.Nullable<short> Apensos_processo
		{
			get
			{
				return this._Apensos_processo;
			}
			set
			{
				if ((this._Apensos_processo != value))
				{
					this.OnApensos_processoChanging(value);
					this.SendPropertyChanging();
					this._Apensos_processo = value;
					this.SendPropertyChanged("Apensos_processo");
					this.OnApensos_processoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segredo", DbType="Bit NOT NULL")]
		public bool Segredo
		{
			get
			{
				return this._Segredo;
			}
			set
			{
				if ((this._Segredo != value))
				{
					this.OnSegredoChanging(value);
					this.SendPropertyChanging();
					this._Segredo = value;
					this.SendPropertyChanged("Segredo");
					this.OnSegredoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgente", DbType="Bit NOT NULL")]
		public bool Urgente
		{
			get
			{
				return this._Urgente;
			}
			set
			{
				if ((this._Urgente != value))
				{
					this.OnUrgenteChanging(value);
					this.SendPropertyChanging();
					this._Urgente = value;
					this.SendPropertyChanged("Urgente");
					this.OnUrgenteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reu_preso", DbType="Bit NOT NULL")]
		public bool Reu_preso
		{
			get
			{
				return this._Reu_preso;
			}
			set
			{
				if ((this._Reu_preso != value))
				{
					this.OnReu_presoChanging(value);
					this.SendPropertyChanging();
					this._Reu_preso = value;
					this.SendPropertyChanged("Reu_preso");
					this.OnReu_presoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gratuita", DbType="Bit NOT NULL")]
		public bool Gratuita
		{
			get
			{
				return this._Gratuita;
			}
			set
			{
				if ((this._Gratuita != value))
				{
					this.OnGratuitaChanging(value);
					this.SendPropertyChanging();
					this._Gratuita = value;
					this.SendPropertyChanged("Gratuita");
					this.OnGratuitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pagou", DbType="SmallInt")]
		public System.Nullable<short> Pagou
		{
			get
			{
				return this._Pagou;
			}
			set
			{
				if ((this._Pagou != value))
				{
					this.OnPagouChanging(value);
					this.SendPropertyChanging();
					this._Pagou = value;
					this.SendPropertyChanged("Pagou");
					this.OnPagouChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ultima_atualizacao
		{
			get
			{
				return this._Ultima_atualizacao;
			}
			set
			{
				if ((this._Ultima_atualizacao != value))
				{
					this.OnUltima_atualizacaoChanging(value);
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
					this.OnUltima_atualizacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_Justica", DbType="Int")]
		public System.Nullable<int> Cod_oficial_Justica
		{
			get
			{
				return this._Cod_oficial_Justica;
			}
			set
			{
				if ((this._Cod_oficial_Justica != value))
				{
					this.OnCod_oficial_JusticaChanging(value);
					this.SendPropertyChanging();
					this._Cod_oficial_Justica = value;
					this.SendPropertyChanged("Cod_oficial_Justica");
					this.OnCod_oficial_JusticaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica_p", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica_p
		{
			get
			{
				return this._Cod_oficial_justica_p;
			}
			set
			{
				if ((this._Cod_oficial_justica_p != value))
				{
					this.OnCod_oficial_justica_pChanging(value);
					this.SendPropertyChanging();
					this._Cod_oficial_justica_p = value;
					this.SendPropertyChanged("Cod_oficial_justica_p");
					this.OnCod_oficial_justica_pChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_oficial_justica_p", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_oficial_justica_p
		{
			get
			{
				return this._Data_oficial_justica_p;
			}
			set
			{
				if ((this._Data_oficial_justica_p != value))
				{
					this.OnData_oficial_justica_pChanging(value);
					this.SendPropertyChanging();
					this._Data_oficial_justica_p = value;
					this.SendPropertyChanged("Data_oficial_justica_p");
					this.OnData_oficial_justica_pChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_indexador", DbType="SmallInt")]
		public System.Nullable<short> Cod_indexador
		{
			get
			{
				return this._Cod_indexador;
			}
			set
			{
				if ((this._Cod_indexador != value))
				{
					this.OnCod_indexadorChanging(value);
					this.SendPropertyChanging();
					this._Cod_indexador = value;
					this.SendPropertyChanged("Cod_indexador");
					this.OnCod_indexadorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor_causa", DbType="Float NOT NULL")]
		public double Valor_causa
		{
			get
			{
				return this._Valor_causa;
			}
			set
			{
				if ((this._Valor_causa != value))
				{
					this.OnValor_causaChanging(value);
					this.SendPropertyChanging();
					this._Valor_causa = value;
					this.SendPropertyChanged("Valor_causa");
					this.OnValor_causaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_calculo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_calculo
		{
			get
			{
				return this._Data_calculo;
			}
			set
			{
				if ((this._Data_calculo != value))
				{
					this.OnData_calculoChanging(value);
					this.SendPropertyChanging();
					this._Data_calculo = value;
					this.SendPropertyChanged("Data_calculo");
					this.OnData_calculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_competencia", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_competencia
		{
			get
			{
				return this._Cod_tipo_competencia;
			}
			set
			{
				if ((this._Cod_tipo_competencia != value))
				{
					this.OnCod_tipo_competenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_competencia = value;
					this.SendPropertyChanged("Cod_tipo_competencia");
					this.OnCod_tipo_competenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dificuldade", DbType="Bit NOT NULL")]
		public bool dificuldade
		{
			get
			{
				return this._dificuldade;
			}
			set
			{
				if ((this._dificuldade != value))
				{
					this.OndificuldadeChanging(value);
					this.SendPropertyChanging();
					this._dificuldade = value;
					this.SendPropertyChanged("dificuldade");
					this.OndificuldadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_dificuldade", DbType="SmallInt")]
		public System.Nullable<short> Cod_dificuldade
		{
			get
			{
				return this._Cod_dificuldade;
			}
			set
			{
				if ((this._Cod_dificuldade != value))
				{
					this.OnCod_dificuldadeChanging(value);
					this.SendPropertyChanging();
					this._Cod_dificuldade = value;
					this.SendPropertyChanged("Cod_dificuldade");
					this.OnCod_dificuldadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_situacao_d", DbType="SmallInt")]
		public System.Nullable<short> Cod_situacao_d
		{
			get
			{
				return this._Cod_situacao_d;
			}
			set
			{
				if ((this._Cod_situacao_d != value))
				{
					this.OnCod_situacao_dChanging(value);
					this.SendPropertyChanging();
					this._Cod_situacao_d = value;
					this.SendPropertyChanged("Cod_situacao_d");
					this.OnCod_situacao_dChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conexao", DbType="Bit NOT NULL")]
		public bool Conexao
		{
			get
			{
				return this._Conexao;
			}
			set
			{
				if ((this._Conexao != value))
				{
					this.OnConexaoChanging(value);
					this.SendPropertyChanging();
					this._Conexao = value;
					this.SendPropertyChanged("Conexao");
					this.OnConexaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_c", DbType="VarChar(8)")]
		public string Cod_lotacao_c
		{
			get
			{
				return this._Cod_lotacao_c;
			}
			set
			{
				if ((this._Cod_lotacao_c != value))
				{
					this.OnCod_lotacao_cChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao_c = value;
					this.SendPropertyChanged("Cod_lotacao_c");
					this.OnCod_lotacao_cChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo_c", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo_c
		{
			get
			{
				return this._Cod_grupo_processo_c;
			}
			set
			{
				if ((this._Cod_grupo_processo_c != value))
				{
					this.OnCod_grupo_processo_cChanging(value);
					this.SendPropertyChanging();
					this._Cod_grupo_processo_c = value;
					this.SendPropertyChanged("Cod_grupo_processo_c");
					this.OnCod_grupo_processo_cChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_processo_c", DbType="SmallInt")]
		public System.Nullable<short> Ano_processo_c
		{
			get
			{
				return this._Ano_processo_c;
			}
			set
			{
				if ((this._Ano_processo_c != value))
				{
					this.OnAno_processo_cChanging(value);
					this.SendPropertyChanging();
					this._Ano_processo_c = value;
					this.SendPropertyChanged("Ano_processo_c");
					this.OnAno_processo_cChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_processo_c", DbType="Float")]
		public System.Nullable<double> Numero_processo_c
		{
			get
			{
				return this._Numero_processo_c;
			}
			set
			{
				if ((this._Numero_processo_c != value))
				{
					this.OnNumero_processo_cChanging(value);
					this.SendPropertyChanging();
					this._Numero_processo_c = value;
					this.SendPropertyChanged("Numero_processo_c");
					this.OnNumero_processo_cChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_c", DbType="VarChar(4)")]
		public string Item_c
		{
			get
			{
				return this._Item_c;
			}
			set
			{
				if ((this._Item_c != value))
				{
					this.OnItem_cChanging(value);
					this.SendPropertyChanging();
					this._Item_c = value;
					this.SendPropertyChanged("Item_c");
					this.OnItem_cChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacao", DbType="VarChar(MAX)")]
		public string Observacao
		{
			get
			{
				return this._Observacao;
			}
			set
			{
				if ((this._Observacao != value))
				{
					this.OnObservacaoChanging(value);
					this.SendPropertyChanging();
					this._Observacao = value;
					this.SendPropertyChanged("Observacao");
					this.OnObservacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_inquerito", DbType="Float")]
		public System.Nullable<double> Ano_inquerito
		{
			get
			{
				return this._Ano_inquerito;
			}
			set
			{
				if ((this._Ano_inquerito != value))
				{
					this.OnAno_inqueritoChanging(value);
					this.SendPropertyChanging();
					this._Ano_inquerito = value;
					this.SendPropertyChanged("Ano_inquerito");
					this.OnAno_inqueritoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_inquerito", DbType="Float")]
		public System.Nullable<double> Numero_inquerito
		{
			get
			{
				return this._Numero_inquerito;
			}
			set
			{
				if ((this._Numero_inquerito != value))
				{
					this.OnNumero_inqueritoChanging(value);
					this.SendPropertyChanging();
					this._Numero_inquerito = value;
					this.SendPropertyChanged("Numero_inquerito");
					this.OnNumero_inqueritoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_distrib_inquerito", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_distrib_inquerito
		{
			get
			{
				return this._Data_distrib_inquerito;
			}
			set
			{
				if ((this._Data_distrib_inquerito != value))
				{
					this.OnData_distrib_inqueritoChanging(value);
					this.SendPropertyChanging();
					this._Data_distrib_inquerito = value;
					this.SendPropertyChanged("Data_distrib_inquerito");
					this.OnData_distrib_inqueritoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_receb_denuncia", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_receb_denuncia
		{
			get
			{
				return this._Data_receb_denuncia;
			}
			set
			{
				if ((this._Data_receb_denuncia != value))
				{
					this.OnData_receb_denunciaChanging(value);
					this.SendPropertyChanging();
					this._Data_receb_denuncia = value;
					this.SendPropertyChanged("Data_receb_denuncia");
					this.OnData_receb_denunciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_folhas_receb_denuncia", DbType="VarChar(15)")]
		public string folhas_receb_denuncia
		{
			get
			{
				return this._folhas_receb_denuncia;
			}
			set
			{
				if ((this._folhas_receb_denuncia != value))
				{
					this.Onfolhas_receb_denunciaChanging(value);
					this.SendPropertyChanging();
					this._folhas_receb_denuncia = value;
					this.SendPropertyChanged("folhas_receb_denuncia");
					this.Onfolhas_receb_denunciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_lancamento", DbType="SmallInt")]
		public System.Nullable<short> Tipo_lancamento
		{
			get
			{
				return this._Tipo_lancamento;
			}
			set
			{
				if ((this._Tipo_lancamento != value))
				{
					this.OnTipo_lancamentoChanging(value);
					this.SendPropertyChanging();
					this._Tipo_lancamento = value;
					this.SendPropertyChanged("Tipo_lancamento");
					this.OnTipo_lancamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lote_distrib_no_dia", DbType="SmallInt")]
		public System.Nullable<short> Lote_distrib_no_dia
		{
			get
			{
				return this._Lote_distrib_no_dia;
			}
			set
			{
				if ((this._Lote_distrib_no_dia != value))
				{
					this.OnLote_distrib_no_diaChanging(value);
					this.SendPropertyChanging();
					this._Lote_distrib_no_dia = value;
					this.SendPropertyChanged("Lote_distrib_no_dia");
					this.OnLote_distrib_no_diaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nr_ordem_distribuicao", DbType="Int")]
		public System.Nullable<int> Nr_ordem_distribuicao
		{
			get
			{
				return this._Nr_ordem_distribuicao;
			}
			set
			{
				if ((this._Nr_ordem_distribuicao != value))
				{
					this.OnNr_ordem_distribuicaoChanging(value);
					this.SendPropertyChanging();
					this._Nr_ordem_distribuicao = value;
					this.SendPropertyChanged("Nr_ordem_distribuicao");
					this.OnNr_ordem_distribuicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_outros_fatores_oj", DbType="Int NOT NULL")]
		public int Cod_outros_fatores_oj
		{
			get
			{
				return this._Cod_outros_fatores_oj;
			}
			set
			{
				if ((this._Cod_outros_fatores_oj != value))
				{
					this.OnCod_outros_fatores_ojChanging(value);
					this.SendPropertyChanging();
					this._Cod_outros_fatores_oj = value;
					this.SendPropertyChanged("Cod_outros_fatores_oj");
					this.OnCod_outros_fatores_ojChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int")]
		public System.Nullable<int> Seq_transmissao
		{
			get
			{
				return this._Seq_transmissao;
			}
			set
			{
				if ((this._Seq_transmissao != value))
				{
					this.OnSeq_transmissaoChanging(value);
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
					this.OnSeq_transmissaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_conexao", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_conexao
		{
			get
			{
				return this._Cod_tipo_conexao;
			}
			set
			{
				if ((this._Cod_tipo_conexao != value))
				{
					this.OnCod_tipo_conexaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_conexao = value;
					this.SendPropertyChanged("Cod_tipo_conexao");
					this.OnCod_tipo_conexaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_oficial", DbType="Int")]
		public System.Nullable<int> Cod_tipo_oficial
		{
			get
			{
				return this._Cod_tipo_oficial;
			}
			set
			{
				if ((this._Cod_tipo_oficial != value))
				{
					this.OnCod_tipo_oficialChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_oficial = value;
					this.SendPropertyChanged("Cod_tipo_oficial");
					this.OnCod_tipo_oficialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conexao_oficial", DbType="Bit NOT NULL")]
		public bool Conexao_oficial
		{
			get
			{
				return this._Conexao_oficial;
			}
			set
			{
				if ((this._Conexao_oficial != value))
				{
					this.OnConexao_oficialChanging(value);
					this.SendPropertyChanging();
					this._Conexao_oficial = value;
					this.SendPropertyChanged("Conexao_oficial");
					this.OnConexao_oficialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_c", DbType="Int")]
		public System.Nullable<int> Cod_oficial_c
		{
			get
			{
				return this._Cod_oficial_c;
			}
			set
			{
				if ((this._Cod_oficial_c != value))
				{
					this.OnCod_oficial_cChanging(value);
					this.SendPropertyChanging();
					this._Cod_oficial_c = value;
					this.SendPropertyChanged("Cod_oficial_c");
					this.OnCod_oficial_cChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica2", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica2
		{
			get
			{
				return this._Cod_oficial_justica2;
			}
			set
			{
				if ((this._Cod_oficial_justica2 != value))
				{
					this.OnCod_oficial_justica2Changing(value);
					this.SendPropertyChanging();
					this._Cod_oficial_justica2 = value;
					this.SendPropertyChanged("Cod_oficial_justica2");
					this.OnCod_oficial_justica2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Estagio", DbType="Int")]
		public System.Nullable<int> Estagio
		{
			get
			{
				return this._Estagio;
			}
			set
			{
				if ((this._Estagio != value))
				{
					this.OnEstagioChanging(value);
					this.SendPropertyChanging();
					this._Estagio = value;
					this.SendPropertyChanged("Estagio");
					this.OnEstagioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_autuacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_autuacao
		{
			get
			{
				return this._Data_autuacao;
			}
			set
			{
				if ((this._Data_autuacao != value))
				{
					this.OnData_autuacaoChanging(value);
					this.SendPropertyChanging();
					this._Data_autuacao = value;
					this.SendPropertyChanged("Data_autuacao");
					this.OnData_autuacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_autuacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_autuacao
		{
			get
			{
				return this._Hora_autuacao;
			}
			set
			{
				if ((this._Hora_autuacao != value))
				{
					this.OnHora_autuacaoChanging(value);
					this.SendPropertyChanging();
					this._Hora_autuacao = value;
					this.SendPropertyChanged("Hora_autuacao");
					this.OnHora_autuacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Juizo_deprecante", DbType="VarChar(50)")]
		public string Juizo_deprecante
		{
			get
			{
				return this._Juizo_deprecante;
			}
			set
			{
				if ((this._Juizo_deprecante != value))
				{
					this.OnJuizo_deprecanteChanging(value);
					this.SendPropertyChanging();
					this._Juizo_deprecante = value;
					this.SendPropertyChanged("Juizo_deprecante");
					this.OnJuizo_deprecanteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_ficha", DbType="Float")]
		public System.Nullable<double> Total_ficha
		{
			get
			{
				return this._Total_ficha;
			}
			set
			{
				if ((this._Total_ficha != value))
				{
					this.OnTotal_fichaChanging(value);
					this.SendPropertyChanging();
					this._Total_ficha = value;
					this.SendPropertyChanged("Total_ficha");
					this.OnTotal_fichaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_prescricao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_prescricao
		{
			get
			{
				return this._Data_prescricao;
			}
			set
			{
				if ((this._Data_prescricao != value))
				{
					this.OnData_prescricaoChanging(value);
					this.SendPropertyChanging();
					this._Data_prescricao = value;
					this.SendPropertyChanged("Data_prescricao");
					this.OnData_prescricaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_acao", DbType="VarChar(50)")]
		public string Tipo_acao
		{
			get
			{
				return this._Tipo_acao;
			}
			set
			{
				if ((this._Tipo_acao != value))
				{
					this.OnTipo_acaoChanging(value);
					this.SendPropertyChanging();
					this._Tipo_acao = value;
					this.SendPropertyChanged("Tipo_acao");
					this.OnTipo_acaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localizacao", DbType="VarChar(20)")]
		public string Localizacao
		{
			get
			{
				return this._Localizacao;
			}
			set
			{
				if ((this._Localizacao != value))
				{
					this.OnLocalizacaoChanging(value);
					this.SendPropertyChanging();
					this._Localizacao = value;
					this.SendPropertyChanged("Localizacao");
					this.OnLocalizacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_Carga", DbType="Int")]
		public System.Nullable<int> Seq_Carga
		{
			get
			{
				return this._Seq_Carga;
			}
			set
			{
				if ((this._Seq_Carga != value))
				{
					this.OnSeq_CargaChanging(value);
					this.SendPropertyChanging();
					this._Seq_Carga = value;
					this.SendPropertyChanged("Seq_Carga");
					this.OnSeq_CargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Destinatario", DbType="SmallInt")]
		public System.Nullable<short> Tipo_Destinatario
		{
			get
			{
				return this._Tipo_Destinatario;
			}
			set
			{
				if ((this._Tipo_Destinatario != value))
				{
					this.OnTipo_DestinatarioChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Destinatario = value;
					this.SendPropertyChanged("Tipo_Destinatario");
					this.OnTipo_DestinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Destinatario", DbType="VarChar(15)")]
		public string Cod_Destinatario
		{
			get
			{
				return this._Cod_Destinatario;
			}
			set
			{
				if ((this._Cod_Destinatario != value))
				{
					this.OnCod_DestinatarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_Destinatario = value;
					this.SendPropertyChanged("Cod_Destinatario");
					this.OnCod_DestinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Classe", DbType="Int")]
		public System.Nullable<int> Cod_Classe
		{
			get
			{
				return this._Cod_Classe;
			}
			set
			{
				if ((this._Cod_Classe != value))
				{
					this.OnCod_ClasseChanging(value);
					this.SendPropertyChanging();
					this._Cod_Classe = value;
					this.SendPropertyChanged("Cod_Classe");
					this.OnCod_ClasseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Procedimento", DbType="Int")]
		public System.Nullable<int> Cod_Procedimento
		{
			get
			{
				return this._Cod_Procedimento;
			}
			set
			{
				if ((this._Cod_Procedimento != value))
				{
					this.OnCod_ProcedimentoChanging(value);
					this.SendPropertyChanging();
					this._Cod_Procedimento = value;
					this.SendPropertyChanged("Cod_Procedimento");
					this.OnCod_ProcedimentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Isento_Taxa_Judiciaria", DbType="SmallInt")]
		public System.Nullable<short> Isento_Taxa_Judiciaria
		{
			get
			{
				return this._Isento_Taxa_Judiciaria;
			}
			set
			{
				if ((this._Isento_Taxa_Judiciaria != value))
				{
					this.OnIsento_Taxa_JudiciariaChanging(value);
					this.SendPropertyChanging();
					this._Isento_Taxa_Judiciaria = value;
					this.SendPropertyChanged("Isento_Taxa_Judiciaria");
					this.OnIsento_Taxa_JudiciariaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Juizado", DbType="Bit NOT NULL")]
		public bool Juizado
		{
			get
			{
				return this._Juizado;
			}
			set
			{
				if ((this._Juizado != value))
				{
					this.OnJuizadoChanging(value);
					this.SendPropertyChanging();
					this._Juizado = value;
					this.SendPropertyChanged("Juizado");
					this.OnJuizadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_Gratuidade", DbType="SmallInt")]
		public System.Nullable<short> Motivo_Gratuidade
		{
			get
			{
				return this._Motivo_Gratuidade;
			}
			set
			{
				if ((this._Motivo_Gratuidade != value))
				{
					this.OnMotivo_GratuidadeChanging(value);
					this.SendPropertyChanging();
					this._Motivo_Gratuidade = value;
					this.SendPropertyChanged("Motivo_Gratuidade");
					this.OnMotivo_GratuidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_dist", DbType="TinyInt")]
		public System.Nullable<byte> Seq_dist
		{
			get
			{
				return this._Seq_dist;
			}
			set
			{
				if ((this._Seq_dist != value))
				{
					this.OnSeq_distChanging(value);
					this.SendPropertyChanging();
					this._Seq_dist = value;
					this.SendPropertyChanged("Seq_dist");
					this.OnSeq_distChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Min_Pub", DbType="Bit NOT NULL")]
		public bool Min_Pub
		{
			get
			{
				return this._Min_Pub;
			}
			set
			{
				if ((this._Min_Pub != value))
				{
					this.OnMin_PubChanging(value);
					this.SendPropertyChanging();
					this._Min_Pub = value;
					this.SendPropertyChanged("Min_Pub");
					this.OnMin_PubChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Def_Pub", DbType="Bit NOT NULL")]
		public bool Def_Pub
		{
			get
			{
				return this._Def_Pub;
			}
			set
			{
				if ((this._Def_Pub != value))
				{
					this.OnDef_PubChanging(value);
					this.SendPropertyChanging();
					this._Def_Pub = value;
					this.SendPropertyChanged("Def_Pub");
					this.OnDef_PubChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Faz_Pub", DbType="Bit NOT NULL")]
		public bool Faz_Pub
		{
			get
			{
				return this._Faz_Pub;
			}
			set
			{
				if ((this._Faz_Pub != value))
				{
					this.OnFaz_PubChanging(value);
					this.SendPropertyChanging();
					this._Faz_Pub = value;
					this.SendPropertyChanged("Faz_Pub");
					this.OnFaz_PubChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lit", DbType="Bit NOT NULL")]
		public bool Lit
		{
			get
			{
				return this._Lit;
			}
			set
			{
				if ((this._Lit != value))
				{
					this.OnLitChanging(value);
					this.SendPropertyChanging();
					this._Lit = value;
					this.SendPropertyChanged("Lit");
					this.OnLitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Lotacao_And", DbType="VarChar(8)")]
		public string Cod_Lotacao_And
		{
			get
			{
				return this._Cod_Lotacao_And;
			}
			set
			{
				if ((this._Cod_Lotacao_And != value))
				{
					this.OnCod_Lotacao_AndChanging(value);
					this.SendPropertyChanging();
					this._Cod_Lotacao_And = value;
					this.SendPropertyChanged("Cod_Lotacao_And");
					this.OnCod_Lotacao_AndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Volumes", DbType="SmallInt")]
		public System.Nullable<short> Volumes
		{
			get
			{
				return this._Volumes;
			}
			set
			{
				if ((this._Volumes != value))
				{
					this.OnVolumesChanging(value);
					this.SendPropertyChanging();
					this._Volumes = value;
					this.SendPropertyChanged("Volumes");
					this.OnVolumesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Executando_proprios_autos", DbType="Bit NOT NULL")]
		public bool Executando_proprios_autos
		{
			get
			{
				return this._Executando_proprios_autos;
			}
			set
			{
				if ((this._Executando_proprios_autos != value))
				{
					this.OnExecutando_proprios_autosChanging(value);
					this.SendPropertyChanging();
					this._Executando_proprios_autos = value;
					this.SendPropertyChanged("Executando_proprios_autos");
					this.OnExecutando_proprios_autosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_ult_and", DbType="Int")]
		public System.Nullable<int> Chave_ult_and
		{
			get
			{
				return this._Chave_ult_and;
			}
			set
			{
				if ((this._Chave_ult_and != value))
				{
					this.OnChave_ult_andChanging(value);
					this.SendPropertyChanging();
					this._Chave_ult_and = value;
					this.SendPropertyChanged("Chave_ult_and");
					this.OnChave_ult_andChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subtipo", DbType="Int")]
		public System.Nullable<int> Subtipo
		{
			get
			{
				return this._Subtipo;
			}
			set
			{
				if ((this._Subtipo != value))
				{
					this.OnSubtipoChanging(value);
					this.SendPropertyChanging();
					this._Subtipo = value;
					this.SendPropertyChanged("Subtipo");
					this.OnSubtipoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_escaninho", DbType="Int")]
		public System.Nullable<int> Cod_escaninho
		{
			get
			{
				return this._Cod_escaninho;
			}
			set
			{
				if ((this._Cod_escaninho != value))
				{
					this.OnCod_escaninhoChanging(value);
					this.SendPropertyChanging();
					this._Cod_escaninho = value;
					this.SendPropertyChanged("Cod_escaninho");
					this.OnCod_escaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_destinatario", DbType="Int")]
		public System.Nullable<int> Cod_usuario_destinatario
		{
			get
			{
				return this._Cod_usuario_destinatario;
			}
			set
			{
				if ((this._Cod_usuario_destinatario != value))
				{
					this.OnCod_usuario_destinatarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_destinatario = value;
					this.SendPropertyChanged("Cod_usuario_destinatario");
					this.OnCod_usuario_destinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Virtual", DbType="Bit NOT NULL")]
		public bool Virtual
		{
			get
			{
				return this._Virtual;
			}
			set
			{
				if ((this._Virtual != value))
				{
					this.OnVirtualChanging(value);
					this.SendPropertyChanging();
					this._Virtual = value;
					this.SendPropertyChanged("Virtual");
					this.OnVirtualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UG_destinatario", DbType="Char(1)")]
		public System.Nullable<char> UG_destinatario
		{
			get
			{
				return this._UG_destinatario;
			}
			set
			{
				if ((this._UG_destinatario != value))
				{
					this.OnUG_destinatarioChanging(value);
					this.SendPropertyChanging();
					this._UG_destinatario = value;
					this.SendPropertyChanged("UG_destinatario");
					this.OnUG_destinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_carga2", DbType="Int")]
		public System.Nullable<int> Seq_carga2
		{
			get
			{
				return this._Seq_carga2;
			}
			set
			{
				if ((this._Seq_carga2 != value))
				{
					this.OnSeq_carga2Changing(value);
					this.SendPropertyChanging();
					this._Seq_carga2 = value;
					this.SendPropertyChanged("Seq_carga2");
					this.OnSeq_carga2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_ref", DbType="Int")]
		public System.Nullable<int> Seq_ref
		{
			get
			{
				return this._Seq_ref;
			}
			set
			{
				if ((this._Seq_ref != value))
				{
					this.OnSeq_refChanging(value);
					this.SendPropertyChanging();
					this._Seq_ref = value;
					this.SendPropertyChanged("Seq_ref");
					this.OnSeq_refChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_classe_urgencia", DbType="TinyInt NOT NULL")]
		public byte Cod_classe_urgencia
		{
			get
			{
				return this._Cod_classe_urgencia;
			}
			set
			{
				if ((this._Cod_classe_urgencia != value))
				{
					this.OnCod_classe_urgenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_classe_urgencia = value;
					this.SendPropertyChanged("Cod_classe_urgencia");
					this.OnCod_classe_urgenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nao_Pode_retirar_cartorio", DbType="Bit NOT NULL")]
		public bool Nao_Pode_retirar_cartorio
		{
			get
			{
				return this._Nao_Pode_retirar_cartorio;
			}
			set
			{
				if ((this._Nao_Pode_retirar_cartorio != value))
				{
					this.OnNao_Pode_retirar_cartorioChanging(value);
					this.SendPropertyChanging();
					this._Nao_Pode_retirar_cartorio = value;
					this.SendPropertyChanged("Nao_Pode_retirar_cartorio");
					this.OnNao_Pode_retirar_cartorioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_retorno", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_retorno
		{
			get
			{
				return this._data_retorno;
			}
			set
			{
				if ((this._data_retorno != value))
				{
					this.Ondata_retornoChanging(value);
					this.SendPropertyChanging();
					this._data_retorno = value;
					this.SendPropertyChanged("data_retorno");
					this.Ondata_retornoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_ult_tipo_and_ab_bx", DbType="Int")]
		public System.Nullable<int> Cod_ult_tipo_and_ab_bx
		{
			get
			{
				return this._Cod_ult_tipo_and_ab_bx;
			}
			set
			{
				if ((this._Cod_ult_tipo_and_ab_bx != value))
				{
					this.OnCod_ult_tipo_and_ab_bxChanging(value);
					this.SendPropertyChanging();
					this._Cod_ult_tipo_and_ab_bx = value;
					this.SendPropertyChanged("Cod_ult_tipo_and_ab_bx");
					this.OnCod_ult_tipo_and_ab_bxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_ult_and_ab_bx", DbType="Int")]
		public System.Nullable<int> Chave_ult_and_ab_bx
		{
			get
			{
				return this._Chave_ult_and_ab_bx;
			}
			set
			{
				if ((this._Chave_ult_and_ab_bx != value))
				{
					this.OnChave_ult_and_ab_bxChanging(value);
					this.SendPropertyChanging();
					this._Chave_ult_and_ab_bx = value;
					this.SendPropertyChanged("Chave_ult_and_ab_bx");
					this.OnChave_ult_and_ab_bxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_sentenca", DbType="Int")]
		public System.Nullable<int> Chave_sentenca
		{
			get
			{
				return this._Chave_sentenca;
			}
			set
			{
				if ((this._Chave_sentenca != value))
				{
					this.OnChave_sentencaChanging(value);
					this.SendPropertyChanging();
					this._Chave_sentenca = value;
					this.SendPropertyChanged("Chave_sentenca");
					this.OnChave_sentencaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuNumero", DbType="Int")]
		public System.Nullable<int> NuNumero
		{
			get
			{
				return this._NuNumero;
			}
			set
			{
				if ((this._NuNumero != value))
				{
					this.OnNuNumeroChanging(value);
					this.SendPropertyChanging();
					this._NuNumero = value;
					this.SendPropertyChanged("NuNumero");
					this.OnNuNumeroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuAno", DbType="Int")]
		public System.Nullable<int> NuAno
		{
			get
			{
				return this._NuAno;
			}
			set
			{
				if ((this._NuAno != value))
				{
					this.OnNuAnoChanging(value);
					this.SendPropertyChanging();
					this._NuAno = value;
					this.SendPropertyChanged("NuAno");
					this.OnNuAnoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuDigito", DbType="Int")]
		public System.Nullable<int> NuDigito
		{
			get
			{
				return this._NuDigito;
			}
			set
			{
				if ((this._NuDigito != value))
				{
					this.OnNuDigitoChanging(value);
					this.SendPropertyChanging();
					this._NuDigito = value;
					this.SendPropertyChanged("NuDigito");
					this.OnNuDigitoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NuOrigem", DbType="Int")]
		public System.Nullable<int> NuOrigem
		{
			get
			{
				return this._NuOrigem;
			}
			set
			{
				if ((this._NuOrigem != value))
				{
					this.OnNuOrigemChanging(value);
					this.SendPropertyChanging();
					this._NuOrigem = value;
					this.SendPropertyChanged("NuOrigem");
					this.OnNuOrigemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroUnico", DbType="VarChar(25)")]
		public string NumeroUnico
		{
			get
			{
				return this._NumeroUnico;
			}
			set
			{
				if ((this._NumeroUnico != value))
				{
					this.OnNumeroUnicoChanging(value);
					this.SendPropertyChanging();
					this._NumeroUnico = value;
					this.SendPropertyChanged("NumeroUnico");
					this.OnNumeroUnicoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProtocoloConexao", DbType="Int")]
		public System.Nullable<int> ProtocoloConexao
		{
			get
			{
				return this._ProtocoloConexao;
			}
			set
			{
				if ((this._ProtocoloConexao != value))
				{
					this.OnProtocoloConexaoChanging(value);
					this.SendPropertyChanging();
					this._ProtocoloConexao = value;
					this.SendPropertyChanged("ProtocoloConexao");
					this.OnProtocoloConexaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sub_Escaninho", DbType="VarChar(4)")]
		public string Sub_Escaninho
		{
			get
			{
				return this._Sub_Escaninho;
			}
			set
			{
				if ((this._Sub_Escaninho != value))
				{
					this.OnSub_EscaninhoChanging(value);
					this.SendPropertyChanging();
					this._Sub_Escaninho = value;
					this.SendPropertyChanged("Sub_Escaninho");
					this.OnSub_EscaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_gab", DbType="VarChar(8)")]
		public string Cod_lotacao_gab
		{
			get
			{
				return this._Cod_lotacao_gab;
			}
			set
			{
				if ((this._Cod_lotacao_gab != value))
				{
					this.OnCod_lotacao_gabChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao_gab = value;
					this.SendPropertyChanged("Cod_lotacao_gab");
					this.OnCod_lotacao_gabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PedidoUrgente", DbType="Bit NOT NULL")]
		public bool PedidoUrgente
		{
			get
			{
				return this._PedidoUrgente;
			}
			set
			{
				if ((this._PedidoUrgente != value))
				{
					this.OnPedidoUrgenteChanging(value);
					this.SendPropertyChanging();
					this._PedidoUrgente = value;
					this.SendPropertyChanged("PedidoUrgente");
					this.OnPedidoUrgenteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChaveAnalisePedido", DbType="Int")]
		public System.Nullable<int> ChaveAnalisePedido
		{
			get
			{
				return this._ChaveAnalisePedido;
			}
			set
			{
				if ((this._ChaveAnalisePedido != value))
				{
					this.OnChaveAnalisePedidoChanging(value);
					this.SendPropertyChanging();
					this._ChaveAnalisePedido = value;
					this.SendPropertyChanged("ChaveAnalisePedido");
					this.OnChaveAnalisePedidoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
		public int Cod_Comarca
		{
			get
			{
				return this._Cod_Comarca;
			}
			set
			{
				if ((this._Cod_Comarca != value))
				{
					this.OnCod_ComarcaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
					this.OnCod_ComarcaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInicioTramiteEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInicioTramiteEspecial
		{
			get
			{
				return this._DataInicioTramiteEspecial;
			}
			set
			{
				if ((this._DataInicioTramiteEspecial != value))
				{
					this.OnDataInicioTramiteEspecialChanging(value);
					this.SendPropertyChanging();
					this._DataInicioTramiteEspecial = value;
					this.SendPropertyChanged("DataInicioTramiteEspecial");
					this.OnDataInicioTramiteEspecialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFimTramiteEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataFimTramiteEspecial
		{
			get
			{
				return this._DataFimTramiteEspecial;
			}
			set
			{
				if ((this._DataFimTramiteEspecial != value))
				{
					this.OnDataFimTramiteEspecialChanging(value);
					this.SendPropertyChanging();
					this._DataFimTramiteEspecial = value;
					this.SendPropertyChanged("DataFimTramiteEspecial");
					this.OnDataFimTramiteEspecialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataMaterializacaoTramiteEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataMaterializacaoTramiteEspecial
		{
			get
			{
				return this._DataMaterializacaoTramiteEspecial;
			}
			set
			{
				if ((this._DataMaterializacaoTramiteEspecial != value))
				{
					this.OnDataMaterializacaoTramiteEspecialChanging(value);
					this.SendPropertyChanging();
					this._DataMaterializacaoTramiteEspecial = value;
					this.SendPropertyChanged("DataMaterializacaoTramiteEspecial");
					this.OnDataMaterializacaoTramiteEspecialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLoteProcesso", DbType="Int")]
		public System.Nullable<int> IdLoteProcesso
		{
			get
			{
				return this._IdLoteProcesso;
			}
			set
			{
				if ((this._IdLoteProcesso != value))
				{
					this.OnIdLoteProcessoChanging(value);
					this.SendPropertyChanging();
					this._IdLoteProcesso = value;
					this.SendPropertyChanged("IdLoteProcesso");
					this.OnIdLoteProcessoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodLotacao2", DbType="VarChar(8)")]
		public string CodLotacao2
		{
			get
			{
				return this._CodLotacao2;
			}
			set
			{
				if ((this._CodLotacao2 != value))
				{
					this.OnCodLotacao2Changing(value);
					this.SendPropertyChanging();
					this._CodLotacao2 = value;
					this.SendPropertyChanged("CodLotacao2");
					this.OnCodLotacao2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdProcedimentoEspecializado", DbType="TinyInt NULL")]
		public System.Nullable<byte> IdProcedimentoEspecializado
		{
			get
			{
				return this._IdProcedimentoEspecializado;
			}
			set
			{
				if ((this._IdProcedimentoEspecializado != value))
				{
					this.OnIdProcedimentoEspecializadoChanging(value);
					this.SendPropertyChanging();
					this._IdProcedimentoEspecializado = value;
					this.SendPropertyChanged("IdProcedimentoEspecializado");
					this.OnIdProcedimentoEspecializadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AudienciaCustodia", DbType="Bit")]
		public System.Nullable<bool> AudienciaCustodia
		{
			get
			{
				return this._AudienciaCustodia;
			}
			set
			{
				if ((this._AudienciaCustodia != value))
				{
					this.OnAudienciaCustodiaChanging(value);
					this.SendPropertyChanging();
					this._AudienciaCustodia = value;
					this.SendPropertyChanged("AudienciaCustodia");
					this.OnAudienciaCustodiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo1_Processo_Parte", Storage="_Processo_Partes", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<Processo_Parte> Processo_Partes
		{
			get
			{
				return this._Processo_Partes;
			}
			set
			{
				this._Processo_Partes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo1_AgendamentoDeCargaProcesso", Storage="_AgendamentoDeCargaProcessos", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<AgendamentoDeCargaProcesso> AgendamentoDeCargaProcessos
		{
			get
			{
				return this._AgendamentoDeCargaProcessos;
			}
			set
			{
				this._AgendamentoDeCargaProcessos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Grupos_de_Processo_Processo1", Storage="_Grupos_de_Processo", ThisKey="Cod_grupo_processo", OtherKey="Cod_grupo_processo", IsForeignKey=true)]
		public Grupos_de_Processo Grupos_de_Processo
		{
			get
			{
				return this._Grupos_de_Processo.Entity;
			}
			set
			{
				Grupos_de_Processo previousValue = this._Grupos_de_Processo.Entity;
				if (((previousValue != value) 
							|| (this._Grupos_de_Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Grupos_de_Processo.Entity = null;
						previousValue.Processo1s.Remove(this);
					}
					this._Grupos_de_Processo.Entity = value;
					if ((value != null))
					{
						value.Processo1s.Add(this);
						this._Cod_grupo_processo = value.Cod_grupo_processo;
					}
					else
					{
						this._Cod_grupo_processo = default(Nullable<short>);
					}
					this.SendPropertyChanged("Grupos_de_Processo");
				}
			}
		}

		#endregion
		
		#region Events
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
		
		#region Attach/Detach Children
		private void attach_Processo_Partes(Processo_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo1 = this;
		}

		private void detach_Processo_Partes(Processo_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo1 = null;
		}
		
		private void attach_AgendamentoDeCargaProcessos(AgendamentoDeCargaProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Processo1 = this;
		}

		private void detach_AgendamentoDeCargaProcessos(AgendamentoDeCargaProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Processo1 = null;
		}
		#endregion
		#region Clone Maker
		partial void OnClone(ref Processo1 clone, bool keepKey);
		
		public object CloneEntity(bool keepKey)
		{
			var clone = new Processo1();
			if(keepKey)
			{
				clone.Protocolo = this.Protocolo;
			}
			clone.Cod_lotacao = this.Cod_lotacao;
			clone.Cod_grupo_processo = this.Cod_grupo_processo;
			clone.Ano_Processo = this.Ano_Processo;
			clone.Numero_Processo = this.Numero_Processo;
			clone.Item = this.Item;
			clone.Ano_protocolo_d = this.Ano_protocolo_d;
			clone.Numero_protocolo_d = this.Numero_protocolo_d;
			clone.Cod_tipo_feito = this.Cod_tipo_feito;
			clone.Cod_tipo_processo = this.Cod_tipo_processo;
			clone.Reclassificar = this.Reclassificar;
			clone.Cod_tipo_processo2 = this.Cod_tipo_processo2;
			clone.Cod_Juiz = this.Cod_Juiz;
			clone.Data_protocolo = this.Data_protocolo;
			clone.Hora_protocolo = this.Hora_protocolo;
			clone.Data_Distribuicao = this.Data_Distribuicao;
			clone.Hora_Distribuicao = this.Hora_Distribuicao;
			clone.Data_encerramento = this.Data_encerramento;
			clone.Maco_arquivamento = this.Maco_arquivamento;
			clone.Descricao_processo = this.Descricao_processo;
			clone.Folhas_processo = this.Folhas_processo;
			clone.Apensos_processo = this.Apensos_processo;
			clone.Segredo = this.Segredo;
			clone.Urgente = this.Urgente;
			clone.Reu_preso = this.Reu_preso;
			clone.Gratuita = this.Gratuita;
			clone.Pagou = this.Pagou;
			clone.Ultima_atualizacao = this.Ultima_atualizacao;
			clone.Cod_oficial_Justica = this.Cod_oficial_Justica;
			clone.Cod_oficial_justica_p = this.Cod_oficial_justica_p;
			clone.Data_oficial_justica_p = this.Data_oficial_justica_p;
			clone.Cod_indexador = this.Cod_indexador;
			clone.Valor_causa = this.Valor_causa;
			clone.Data_calculo = this.Data_calculo;
			clone.Cod_tipo_competencia = this.Cod_tipo_competencia;
			clone.dificuldade = this.dificuldade;
			clone.Cod_dificuldade = this.Cod_dificuldade;
			clone.Cod_situacao_d = this.Cod_situacao_d;
			clone.Conexao = this.Conexao;
			clone.Cod_lotacao_c = this.Cod_lotacao_c;
			clone.Cod_grupo_processo_c = this.Cod_grupo_processo_c;
			clone.Ano_processo_c = this.Ano_processo_c;
			clone.Numero_processo_c = this.Numero_processo_c;
			clone.Item_c = this.Item_c;
			clone.Observacao = this.Observacao;
			clone.Ano_inquerito = this.Ano_inquerito;
			clone.Numero_inquerito = this.Numero_inquerito;
			clone.Data_distrib_inquerito = this.Data_distrib_inquerito;
			clone.Data_receb_denuncia = this.Data_receb_denuncia;
			clone.folhas_receb_denuncia = this.folhas_receb_denuncia;
			clone.Tipo_lancamento = this.Tipo_lancamento;
			clone.Lote_distrib_no_dia = this.Lote_distrib_no_dia;
			clone.Nr_ordem_distribuicao = this.Nr_ordem_distribuicao;
			clone.Cod_outros_fatores_oj = this.Cod_outros_fatores_oj;
			clone.Seq_transmissao = this.Seq_transmissao;
			clone.Cod_tipo_conexao = this.Cod_tipo_conexao;
			clone.Cod_tipo_oficial = this.Cod_tipo_oficial;
			clone.Conexao_oficial = this.Conexao_oficial;
			clone.Cod_oficial_c = this.Cod_oficial_c;
			clone.Cod_oficial_justica2 = this.Cod_oficial_justica2;
			clone.Estagio = this.Estagio;
			clone.Data_autuacao = this.Data_autuacao;
			clone.Hora_autuacao = this.Hora_autuacao;
			clone.Juizo_deprecante = this.Juizo_deprecante;
			clone.Total_ficha = this.Total_ficha;
			clone.Data_prescricao = this.Data_prescricao;
			clone.Tipo_acao = this.Tipo_acao;
			clone.Localizacao = this.Localizacao;
			clone.Seq_Carga = this.Seq_Carga;
			clone.Tipo_Destinatario = this.Tipo_Destinatario;
			clone.Cod_Destinatario = this.Cod_Destinatario;
			clone.Cod_Classe = this.Cod_Classe;
			clone.Cod_Procedimento = this.Cod_Procedimento;
			clone.Isento_Taxa_Judiciaria = this.Isento_Taxa_Judiciaria;
			clone.Juizado = this.Juizado;
			clone.Motivo_Gratuidade = this.Motivo_Gratuidade;
			clone.Seq_dist = this.Seq_dist;
			clone.Min_Pub = this.Min_Pub;
			clone.Def_Pub = this.Def_Pub;
			clone.Faz_Pub = this.Faz_Pub;
			clone.Lit = this.Lit;
			clone.Cod_Lotacao_And = this.Cod_Lotacao_And;
			clone.Volumes = this.Volumes;
			clone.Executando_proprios_autos = this.Executando_proprios_autos;
			clone.Chave_ult_and = this.Chave_ult_and;
			clone.Subtipo = this.Subtipo;
			clone.Cod_escaninho = this.Cod_escaninho;
			clone.Cod_usuario_destinatario = this.Cod_usuario_destinatario;
			clone.Virtual = this.Virtual;
			clone.UG_destinatario = this.UG_destinatario;
			clone.Seq_carga2 = this.Seq_carga2;
			clone.Seq_ref = this.Seq_ref;
			clone.Cod_classe_urgencia = this.Cod_classe_urgencia;
			clone.Nao_Pode_retirar_cartorio = this.Nao_Pode_retirar_cartorio;
			clone.data_retorno = this.data_retorno;
			clone.Cod_ult_tipo_and_ab_bx = this.Cod_ult_tipo_and_ab_bx;
			clone.Chave_ult_and_ab_bx = this.Chave_ult_and_ab_bx;
			clone.Chave_sentenca = this.Chave_sentenca;
			clone.NuNumero = this.NuNumero;
			clone.NuAno = this.NuAno;
			clone.NuDigito = this.NuDigito;
			clone.NuOrigem = this.NuOrigem;
			clone.NumeroUnico = this.NumeroUnico;
			clone.ProtocoloConexao = this.ProtocoloConexao;
			clone.Sub_Escaninho = this.Sub_Escaninho;
			clone.Cod_lotacao_gab = this.Cod_lotacao_gab;
			clone.PedidoUrgente = this.PedidoUrgente;
			clone.ChaveAnalisePedido = this.ChaveAnalisePedido;
			clone.Cod_Comarca = this.Cod_Comarca;
			clone.DataInicioTramiteEspecial = this.DataInicioTramiteEspecial;
			clone.DataFimTramiteEspecial = this.DataFimTramiteEspecial;
			clone.DataMaterializacaoTramiteEspecial = this.DataMaterializacaoTramiteEspecial;
			clone.IdLoteProcesso = this.IdLoteProcesso;
			clone.CodLotacao2 = this.CodLotacao2;
			clone.IdProcedimentoEspecializado = this.IdProcedimentoEspecializado;
			clone.AudienciaCustodia = this.AudienciaCustodia;
			OnClone(ref clone, keepKey);
			return clone;
		}
		#endregion
	}
}
#pragma warning restore 1591
