/*
 * Maps one row of the dbo.Documentos table to an object that LINQ to SQL can load, track and write
 * back, and that can copy itself. Each column is a private field exposed through a property. The
 * setter does nothing when the value is unchanged. Otherwise it runs, in order, a partial Changing
 * hook, the PropertyChanging event, the field write, the PropertyChanged event and a partial
 * Changed hook. Rows of DocumentoValorPadrao that share this entity's Id_documento are held in an
 * EntitySet whose add and remove callbacks keep each child's back-reference in step. CloneEntity
 * builds a fresh instance and copies every column property through those same setters, optionally
 * keeping the key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Documentos")]
	public partial class Documentos : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Shared by every instance and passed with each PropertyChanging notification, so handlers
		/// learn only that something on this entity is about to change, never which property. A
		/// listener that needs the property name has to use PropertyChanged instead. Reusing one
		/// instance avoids allocating new event args on every setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity primary key. It is 0 on a new instance until the database
		/// assigns a value on insert. LINQ to SQL then writes that value straight into this field
		/// through the Storage mapping, which bypasses the property setter, its hooks and its
		/// events.
		/// </summary>
		private int _Id_documento;
		
		private int _Protocolo;
		
		private System.Nullable<System.DateTime> _Data_protocolo;
		
		private System.Nullable<System.DateTime> _Hora_protocolo;
		
		/// <summary>
		/// Non-nullable byte for a TinyInt NOT NULL column, so it holds 0 to 255. A new instance
		/// carries 0, not null, into an insert unless the property is set.
		/// </summary>
		private byte _Tipo_vinculo;
		
		/// <summary>
		/// Unlike _Protocolo, this int may be null. Null and 0 are distinct values, so replacing
		/// null with 0 counts as a change in the setter.
		/// </summary>
		private System.Nullable<int> _Protocolo_vinculado;
		
		private string _Descricao;
		
		private System.Nullable<byte> _Cod_situacao;
		
		private System.Nullable<System.DateTime> _Data_encerramento;
		
		private System.Nullable<int> _Cod_tipo_protocolo;
		
		private System.Nullable<int> _Seq_carga;
		
		private string _Requerente;
		
		private string _Cpf_requerente;
		
		private string _Destinatario;
		
		private System.Nullable<byte> _Autenticidade;
		
		private string _Email_push;
		
		private System.Nullable<bool> _autoriza_push;
		
		private string _lotacao_responsavel;
		
		private System.Nullable<int> _Cod_usuario_responsavel;
		
		/// <summary>
		/// A Char(1) column held as a nullable char, so it holds exactly one character or null;
		/// longer text cannot be stored in this field at all.
		/// </summary>
		private System.Nullable<char> _UG;
		
		private System.Nullable<bool> _Urgente;
		
		private System.Nullable<int> _Cod_usuario_protocolou;
		
		private System.Nullable<int> _Cod_usuario_cadastrou;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<bool> _Plantao;
		
		private System.Nullable<byte> _Visibilidade;
		
		private System.Nullable<int> _Cod_tipo_documento;
		
		private System.Nullable<System.DateTime> _Data_documento;
		
		private string _Numero_documento;
		
		private System.Nullable<byte> _Aguardando_Original;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<int> _Cod_usuario_ult_alt;
		
		private System.Nullable<System.DateTime> _Data_cadastrou;
		
		private string _Motivo_Recusa;
		
		private System.Nullable<int> _Cod_escaninho;
		
		private string _Complemento;
		
		private System.Nullable<byte> _Proc_Doc;
		
		private System.Nullable<short> _Tipo_destinatario;
		
		private string _Cod_destinatario;
		
		private System.Nullable<int> _Cod_usuario_destinatario;
		
		private System.Nullable<bool> _Virtual;
		
		private string _Localizacao;
		
		private string _Maco_arquivamento;
		
		private System.Nullable<char> _UG_destinatario;
		
		private string _Cod_lotacao_and;
		
		private System.Nullable<int> _Estagio;
		
		private System.Nullable<int> _Chave_ult_and;
		
		private System.Nullable<int> _Cod_comarca_origem_cp;
		
		private System.Nullable<int> _Protocolo_origem_cp;
		
		private string _Cod_lotacao_origem_cp;
		
		private string _Juizo_deprecante_cp;
		
		private System.Nullable<short> _Qtd_dias_prazo_cp;
		
		private System.Nullable<int> _Seq_carga2;
		
		private System.Nullable<int> _Cod_comarca_origem;
		
		private System.Nullable<int> _Protocolo_origem;
		
		private string _Juizo_deprecante;
		
		private System.Nullable<short> _Qtd_dias_prazo;
		
		private System.Nullable<char> _Fisica_Juridica;
		
		private System.Nullable<int> _chave_ult_and_ab_bx;
		
		private System.Nullable<int> _cod_ult_tipo_and_ab_bx;
		
		private System.Nullable<int> _chave_sentenca;
		
		private string _NumeroUnico;
		
		private System.Nullable<int> _IdDaClasse;
		
		/// <summary>
		/// Float column held as a nullable double. The setter compares exact binary values, so two
		/// numbers that differ only by rounding still count as a change.
		/// </summary>
		private System.Nullable<double> _ValorDaCausa;
		
		private System.Nullable<System.DateTime> _DataDoCalculo;
		
		private System.Nullable<int> _IdDaCompetencia;
		
		private System.Nullable<bool> _PedidoUrgente;
		
		private System.Nullable<bool> _PrePeticionamento;
		
		private System.Nullable<int> _MotivoGratuidade;
		
		private string _Observacao;
		
		/// <summary>
		/// The only non-nullable int column besides the key and _Protocolo; a new instance holds 0
		/// here until it is assigned.
		/// </summary>
		private int _Cod_Comarca;
		
		/// <summary>
		/// Child rows of DocumentoValorPadrao. The set is created once in the constructor and never
		/// replaced. The property setter refills it with Assign rather than swapping the instance,
		/// so the attach and detach callbacks stay wired for its whole life.
		/// </summary>
		private EntitySet<DocumentoValorPadrao> _DocumentoValorPadraos;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs as the last step of the constructor, after the child EntitySet exists, so an
    /// implementation can already use DocumentoValorPadraos. If no part of the class implements one
    /// of these partial hooks, calling it does nothing.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each ...Changing hook receives the proposed value while the field still holds the old one,
    /// and the matching ...Changed hook runs after both events. If an implementation throws from a
    /// Changing hook, the setter stops before any event is raised or the field is written, so the
    /// old value stays in place.
    /// </summary>
    partial void OnId_documentoChanging(int value);
    partial void OnId_documentoChanged();
    partial void OnProtocoloChanging(int value);
    partial void OnProtocoloChanged();
    partial void OnData_protocoloChanging(System.Nullable<System.DateTime> value);
    partial void OnData_protocoloChanged();
    partial void OnHora_protocoloChanging(System.Nullable<System.DateTime> value);
    partial void OnHora_protocoloChanged();
    partial void OnTipo_vinculoChanging(byte value);
    partial void OnTipo_vinculoChanged();
    partial void OnProtocolo_vinculadoChanging(System.Nullable<int> value);
    partial void OnProtocolo_vinculadoChanged();
    partial void OnDescricaoChanging(string value);
    partial void OnDescricaoChanged();
    partial void OnCod_situacaoChanging(System.Nullable<byte> value);
    partial void OnCod_situacaoChanged();
    partial void OnData_encerramentoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_encerramentoChanged();
    partial void OnCod_tipo_protocoloChanging(System.Nullable<int> value);
    partial void OnCod_tipo_protocoloChanged();
    partial void OnSeq_cargaChanging(System.Nullable<int> value);
    partial void OnSeq_cargaChanged();
    partial void OnRequerenteChanging(string value);
    partial void OnRequerenteChanged();
    partial void OnCpf_requerenteChanging(string value);
    partial void OnCpf_requerenteChanged();
    partial void OnDestinatarioChanging(string value);
    partial void OnDestinatarioChanged();
    partial void OnAutenticidadeChanging(System.Nullable<byte> value);
    partial void OnAutenticidadeChanged();
    partial void OnEmail_pushChanging(string value);
    partial void OnEmail_pushChanged();
    partial void Onautoriza_pushChanging(System.Nullable<bool> value);
    partial void Onautoriza_pushChanged();
    partial void Onlotacao_responsavelChanging(string value);
    partial void Onlotacao_responsavelChanged();
    partial void OnCod_usuario_responsavelChanging(System.Nullable<int> value);
    partial void OnCod_usuario_responsavelChanged();
    partial void OnUGChanging(System.Nullable<char> value);
    partial void OnUGChanged();
    partial void OnUrgenteChanging(System.Nullable<bool> value);
    partial void OnUrgenteChanged();
    partial void OnCod_usuario_protocolouChanging(System.Nullable<int> value);
    partial void OnCod_usuario_protocolouChanged();
    partial void OnCod_usuario_cadastrouChanging(System.Nullable<int> value);
    partial void OnCod_usuario_cadastrouChanged();
    partial void OnUltima_atualizacaoChanging(System.Nullable<System.DateTime> value);
    partial void OnUltima_atualizacaoChanged();
    partial void OnPlantaoChanging(System.Nullable<bool> value);
    partial void OnPlantaoChanged();
    partial void OnVisibilidadeChanging(System.Nullable<byte> value);
    partial void OnVisibilidadeChanged();
    partial void OnCod_tipo_documentoChanging(System.Nullable<int> value);
    partial void OnCod_tipo_documentoChanged();
    partial void OnData_documentoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_documentoChanged();
    partial void OnNumero_documentoChanging(string value);
    partial void OnNumero_documentoChanged();
    partial void OnAguardando_OriginalChanging(System.Nullable<byte> value);
    partial void OnAguardando_OriginalChanged();
    partial void OnSeq_transmissaoChanging(System.Nullable<int> value);
    partial void OnSeq_transmissaoChanged();
    partial void OnCod_usuario_ult_altChanging(System.Nullable<int> value);
    partial void OnCod_usuario_ult_altChanged();
    partial void OnData_cadastrouChanging(System.Nullable<System.DateTime> value);
    partial void OnData_cadastrouChanged();
    partial void OnMotivo_RecusaChanging(string value);
    partial void OnMotivo_RecusaChanged();
    partial void OnCod_escaninhoChanging(System.Nullable<int> value);
    partial void OnCod_escaninhoChanged();
    partial void OnComplementoChanging(string value);
    partial void OnComplementoChanged();
    partial void OnProc_DocChanging(System.Nullable<byte> value);
    partial void OnProc_DocChanged();
    partial void OnTipo_destinatarioChanging(System.Nullable<short> value);
    partial void OnTipo_destinatarioChanged();
    partial void OnCod_destinatarioChanging(string value);
    partial void OnCod_destinatarioChanged();
    partial void OnCod_usuario_destinatarioChanging(System.Nullable<int> value);
    partial void OnCod_usuario_destinatarioChanged();
    partial void OnVirtualChanging(System.Nullable<bool> value);
    partial void OnVirtualChanged();
    partial void OnLocalizacaoChanging(string value);
    partial void OnLocalizacaoChanged();
    partial void OnMaco_arquivamentoChanging(string value);
    partial void OnMaco_arquivamentoChanged();
    partial void OnUG_destinatarioChanging(System.Nullable<char> value);
    partial void OnUG_destinatarioChanged();
    partial void OnCod_lotacao_andChanging(string value);
    partial void OnCod_lotacao_andChanged();
    partial void OnEstagioChanging(System.Nullable<int> value);
    partial void OnEstagioChanged();
    partial void OnChave_ult_andChanging(System.Nullable<int> value);
    partial void OnChave_ult_andChanged();
    partial void OnCod_comarca_origem_cpChanging(System.Nullable<int> value);
    partial void OnCod_comarca_origem_cpChanged();
    partial void OnProtocolo_origem_cpChanging(System.Nullable<int> value);
    partial void OnProtocolo_origem_cpChanged();
    partial void OnCod_lotacao_origem_cpChanging(string value);
    partial void OnCod_lotacao_origem_cpChanged();
    partial void OnJuizo_deprecante_cpChanging(string value);
    partial void OnJuizo_deprecante_cpChanged();
    partial void OnQtd_dias_prazo_cpChanging(System.Nullable<short> value);
    partial void OnQtd_dias_prazo_cpChanged();
    partial void OnSeq_carga2Changing(System.Nullable<int> value);
    partial void OnSeq_carga2Changed();
    partial void OnCod_comarca_origemChanging(System.Nullable<int> value);
    partial void OnCod_comarca_origemChanged();
    partial void OnProtocolo_origemChanging(System.Nullable<int> value);
    partial void OnProtocolo_origemChanged();
    partial void OnJuizo_deprecanteChanging(string value);
    partial void OnJuizo_deprecanteChanged();
    partial void OnQtd_dias_prazoChanging(System.Nullable<short> value);
    partial void OnQtd_dias_prazoChanged();
    partial void OnFisica_JuridicaChanging(System.Nullable<char> value);
    partial void OnFisica_JuridicaChanged();
    partial void Onchave_ult_and_ab_bxChanging(System.Nullable<int> value);
    partial void Onchave_ult_and_ab_bxChanged();
    partial void Oncod_ult_tipo_and_ab_bxChanging(System.Nullable<int> value);
    partial void Oncod_ult_tipo_and_ab_bxChanged();
    partial void Onchave_sentencaChanging(System.Nullable<int> value);
    partial void Onchave_sentencaChanged();
    partial void OnNumeroUnicoChanging(string value);
    partial void OnNumeroUnicoChanged();
    partial void OnIdDaClasseChanging(System.Nullable<int> value);
    partial void OnIdDaClasseChanged();
    partial void OnValorDaCausaChanging(System.Nullable<double> value);
    partial void OnValorDaCausaChanged();
    partial void OnDataDoCalculoChanging(System.Nullable<System.DateTime> value);
    partial void OnDataDoCalculoChanged();
    partial void OnIdDaCompetenciaChanging(System.Nullable<int> value);
    partial void OnIdDaCompetenciaChanged();
    partial void OnPedidoUrgenteChanging(System.Nullable<bool> value);
    partial void OnPedidoUrgenteChanged();
    partial void OnPrePeticionamentoChanging(System.Nullable<bool> value);
    partial void OnPrePeticionamentoChanged();
    partial void OnMotivoGratuidadeChanging(System.Nullable<int> value);
    partial void OnMotivoGratuidadeChanged();
    partial void OnObservacaoChanging(string value);
    partial void OnObservacaoChanged();
    partial void OnCod_ComarcaChanging(int value);
    partial void OnCod_ComarcaChanged();
    #endregion
		
		/// <summary>
		/// No column field is set here, so each starts at its type default: 0 for the non-nullable
		/// ints and the byte, and null for the strings and nullable values.
		/// </summary>
		public Documentos()
		{
			// The two delegates are the EntitySet's add and remove callbacks. Adding a child
			// through the set runs attach_DocumentoValorPadraos, and removing one runs
			// detach_DocumentoValorPadraos, so each child's Documentos reference follows its
			// membership in this set.
			this._DocumentoValorPadraos = new EntitySet<DocumentoValorPadrao>(new Action<DocumentoValorPadrao>(this.attach_DocumentoValorPadraos), new Action<DocumentoValorPadrao>(this.detach_DocumentoValorPadraos));
			// Called only after the collection exists, so the hook and any caller that receives
			// the new instance find a non-null DocumentoValorPadraos.
			OnCreated();
		}

		/// <summary>
		/// Identity primary key. IsDbGenerated stops LINQ to SQL from sending a value on insert.
		/// AutoSync.OnInsert reads the generated value back into _Id_documento right after the
		/// insert, so the value is only meaningful once the row has been submitted. This property
		/// is also the ThisKey of the DocumentoValorPadraos association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				// This comparison gates the whole notification sequence. Assigning the value
				// already held runs no hooks and raises no events, so nothing records a
				// modification. For example, setting 5 when the field already holds 5 is a no-op.
				if ((this._Id_documento != value))
				{
					// The hook runs first, before any listener is told, so an implementation can
					// check the incoming value before anything else sees it.
					this.OnId_documentoChanging(value);
					// PropertyChanging must come before the write so listeners can still read the
					// old value. LINQ to SQL's change tracking depends on this notice to capture
					// the entity's original state before its first modification.
					this.SendPropertyChanging();
					this._Id_documento = value;
					// The string must match the property name exactly. PropertyChanged listeners
					// such as data bindings match on it, and a mismatch would leave them showing
					// the old value.
					this.SendPropertyChanged("Id_documento");
					this.OnId_documentoChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and non-nullable here, so a new instance already holds 0. Assigning 0 to a
		/// fresh instance is therefore a no-op that raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// The setter's != on a nullable DateTime is a lifted comparison. Null against null is no
		/// change, while null against a date, or a date against null, is a change. Two dates
		/// compare by ticks only, ignoring DateTimeKind, so a Utc and a Local value with the same
		/// ticks count as equal.
		/// </summary>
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
		
		/// <summary>
		/// Mapped as a full DateTime, not a time-of-day type. The equality check covers the whole
		/// value, so a different date part with the same clock time still counts as a change.
		/// </summary>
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
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, so the property cannot be null and its range is 0 to 255.
		/// An int such as 300 needs an explicit cast to be assigned, and in unchecked code that
		/// cast wraps it to 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_vinculo", DbType="TinyInt NOT NULL")]
		public byte Tipo_vinculo
		{
			get
			{
				return this._Tipo_vinculo;
			}
			set
			{
				if ((this._Tipo_vinculo != value))
				{
					this.OnTipo_vinculoChanging(value);
					this.SendPropertyChanging();
					this._Tipo_vinculo = value;
					this.SendPropertyChanged("Tipo_vinculo");
					this.OnTipo_vinculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo_vinculado", DbType="Int")]
		public System.Nullable<int> Protocolo_vinculado
		{
			get
			{
				return this._Protocolo_vinculado;
			}
			set
			{
				if ((this._Protocolo_vinculado != value))
				{
					this.OnProtocolo_vinculadoChanging(value);
					this.SendPropertyChanging();
					this._Protocolo_vinculado = value;
					this.SendPropertyChanged("Protocolo_vinculado");
					this.OnProtocolo_vinculadoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check. On
		/// update, LINQ to SQL does not compare its original value in the WHERE clause, since SQL
		/// Server cannot compare Text values with =. A concurrent edit to Descricao alone is
		/// therefore not detected, while the columns without this setting are checked against their
		/// original values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				// String != compares by value, ordinal and case-sensitive. "Abc" replacing "abc"
				// counts as a change, and null and the empty string are different values.
				if ((this._Descricao != value))
				{
					this.OnDescricaoChanging(value);
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
					this.OnDescricaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_situacao", DbType="TinyInt")]
		public System.Nullable<byte> Cod_situacao
		{
			get
			{
				return this._Cod_situacao;
			}
			set
			{
				if ((this._Cod_situacao != value))
				{
					this.OnCod_situacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_situacao = value;
					this.SendPropertyChanged("Cod_situacao");
					this.OnCod_situacaoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_protocolo", DbType="Int")]
		public System.Nullable<int> Cod_tipo_protocolo
		{
			get
			{
				return this._Cod_tipo_protocolo;
			}
			set
			{
				if ((this._Cod_tipo_protocolo != value))
				{
					this.OnCod_tipo_protocoloChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_protocolo = value;
					this.SendPropertyChanged("Cod_tipo_protocolo");
					this.OnCod_tipo_protocoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_carga", DbType="Int")]
		public System.Nullable<int> Seq_carga
		{
			get
			{
				return this._Seq_carga;
			}
			set
			{
				if ((this._Seq_carga != value))
				{
					this.OnSeq_cargaChanging(value);
					this.SendPropertyChanging();
					this._Seq_carga = value;
					this.SendPropertyChanged("Seq_carga");
					this.OnSeq_cargaChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(80) is not enforced by the setter. An 81-character value is accepted in memory,
		/// and its length is left to the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requerente", DbType="VarChar(80)")]
		public string Requerente
		{
			get
			{
				return this._Requerente;
			}
			set
			{
				if ((this._Requerente != value))
				{
					this.OnRequerenteChanging(value);
					this.SendPropertyChanging();
					this._Requerente = value;
					this.SendPropertyChanged("Requerente");
					this.OnRequerenteChanged();
				}
			}
		}
		
		/// <summary>
		/// Same unchecked-length rule as Requerente, with a limit of 14 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cpf_requerente", DbType="VarChar(14)")]
		public string Cpf_requerente
		{
			get
			{
				return this._Cpf_requerente;
			}
			set
			{
				if ((this._Cpf_requerente != value))
				{
					this.OnCpf_requerenteChanging(value);
					this.SendPropertyChanging();
					this._Cpf_requerente = value;
					this.SendPropertyChanged("Cpf_requerente");
					this.OnCpf_requerenteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destinatario", DbType="VarChar(80)")]
		public string Destinatario
		{
			get
			{
				return this._Destinatario;
			}
			set
			{
				if ((this._Destinatario != value))
				{
					this.OnDestinatarioChanging(value);
					this.SendPropertyChanging();
					this._Destinatario = value;
					this.SendPropertyChanged("Destinatario");
					this.OnDestinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autenticidade", DbType="TinyInt")]
		public System.Nullable<byte> Autenticidade
		{
			get
			{
				return this._Autenticidade;
			}
			set
			{
				if ((this._Autenticidade != value))
				{
					this.OnAutenticidadeChanging(value);
					this.SendPropertyChanging();
					this._Autenticidade = value;
					this.SendPropertyChanged("Autenticidade");
					this.OnAutenticidadeChanged();
				}
			}
		}
		
		/// <summary>
		/// Limited to 40 characters by the column type only; the setter accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_push", DbType="VarChar(40)")]
		public string Email_push
		{
			get
			{
				return this._Email_push;
			}
			set
			{
				if ((this._Email_push != value))
				{
					this.OnEmail_pushChanging(value);
					this.SendPropertyChanging();
					this._Email_push = value;
					this.SendPropertyChanged("Email_push");
					this.OnEmail_pushChanged();
				}
			}
		}
		
		/// <summary>
		/// A Bit column held as a nullable bool has three states: true, false and null. Code
		/// reading it must decide how null counts; for example, autoriza_push == true is false when
		/// the value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_autoriza_push", DbType="Bit")]
		public System.Nullable<bool> autoriza_push
		{
			get
			{
				return this._autoriza_push;
			}
			set
			{
				if ((this._autoriza_push != value))
				{
					this.Onautoriza_pushChanging(value);
					this.SendPropertyChanging();
					this._autoriza_push = value;
					this.SendPropertyChanged("autoriza_push");
					this.Onautoriza_pushChanged();
				}
			}
		}
		
		/// <summary>
		/// PropertyChanged reports the lowercase name exactly as written here, so bindings must use
		/// the same casing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lotacao_responsavel", DbType="VarChar(8)")]
		public string lotacao_responsavel
		{
			get
			{
				return this._lotacao_responsavel;
			}
			set
			{
				if ((this._lotacao_responsavel != value))
				{
					this.Onlotacao_responsavelChanging(value);
					this.SendPropertyChanging();
					this._lotacao_responsavel = value;
					this.SendPropertyChanged("lotacao_responsavel");
					this.Onlotacao_responsavelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_responsavel", DbType="Int")]
		public System.Nullable<int> Cod_usuario_responsavel
		{
			get
			{
				return this._Cod_usuario_responsavel;
			}
			set
			{
				if ((this._Cod_usuario_responsavel != value))
				{
					this.OnCod_usuario_responsavelChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_responsavel = value;
					this.SendPropertyChanged("Cod_usuario_responsavel");
					this.OnCod_usuario_responsavelChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds one character or null; assigning the same character again raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UG", DbType="Char(1)")]
		public System.Nullable<char> UG
		{
			get
			{
				return this._UG;
			}
			set
			{
				if ((this._UG != value))
				{
					this.OnUGChanging(value);
					this.SendPropertyChanging();
					this._UG = value;
					this.SendPropertyChanged("UG");
					this.OnUGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgente", DbType="Bit")]
		public System.Nullable<bool> Urgente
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_protocolou", DbType="Int")]
		public System.Nullable<int> Cod_usuario_protocolou
		{
			get
			{
				return this._Cod_usuario_protocolou;
			}
			set
			{
				if ((this._Cod_usuario_protocolou != value))
				{
					this.OnCod_usuario_protocolouChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_protocolou = value;
					this.SendPropertyChanged("Cod_usuario_protocolou");
					this.OnCod_usuario_protocolouChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_cadastrou", DbType="Int")]
		public System.Nullable<int> Cod_usuario_cadastrou
		{
			get
			{
				return this._Cod_usuario_cadastrou;
			}
			set
			{
				if ((this._Cod_usuario_cadastrou != value))
				{
					this.OnCod_usuario_cadastrouChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_cadastrou = value;
					this.SendPropertyChanged("Cod_usuario_cadastrou");
					this.OnCod_usuario_cadastrouChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plantao", DbType="Bit")]
		public System.Nullable<bool> Plantao
		{
			get
			{
				return this._Plantao;
			}
			set
			{
				if ((this._Plantao != value))
				{
					this.OnPlantaoChanging(value);
					this.SendPropertyChanging();
					this._Plantao = value;
					this.SendPropertyChanged("Plantao");
					this.OnPlantaoChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt that also allows null, so the value is either null or a byte in 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visibilidade", DbType="TinyInt")]
		public System.Nullable<byte> Visibilidade
		{
			get
			{
				return this._Visibilidade;
			}
			set
			{
				if ((this._Visibilidade != value))
				{
					this.OnVisibilidadeChanging(value);
					this.SendPropertyChanging();
					this._Visibilidade = value;
					this.SendPropertyChanged("Visibilidade");
					this.OnVisibilidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_documento", DbType="Int")]
		public System.Nullable<int> Cod_tipo_documento
		{
			get
			{
				return this._Cod_tipo_documento;
			}
			set
			{
				if ((this._Cod_tipo_documento != value))
				{
					this.OnCod_tipo_documentoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_documento = value;
					this.SendPropertyChanged("Cod_tipo_documento");
					this.OnCod_tipo_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_documento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_documento
		{
			get
			{
				return this._Data_documento;
			}
			set
			{
				if ((this._Data_documento != value))
				{
					this.OnData_documentoChanging(value);
					this.SendPropertyChanging();
					this._Data_documento = value;
					this.SendPropertyChanged("Data_documento");
					this.OnData_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_documento", DbType="VarChar(20)")]
		public string Numero_documento
		{
			get
			{
				return this._Numero_documento;
			}
			set
			{
				if ((this._Numero_documento != value))
				{
					this.OnNumero_documentoChanging(value);
					this.SendPropertyChanging();
					this._Numero_documento = value;
					this.SendPropertyChanged("Numero_documento");
					this.OnNumero_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aguardando_Original", DbType="TinyInt")]
		public System.Nullable<byte> Aguardando_Original
		{
			get
			{
				return this._Aguardando_Original;
			}
			set
			{
				if ((this._Aguardando_Original != value))
				{
					this.OnAguardando_OriginalChanging(value);
					this.SendPropertyChanging();
					this._Aguardando_Original = value;
					this.SendPropertyChanged("Aguardando_Original");
					this.OnAguardando_OriginalChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_ult_alt", DbType="Int")]
		public System.Nullable<int> Cod_usuario_ult_alt
		{
			get
			{
				return this._Cod_usuario_ult_alt;
			}
			set
			{
				if ((this._Cod_usuario_ult_alt != value))
				{
					this.OnCod_usuario_ult_altChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_ult_alt = value;
					this.SendPropertyChanged("Cod_usuario_ult_alt");
					this.OnCod_usuario_ult_altChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_cadastrou", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_cadastrou
		{
			get
			{
				return this._Data_cadastrou;
			}
			set
			{
				if ((this._Data_cadastrou != value))
				{
					this.OnData_cadastrouChanging(value);
					this.SendPropertyChanging();
					this._Data_cadastrou = value;
					this.SendPropertyChanged("Data_cadastrou");
					this.OnData_cadastrouChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Text column left out of the concurrency check, as with Descricao; concurrent
		/// edits to it are not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_Recusa", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Motivo_Recusa
		{
			get
			{
				return this._Motivo_Recusa;
			}
			set
			{
				if ((this._Motivo_Recusa != value))
				{
					this.OnMotivo_RecusaChanging(value);
					this.SendPropertyChanging();
					this._Motivo_Recusa = value;
					this.SendPropertyChanged("Motivo_Recusa");
					this.OnMotivo_RecusaChanged();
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
		
		/// <summary>
		/// Text column without a concurrency check, like Descricao and Motivo_Recusa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.OnComplementoChanging(value);
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
					this.OnComplementoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proc_Doc", DbType="TinyInt")]
		public System.Nullable<byte> Proc_Doc
		{
			get
			{
				return this._Proc_Doc;
			}
			set
			{
				if ((this._Proc_Doc != value))
				{
					this.OnProc_DocChanging(value);
					this.SendPropertyChanging();
					this._Proc_Doc = value;
					this.SendPropertyChanged("Proc_Doc");
					this.OnProc_DocChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so the range is -32768 to 32767, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_destinatario", DbType="SmallInt")]
		public System.Nullable<short> Tipo_destinatario
		{
			get
			{
				return this._Tipo_destinatario;
			}
			set
			{
				if ((this._Tipo_destinatario != value))
				{
					this.OnTipo_destinatarioChanging(value);
					this.SendPropertyChanging();
					this._Tipo_destinatario = value;
					this.SendPropertyChanged("Tipo_destinatario");
					this.OnTipo_destinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_destinatario", DbType="VarChar(15)")]
		public string Cod_destinatario
		{
			get
			{
				return this._Cod_destinatario;
			}
			set
			{
				if ((this._Cod_destinatario != value))
				{
					this.OnCod_destinatarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_destinatario = value;
					this.SendPropertyChanged("Cod_destinatario");
					this.OnCod_destinatarioChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Virtual", DbType="Bit")]
		public System.Nullable<bool> Virtual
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
		
		/// <summary>
		/// Eight-character limit from the column type only; the setter accepts any length.
		/// </summary>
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
		
		/// <summary>
		/// A Char(1) column, held like UG as a single character or null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_and", DbType="VarChar(8)")]
		public string Cod_lotacao_and
		{
			get
			{
				return this._Cod_lotacao_and;
			}
			set
			{
				if ((this._Cod_lotacao_and != value))
				{
					this.OnCod_lotacao_andChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao_and = value;
					this.SendPropertyChanged("Cod_lotacao_and");
					this.OnCod_lotacao_andChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca_origem_cp", DbType="Int")]
		public System.Nullable<int> Cod_comarca_origem_cp
		{
			get
			{
				return this._Cod_comarca_origem_cp;
			}
			set
			{
				if ((this._Cod_comarca_origem_cp != value))
				{
					this.OnCod_comarca_origem_cpChanging(value);
					this.SendPropertyChanging();
					this._Cod_comarca_origem_cp = value;
					this.SendPropertyChanged("Cod_comarca_origem_cp");
					this.OnCod_comarca_origem_cpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo_origem_cp", DbType="Int")]
		public System.Nullable<int> Protocolo_origem_cp
		{
			get
			{
				return this._Protocolo_origem_cp;
			}
			set
			{
				if ((this._Protocolo_origem_cp != value))
				{
					this.OnProtocolo_origem_cpChanging(value);
					this.SendPropertyChanging();
					this._Protocolo_origem_cp = value;
					this.SendPropertyChanged("Protocolo_origem_cp");
					this.OnProtocolo_origem_cpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_origem_cp", DbType="VarChar(8)")]
		public string Cod_lotacao_origem_cp
		{
			get
			{
				return this._Cod_lotacao_origem_cp;
			}
			set
			{
				if ((this._Cod_lotacao_origem_cp != value))
				{
					this.OnCod_lotacao_origem_cpChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao_origem_cp = value;
					this.SendPropertyChanged("Cod_lotacao_origem_cp");
					this.OnCod_lotacao_origem_cpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Juizo_deprecante_cp", DbType="VarChar(100)")]
		public string Juizo_deprecante_cp
		{
			get
			{
				return this._Juizo_deprecante_cp;
			}
			set
			{
				if ((this._Juizo_deprecante_cp != value))
				{
					this.OnJuizo_deprecante_cpChanging(value);
					this.SendPropertyChanging();
					this._Juizo_deprecante_cp = value;
					this.SendPropertyChanged("Juizo_deprecante_cp");
					this.OnJuizo_deprecante_cpChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt as a nullable short; a value above 32767 cannot be assigned without a cast that
		/// would change it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_dias_prazo_cp", DbType="SmallInt")]
		public System.Nullable<short> Qtd_dias_prazo_cp
		{
			get
			{
				return this._Qtd_dias_prazo_cp;
			}
			set
			{
				if ((this._Qtd_dias_prazo_cp != value))
				{
					this.OnQtd_dias_prazo_cpChanging(value);
					this.SendPropertyChanging();
					this._Qtd_dias_prazo_cp = value;
					this.SendPropertyChanged("Qtd_dias_prazo_cp");
					this.OnQtd_dias_prazo_cpChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca_origem", DbType="Int")]
		public System.Nullable<int> Cod_comarca_origem
		{
			get
			{
				return this._Cod_comarca_origem;
			}
			set
			{
				if ((this._Cod_comarca_origem != value))
				{
					this.OnCod_comarca_origemChanging(value);
					this.SendPropertyChanging();
					this._Cod_comarca_origem = value;
					this.SendPropertyChanged("Cod_comarca_origem");
					this.OnCod_comarca_origemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo_origem", DbType="Int")]
		public System.Nullable<int> Protocolo_origem
		{
			get
			{
				return this._Protocolo_origem;
			}
			set
			{
				if ((this._Protocolo_origem != value))
				{
					this.OnProtocolo_origemChanging(value);
					this.SendPropertyChanging();
					this._Protocolo_origem = value;
					this.SendPropertyChanged("Protocolo_origem");
					this.OnProtocolo_origemChanged();
				}
			}
		}
		
		/// <summary>
		/// The limit is 50 characters, half that of Juizo_deprecante_cp's 100. A value copied from
		/// that property can therefore exceed this column even though both are accepted in memory.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_dias_prazo", DbType="SmallInt")]
		public System.Nullable<short> Qtd_dias_prazo
		{
			get
			{
				return this._Qtd_dias_prazo;
			}
			set
			{
				if ((this._Qtd_dias_prazo != value))
				{
					this.OnQtd_dias_prazoChanging(value);
					this.SendPropertyChanging();
					this._Qtd_dias_prazo = value;
					this.SendPropertyChanged("Qtd_dias_prazo");
					this.OnQtd_dias_prazoChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Char(1) column held as a single character or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fisica_Juridica", DbType="Char(1)")]
		public System.Nullable<char> Fisica_Juridica
		{
			get
			{
				return this._Fisica_Juridica;
			}
			set
			{
				if ((this._Fisica_Juridica != value))
				{
					this.OnFisica_JuridicaChanging(value);
					this.SendPropertyChanging();
					this._Fisica_Juridica = value;
					this.SendPropertyChanged("Fisica_Juridica");
					this.OnFisica_JuridicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chave_ult_and_ab_bx", DbType="Int")]
		public System.Nullable<int> chave_ult_and_ab_bx
		{
			get
			{
				return this._chave_ult_and_ab_bx;
			}
			set
			{
				if ((this._chave_ult_and_ab_bx != value))
				{
					this.Onchave_ult_and_ab_bxChanging(value);
					this.SendPropertyChanging();
					this._chave_ult_and_ab_bx = value;
					this.SendPropertyChanged("chave_ult_and_ab_bx");
					this.Onchave_ult_and_ab_bxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_ult_tipo_and_ab_bx", DbType="Int")]
		public System.Nullable<int> cod_ult_tipo_and_ab_bx
		{
			get
			{
				return this._cod_ult_tipo_and_ab_bx;
			}
			set
			{
				if ((this._cod_ult_tipo_and_ab_bx != value))
				{
					this.Oncod_ult_tipo_and_ab_bxChanging(value);
					this.SendPropertyChanging();
					this._cod_ult_tipo_and_ab_bx = value;
					this.SendPropertyChanged("cod_ult_tipo_and_ab_bx");
					this.Oncod_ult_tipo_and_ab_bxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chave_sentenca", DbType="Int")]
		public System.Nullable<int> chave_sentenca
		{
			get
			{
				return this._chave_sentenca;
			}
			set
			{
				if ((this._chave_sentenca != value))
				{
					this.Onchave_sentencaChanging(value);
					this.SendPropertyChanging();
					this._chave_sentenca = value;
					this.SendPropertyChanged("chave_sentenca");
					this.Onchave_sentencaChanged();
				}
			}
		}
		
		/// <summary>
		/// Limited to 25 characters by the column type; the setter itself accepts any length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDaClasse", DbType="Int")]
		public System.Nullable<int> IdDaClasse
		{
			get
			{
				return this._IdDaClasse;
			}
			set
			{
				if ((this._IdDaClasse != value))
				{
					this.OnIdDaClasseChanging(value);
					this.SendPropertyChanging();
					this._IdDaClasse = value;
					this.SendPropertyChanged("IdDaClasse");
					this.OnIdDaClasseChanged();
				}
			}
		}
		
		/// <summary>
		/// Float maps to double. Because NaN != NaN is true, assigning double.NaN while the field
		/// already holds NaN still runs the full change sequence, unlike any other repeated value.
		/// Null against any number, NaN included, also counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorDaCausa", DbType="Float")]
		public System.Nullable<double> ValorDaCausa
		{
			get
			{
				return this._ValorDaCausa;
			}
			set
			{
				if ((this._ValorDaCausa != value))
				{
					this.OnValorDaCausaChanging(value);
					this.SendPropertyChanging();
					this._ValorDaCausa = value;
					this.SendPropertyChanged("ValorDaCausa");
					this.OnValorDaCausaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDoCalculo", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDoCalculo
		{
			get
			{
				return this._DataDoCalculo;
			}
			set
			{
				if ((this._DataDoCalculo != value))
				{
					this.OnDataDoCalculoChanging(value);
					this.SendPropertyChanging();
					this._DataDoCalculo = value;
					this.SendPropertyChanged("DataDoCalculo");
					this.OnDataDoCalculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDaCompetencia", DbType="Int")]
		public System.Nullable<int> IdDaCompetencia
		{
			get
			{
				return this._IdDaCompetencia;
			}
			set
			{
				if ((this._IdDaCompetencia != value))
				{
					this.OnIdDaCompetenciaChanging(value);
					this.SendPropertyChanging();
					this._IdDaCompetencia = value;
					this.SendPropertyChanged("IdDaCompetencia");
					this.OnIdDaCompetenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PedidoUrgente", DbType="Bit")]
		public System.Nullable<bool> PedidoUrgente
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrePeticionamento", DbType="Bit")]
		public System.Nullable<bool> PrePeticionamento
		{
			get
			{
				return this._PrePeticionamento;
			}
			set
			{
				if ((this._PrePeticionamento != value))
				{
					this.OnPrePeticionamentoChanging(value);
					this.SendPropertyChanging();
					this._PrePeticionamento = value;
					this.SendPropertyChanged("PrePeticionamento");
					this.OnPrePeticionamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotivoGratuidade", DbType="Int")]
		public System.Nullable<int> MotivoGratuidade
		{
			get
			{
				return this._MotivoGratuidade;
			}
			set
			{
				if ((this._MotivoGratuidade != value))
				{
					this.OnMotivoGratuidadeChanging(value);
					this.SendPropertyChanging();
					this._MotivoGratuidade = value;
					this.SendPropertyChanged("MotivoGratuidade");
					this.OnMotivoGratuidadeChanged();
				}
			}
		}
		
		/// <summary>
		/// A Text column without a concurrency check, so on update LINQ to SQL writes it without
		/// comparing its original value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Non-nullable like Protocolo, so a new instance holds 0 and CloneEntity always copies a
		/// concrete value.
		/// </summary>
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
		
		/// <summary>
		/// One-to-many link: the children are the DocumentoValorPadrao rows whose Id_documento
		/// equals this entity's Id_documento. When the entity comes from a DataContext, the
		/// EntitySet by default loads those rows the first time it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Documentos_DocumentoValorPadrao", Storage="_DocumentoValorPadraos", ThisKey="Id_documento", OtherKey="Id_documento")]
		public EntitySet<DocumentoValorPadrao> DocumentoValorPadraos
		{
			get
			{
				// Returns the single instance built in the constructor; it is never null.
				return this._DocumentoValorPadraos;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence rather than replacing
				// the set object. The add and remove callbacks run as entries leave and enter, and
				// the field keeps the instance built in the constructor.
				this._DocumentoValorPadraos.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised with emptyChangingEventArgs before each column write, and before a child is
		/// attached or detached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each column write, with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every column setter and both child callbacks go through this method. It is virtual, so a
		/// derived type can change how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and nothing is raised, which is the case for
			// an entity that is neither bound nor tracked.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is created on each call because, unlike the changing notice,
				// it has to carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		
		/// <summary>
		/// Called by the EntitySet when a child is added to DocumentoValorPadraos. Raising
		/// PropertyChanging on this parent first marks it as about to change, even though none of
		/// its columns do. Then the child's Documentos property is pointed at this instance, so
		/// both sides of the link agree.
		/// </summary>
		private void attach_DocumentoValorPadraos(DocumentoValorPadrao entity)
		{
			this.SendPropertyChanging();
			entity.Documentos = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is removed from the set. It mirrors the attach
		/// callback, so the parent is again notified before the link changes.
		/// </summary>
		private void detach_DocumentoValorPadraos(DocumentoValorPadrao entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference to null means the removed child no longer points at this
			// parent.
			entity.Documentos = null;
		}

		/// <summary>
		/// Returns a new Documentos holding the value of every column property of this one. The
		/// result is typed as object to match IEntityCloneable, so callers must cast it. The child
		/// collection is not copied: the clone starts with the empty EntitySet its own constructor
		/// creates.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
		    // Built through the public constructor, so the clone gets its own EntitySet with its
		    // own callbacks, and OnCreated runs for it as for any new entity.
		    var t = new Documentos();

		    // With keepKey false, the clone's Id_documento stays 0, the value of an unsaved
		    // entity, and inserting it lets the database assign a new identity. With keepKey true,
		    // a source key of, say, 1234 is copied, so the clone carries the same key as this row.
		    if (keepKey)
		    {
		        // Set through the property, so the clone's key hooks and events run like those of
		        // any other column.
		        t.Id_documento = Id_documento;
		    }
		    // Each assignment goes through the clone's setter, so its hooks run for every value
		    // that differs from the default. Values equal to the default, such as a null Descricao
		    // or a Protocolo of 0, are skipped by the setter's equality check and fire nothing.
		    t.Protocolo = Protocolo;
		    t.Data_protocolo = Data_protocolo;
		    t.Hora_protocolo = Hora_protocolo;
		    t.Tipo_vinculo = Tipo_vinculo;
		    t.Protocolo_vinculado = Protocolo_vinculado;
		    // Strings are shared by reference between source and clone. Strings cannot be modified
		    // in place, so a later assignment on either entity does not affect the other.
		    t.Descricao = Descricao;
		    t.Cod_situacao = Cod_situacao;
		    t.Data_encerramento = Data_encerramento;
		    t.Cod_tipo_protocolo = Cod_tipo_protocolo;
		    t.Seq_carga = Seq_carga;
		    t.Requerente = Requerente;
		    t.Cpf_requerente = Cpf_requerente;
		    t.Destinatario = Destinatario;
		    t.Autenticidade = Autenticidade;
		    t.Email_push = Email_push;
		    t.autoriza_push = autoriza_push;
		    t.lotacao_responsavel = lotacao_responsavel;
		    t.Cod_usuario_responsavel = Cod_usuario_responsavel;
		    t.UG = UG;
		    t.Urgente = Urgente;
		    t.Cod_usuario_protocolou = Cod_usuario_protocolou;
		    t.Cod_usuario_cadastrou = Cod_usuario_cadastrou;
		    t.Ultima_atualizacao = Ultima_atualizacao;
		    t.Plantao = Plantao;
		    t.Visibilidade = Visibilidade;
		    t.Cod_tipo_documento = Cod_tipo_documento;
		    t.Data_documento = Data_documento;
		    t.Numero_documento = Numero_documento;
		    t.Aguardando_Original = Aguardando_Original;
		    t.Seq_transmissao = Seq_transmissao;
		    t.Cod_usuario_ult_alt = Cod_usuario_ult_alt;
		    t.Data_cadastrou = Data_cadastrou;
		    t.Motivo_Recusa = Motivo_Recusa;
		    t.Cod_escaninho = Cod_escaninho;
		    t.Complemento = Complemento;
		    t.Proc_Doc = Proc_Doc;
		    t.Tipo_destinatario = Tipo_destinatario;
		    t.Cod_destinatario = Cod_destinatario;
		    t.Cod_usuario_destinatario = Cod_usuario_destinatario;
		    t.Virtual = Virtual;
		    t.Localizacao = Localizacao;
		    t.Maco_arquivamento = Maco_arquivamento;
		    t.UG_destinatario = UG_destinatario;
		    t.Cod_lotacao_and = Cod_lotacao_and;
		    t.Estagio = Estagio;
		    t.Chave_ult_and = Chave_ult_and;
		    t.Cod_comarca_origem_cp = Cod_comarca_origem_cp;
		    t.Protocolo_origem_cp = Protocolo_origem_cp;
		    t.Cod_lotacao_origem_cp = Cod_lotacao_origem_cp;
		    t.Juizo_deprecante_cp = Juizo_deprecante_cp;
		    t.Qtd_dias_prazo_cp = Qtd_dias_prazo_cp;
		    t.Seq_carga2 = Seq_carga2;
		    t.Cod_comarca_origem = Cod_comarca_origem;
		    t.Protocolo_origem = Protocolo_origem;
		    t.Juizo_deprecante = Juizo_deprecante;
		    t.Qtd_dias_prazo = Qtd_dias_prazo;
		    t.Fisica_Juridica = Fisica_Juridica;
		    t.chave_ult_and_ab_bx = chave_ult_and_ab_bx;
		    t.cod_ult_tipo_and_ab_bx = cod_ult_tipo_and_ab_bx;
		    t.chave_sentenca = chave_sentenca;
		    t.NumeroUnico = NumeroUnico;
		    t.IdDaClasse = IdDaClasse;
		    t.ValorDaCausa = ValorDaCausa;
		    t.DataDoCalculo = DataDoCalculo;
		    t.IdDaCompetencia = IdDaCompetencia;
		    t.PedidoUrgente = PedidoUrgente;
		    t.PrePeticionamento = PrePeticionamento;
		    t.MotivoGratuidade = MotivoGratuidade;
		    t.Observacao = Observacao;
		    // Cod_Comarca is the last column copied. A column property added to the class also
		    // needs a line in this list, or clones get its default value.
		    t.Cod_Comarca = Cod_Comarca;
		    // The clone is not attached to any DataContext here. Unless OnCreated subscribes
		    // something, its setters above notify no one beyond the partial hooks.
		    return t;
		}
	}
}
