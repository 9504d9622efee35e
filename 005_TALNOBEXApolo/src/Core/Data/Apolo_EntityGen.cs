/*
 * Defines LINQ to SQL entity classes for the dbo.Agenda and dbo.Tipo_de_audiencia tables, each
 * implementing change notification and IEntityCloneable. Every mapped property setter follows the
 * same sequence: compare with the stored field, call the partial Changing hook, raise
 * PropertyChanging, assign, raise PropertyChanged with the property name, then call the partial
 * Changed hook. The shared static empty-name changing args and the per-class Send helpers carry
 * these events to whatever listens, such as a DataContext change tracker. CloneEntity builds a
 * fresh instance and copies every mapped value through those same setters, optionally leaving the
 * primary key at its default.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace TALNOBEX.Apolo.Core.Data {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Agenda")]
	public partial class Agenda : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One instance is shared by every Agenda and reused for each PropertyChanging event, so
		/// the changing event never says which property is about to change. Listeners can only
		/// learn "something on this entity is changing"; the property name arrives afterwards with
		/// PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity primary key; it holds 0 on a new instance until the
		/// database assigns a value on insert or a caller sets it.
		/// </summary>
		private int _Chave_agenda;
		
		private string _Cod_lotacao;
		
		private System.Nullable<short> _Cod_responsavel;
		
		private System.Nullable<System.DateTime> _Data_marcada;
		
		private System.Nullable<System.DateTime> _Hora;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
		private string _Descricao;
		
		private System.Nullable<short> _Cod_situacao;
		
		private System.Nullable<int> _Chave_andamento;
		
		private System.Nullable<System.DateTime> _Data_realizado;
		
		private string _Complemento;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<int> _Nr_documento;
		
		private System.Nullable<short> _Cod_Tipo_Pendencia;
		
		private bool _Prov_Partes;
		
		private System.Nullable<System.DateTime> _Prev_Duracao;
		
		private System.Nullable<short> _Tipo_Agenda;
		
		private System.Nullable<int> _Cod_Tipo_Prazo;
		
		private System.Nullable<byte> _Resultado;
		
		private System.Nullable<System.DateTime> _data_alerta;
		
		private System.Nullable<byte> _alerta_ativo;
		
		private string _titulo_alerta;
		
		private System.Nullable<byte> _quem_alertar;
		
		private string _id_alerta;
		
		private System.Nullable<int> _Cod_juiz;
		
		private System.Nullable<byte> _Qtd_pessoas;
		
		private System.Nullable<int> _Cod_Sala;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks: OnCreated runs from the constructor, and each property has a Changing hook
    /// that sees the incoming value before assignment and a Changed hook that runs after it. If no
    /// other part of the partial class implements a hook, the call to it has no effect.
    /// </summary>
    partial void OnCreated();
    partial void OnChave_agendaChanging(int value);
    partial void OnChave_agendaChanged();
    partial void OnCod_lotacaoChanging(string value);
    partial void OnCod_lotacaoChanged();
    partial void OnCod_responsavelChanging(System.Nullable<short> value);
    partial void OnCod_responsavelChanged();
    partial void OnData_marcadaChanging(System.Nullable<System.DateTime> value);
    partial void OnData_marcadaChanged();
    partial void OnHoraChanging(System.Nullable<System.DateTime> value);
    partial void OnHoraChanged();
    partial void OnData_inclusaoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_inclusaoChanged();
    partial void OnDescricaoChanging(string value);
    partial void OnDescricaoChanged();
    partial void OnCod_situacaoChanging(System.Nullable<short> value);
    partial void OnCod_situacaoChanged();
    partial void OnChave_andamentoChanging(System.Nullable<int> value);
    partial void OnChave_andamentoChanged();
    partial void OnData_realizadoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_realizadoChanged();
    partial void OnComplementoChanging(string value);
    partial void OnComplementoChanged();
    partial void OnUltima_atualizacaoChanging(System.Nullable<System.DateTime> value);
    partial void OnUltima_atualizacaoChanged();
    partial void OnSeq_transmissaoChanging(System.Nullable<int> value);
    partial void OnSeq_transmissaoChanged();
    partial void OnNr_documentoChanging(System.Nullable<int> value);
    partial void OnNr_documentoChanged();
    partial void OnCod_Tipo_PendenciaChanging(System.Nullable<short> value);
    partial void OnCod_Tipo_PendenciaChanged();
    partial void OnProv_PartesChanging(bool value);
    partial void OnProv_PartesChanged();
    partial void OnPrev_DuracaoChanging(System.Nullable<System.DateTime> value);
    partial void OnPrev_DuracaoChanged();
    partial void OnTipo_AgendaChanging(System.Nullable<short> value);
    partial void OnTipo_AgendaChanged();
    partial void OnCod_Tipo_PrazoChanging(System.Nullable<int> value);
    partial void OnCod_Tipo_PrazoChanged();
    partial void OnResultadoChanging(System.Nullable<byte> value);
    partial void OnResultadoChanged();
    partial void Ondata_alertaChanging(System.Nullable<System.DateTime> value);
    partial void Ondata_alertaChanged();
    partial void Onalerta_ativoChanging(System.Nullable<byte> value);
    partial void Onalerta_ativoChanged();
    partial void Ontitulo_alertaChanging(string value);
    partial void Ontitulo_alertaChanged();
    partial void Onquem_alertarChanging(System.Nullable<byte> value);
    partial void Onquem_alertarChanged();
    partial void Onid_alertaChanging(string value);
    partial void Onid_alertaChanged();
    partial void OnCod_juizChanging(System.Nullable<int> value);
    partial void OnCod_juizChanged();
    partial void OnQtd_pessoasChanging(System.Nullable<byte> value);
    partial void OnQtd_pessoasChanged();
    partial void OnCod_SalaChanging(System.Nullable<int> value);
    partial void OnCod_SalaChanged();
    #endregion
		public Agenda()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database produces this key and LINQ to
		/// SQL writes the generated value back into _Chave_agenda after the insert is submitted.
		/// The setter itself stays public, so code can still overwrite the key in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_agenda", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Chave_agenda
		{
			get
			{
				return this._Chave_agenda;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no hooks run and
				// no events fire, so the entity is not marked as modified. For example, setting
				// Chave_agenda to 5 when it already holds 5 does nothing.
				if ((this._Chave_agenda != value))
				{
					// Order matters: the Changing hook and PropertyChanging both run while the
					// field still holds the old value, which lets a change tracker capture the
					// original before it is overwritten. Moving the assignment above
					// SendPropertyChanging would lose that original.
					this.OnChave_agendaChanging(value);
					this.SendPropertyChanging();
					this._Chave_agenda = value;
					// The name passed here must match the property name exactly, including case,
					// for bindings and listeners keyed on the name to react.
					this.SendPropertyChanged("Chave_agenda");
					this.OnChave_agendaChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the VarChar(8) length from the mapping; a longer string is
		/// accepted in memory and the column definition is what limits it when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively, so replacing "abc"
				// with "ABC" counts as a change, while assigning a different string object with
				// the same characters does not. Null to null is equal; null to "" is a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_responsavel", DbType="SmallInt")]
		public System.Nullable<short> Cod_responsavel
		{
			get
			{
				return this._Cod_responsavel;
			}
			set
			{
				// Comparison between nullable shorts uses the lifted operator: null versus null is
				// equal, null versus 0 is a change, and 3 versus 3 is equal, so only real value or
				// null-state differences raise events.
				if ((this._Cod_responsavel != value))
				{
					this.OnCod_responsavelChanging(value);
					this.SendPropertyChanging();
					this._Cod_responsavel = value;
					this.SendPropertyChanged("Cod_responsavel");
					this.OnCod_responsavelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_marcada", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_marcada
		{
			get
			{
				return this._Data_marcada;
			}
			set
			{
				// Nullable DateTime equality compares only the tick count, not DateTimeKind, so
				// replacing a value with one that has the same ticks but a different Kind raises
				// no events and is not recorded as a change.
				if ((this._Data_marcada != value))
				{
					this.OnData_marcadaChanging(value);
					this.SendPropertyChanging();
					this._Data_marcada = value;
					this.SendPropertyChanged("Data_marcada");
					this.OnData_marcadaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora
		{
			get
			{
				return this._Hora;
			}
			set
			{
				if ((this._Hora != value))
				{
					this.OnHoraChanging(value);
					this.SendPropertyChanging();
					this._Hora = value;
					this.SendPropertyChanged("Hora");
					this.OnHoraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this.OnData_inclusaoChanging(value);
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
					this.OnData_inclusaoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic concurrency check, so a
		/// concurrent edit of Descricao by someone else is not detected on update; the other
		/// columns with the default setting are still compared.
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
				// Same reference-or-content test as the other string properties; a long Text value
				// is compared character by character only when the references differ.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_situacao", DbType="SmallInt")]
		public System.Nullable<short> Cod_situacao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_andamento", DbType="Int")]
		public System.Nullable<int> Chave_andamento
		{
			get
			{
				return this._Chave_andamento;
			}
			set
			{
				// Nullable int comparison follows the same lifted rules as the other nullable
				// columns, so clearing the value to null from any number counts as a change and
				// fires both events.
				if ((this._Chave_andamento != value))
				{
					this.OnChave_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Chave_andamento = value;
					this.SendPropertyChanged("Chave_andamento");
					this.OnChave_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_realizado", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_realizado
		{
			get
			{
				return this._Data_realizado;
			}
			set
			{
				if ((this._Data_realizado != value))
				{
					this.OnData_realizadoChanging(value);
					this.SendPropertyChanging();
					this._Data_realizado = value;
					this.SendPropertyChanged("Data_realizado");
					this.OnData_realizadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Like Descricao, this Text column is excluded from concurrency checks on update, so
		/// conflicting edits to it are not reported.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nr_documento", DbType="Int")]
		public System.Nullable<int> Nr_documento
		{
			get
			{
				return this._Nr_documento;
			}
			set
			{
				if ((this._Nr_documento != value))
				{
					this.OnNr_documentoChanging(value);
					this.SendPropertyChanging();
					this._Nr_documento = value;
					this.SendPropertyChanged("Nr_documento");
					this.OnNr_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Pendencia", DbType="SmallInt")]
		public System.Nullable<short> Cod_Tipo_Pendencia
		{
			get
			{
				return this._Cod_Tipo_Pendencia;
			}
			set
			{
				if ((this._Cod_Tipo_Pendencia != value))
				{
					this.OnCod_Tipo_PendenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Tipo_Pendencia = value;
					this.SendPropertyChanged("Cod_Tipo_Pendencia");
					this.OnCod_Tipo_PendenciaChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so a new Agenda starts with false here and the
		/// database never receives null for this column from this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prov_Partes", DbType="Bit NOT NULL")]
		public bool Prov_Partes
		{
			get
			{
				return this._Prov_Partes;
			}
			set
			{
				// With a plain bool the guard only fires on a true/false flip; assigning false to
				// a new instance changes nothing and raises no events.
				if ((this._Prov_Partes != value))
				{
					this.OnProv_PartesChanging(value);
					this.SendPropertyChanging();
					this._Prov_Partes = value;
					this.SendPropertyChanged("Prov_Partes");
					this.OnProv_PartesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prev_Duracao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Prev_Duracao
		{
			get
			{
				return this._Prev_Duracao;
			}
			set
			{
				if ((this._Prev_Duracao != value))
				{
					this.OnPrev_DuracaoChanging(value);
					this.SendPropertyChanging();
					this._Prev_Duracao = value;
					this.SendPropertyChanged("Prev_Duracao");
					this.OnPrev_DuracaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Agenda", DbType="SmallInt")]
		public System.Nullable<short> Tipo_Agenda
		{
			get
			{
				return this._Tipo_Agenda;
			}
			set
			{
				if ((this._Tipo_Agenda != value))
				{
					this.OnTipo_AgendaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Agenda = value;
					this.SendPropertyChanged("Tipo_Agenda");
					this.OnTipo_AgendaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Prazo", DbType="Int")]
		public System.Nullable<int> Cod_Tipo_Prazo
		{
			get
			{
				return this._Cod_Tipo_Prazo;
			}
			set
			{
				if ((this._Cod_Tipo_Prazo != value))
				{
					this.OnCod_Tipo_PrazoChanging(value);
					this.SendPropertyChanging();
					this._Cod_Tipo_Prazo = value;
					this.SendPropertyChanged("Cod_Tipo_Prazo");
					this.OnCod_Tipo_PrazoChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the in-memory range is 0 to 255; a larger number cannot be
		/// stored without a conversion by the caller before it reaches this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resultado", DbType="TinyInt")]
		public System.Nullable<byte> Resultado
		{
			get
			{
				return this._Resultado;
			}
			set
			{
				if ((this._Resultado != value))
				{
					this.OnResultadoChanging(value);
					this.SendPropertyChanging();
					this._Resultado = value;
					this.SendPropertyChanged("Resultado");
					this.OnResultadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Property, storage field, hook names and the notification string all keep the column's
		/// lowercase spelling, so code binding by name must use "data_alerta" rather than a
		/// capitalized form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_alerta", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_alerta
		{
			get
			{
				return this._data_alerta;
			}
			set
			{
				if ((this._data_alerta != value))
				{
					this.Ondata_alertaChanging(value);
					this.SendPropertyChanging();
					this._data_alerta = value;
					this.SendPropertyChanged("data_alerta");
					this.Ondata_alertaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_alerta_ativo", DbType="TinyInt")]
		public System.Nullable<byte> alerta_ativo
		{
			get
			{
				return this._alerta_ativo;
			}
			set
			{
				if ((this._alerta_ativo != value))
				{
					this.Onalerta_ativoChanging(value);
					this.SendPropertyChanging();
					this._alerta_ativo = value;
					this.SendPropertyChanged("alerta_ativo");
					this.Onalerta_ativoChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(150) limit is not checked here; any string length is held in memory until
		/// submission.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_titulo_alerta", DbType="VarChar(150)")]
		public string titulo_alerta
		{
			get
			{
				return this._titulo_alerta;
			}
			set
			{
				if ((this._titulo_alerta != value))
				{
					this.Ontitulo_alertaChanging(value);
					this.SendPropertyChanging();
					this._titulo_alerta = value;
					this.SendPropertyChanged("titulo_alerta");
					this.Ontitulo_alertaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quem_alertar", DbType="TinyInt")]
		public System.Nullable<byte> quem_alertar
		{
			get
			{
				return this._quem_alertar;
			}
			set
			{
				if ((this._quem_alertar != value))
				{
					this.Onquem_alertarChanging(value);
					this.SendPropertyChanging();
					this._quem_alertar = value;
					this.SendPropertyChanged("quem_alertar");
					this.Onquem_alertarChanged();
				}
			}
		}
		
		/// <summary>
		/// Same VarChar(8) mapping as Cod_lotacao, with no length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_alerta", DbType="VarChar(8)")]
		public string id_alerta
		{
			get
			{
				return this._id_alerta;
			}
			set
			{
				if ((this._id_alerta != value))
				{
					this.Onid_alertaChanging(value);
					this.SendPropertyChanging();
					this._id_alerta = value;
					this.SendPropertyChanged("id_alerta");
					this.Onid_alertaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_juiz", DbType="Int")]
		public System.Nullable<int> Cod_juiz
		{
			get
			{
				return this._Cod_juiz;
			}
			set
			{
				if ((this._Cod_juiz != value))
				{
					this.OnCod_juizChanging(value);
					this.SendPropertyChanging();
					this._Cod_juiz = value;
					this.SendPropertyChanged("Cod_juiz");
					this.OnCod_juizChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_pessoas", DbType="TinyInt")]
		public System.Nullable<byte> Qtd_pessoas
		{
			get
			{
				return this._Qtd_pessoas;
			}
			set
			{
				if ((this._Qtd_pessoas != value))
				{
					this.OnQtd_pessoasChanging(value);
					this.SendPropertyChanging();
					this._Qtd_pessoas = value;
					this.SendPropertyChanged("Qtd_pessoas");
					this.OnQtd_pessoasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Sala", DbType="Int")]
		public System.Nullable<int> Cod_Sala
		{
			get
			{
				return this._Cod_Sala;
			}
			set
			{
				if ((this._Cod_Sala != value))
				{
					this.OnCod_SalaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Sala = value;
					this.SendPropertyChanged("Cod_Sala");
					this.OnCod_SalaChanged();
				}
			}
		}

		/// <summary>
		/// Raised before a mapped field is overwritten, always with the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a mapped field is overwritten, carrying the exact property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is subscribed; otherwise every handler receives this entity
		/// and the shared empty-name args. It is virtual, so a derived class can change or suppress
		/// the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs per call, but only when at least one handler is
		/// subscribed, so unobserved entities pay no allocation.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns a new Agenda populated through the public setters, so the clone's own Changing
		/// and Changed hooks run for each copied value. Because the clone has no subscribers yet,
		/// its notification events reach no one. Strings are copied as references, which is
		/// harmless since strings are immutable.
		/// </summary>
		public object CloneEntity(bool keepKey)
        {
            var entity = new Agenda();
            // With keepKey false the clone's Chave_agenda stays 0, and since the key is
            // database-generated an inserted clone receives a fresh identity. With keepKey true
            // the clone carries the same key as the source, making it represent the same row.
            if (keepKey)
            {
                entity.Chave_agenda=this.Chave_agenda;
            }
            // Every remaining mapped column is copied, so adding a column to this class also
            // requires adding a line here or clones will silently keep its default.
            entity.Cod_lotacao=this.Cod_lotacao;
            entity.Cod_responsavel=this.Cod_responsavel;
            entity.Data_marcada=this.Data_marcada;
            entity.Hora=this.Hora;
            entity.Data_inclusao=this.Data_inclusao;
            entity.Descricao=this.Descricao;
            entity.Cod_situacao=this.Cod_situacao;
            entity.Chave_andamento=this.Chave_andamento;
            entity.Data_realizado=this.Data_realizado;
            entity.Complemento=this.Complemento;
            entity.Ultima_atualizacao=this.Ultima_atualizacao;
            entity.Seq_transmissao=this.Seq_transmissao;
            entity.Nr_documento=this.Nr_documento;
            entity.Cod_Tipo_Pendencia=this.Cod_Tipo_Pendencia;
            // Copying false onto a new instance is skipped by the setter's equality guard; only
            // true actually runs the hooks.
            entity.Prov_Partes=this.Prov_Partes;
            entity.Prev_Duracao=this.Prev_Duracao;
            entity.Tipo_Agenda=this.Tipo_Agenda;
            entity.Cod_Tipo_Prazo=this.Cod_Tipo_Prazo;
            entity.Resultado=this.Resultado;
            entity.data_alerta=this.data_alerta;
            entity.alerta_ativo=this.alerta_ativo;
            entity.titulo_alerta=this.titulo_alerta;
            entity.quem_alertar=this.quem_alertar;
            entity.id_alerta=this.id_alerta;
            entity.Cod_juiz=this.Cod_juiz;
            entity.Qtd_pessoas=this.Qtd_pessoas;
            entity.Cod_Sala=this.Cod_Sala;
            // Returned as object to satisfy IEntityCloneable, so callers cast the result back to
            // Agenda.
            return entity;
        }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_de_audiencia")]
	public partial class Tipo_de_audiencia : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Tipo_de_audiencia keeps its own shared empty-name changing args, with the same meaning
		/// as in Agenda: changing notifications do not identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key here is not database-generated, so the value stored in this field is
		/// what gets inserted; a new instance holds 0 until a caller assigns it.
		/// </summary>
		private int _Cod_tipo_audiencia;
		
		private string _Tipo_audiencia;
		
		private System.Nullable<short> _Tempo_est_por_pessoa;
		
		private bool _Parte_autor;
		
		private bool _Adv_autor;
		
		private bool _Test_autor;
		
		private bool _Parte_reu;
		
		private bool _Adv_reu;
		
		private bool _Test_reu;
		
		private bool _Outros;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Same hook scheme as Agenda: OnCreated from the constructor, then a Changing hook with the
    /// new value and a Changed hook after assignment for each property.
    /// </summary>
    partial void OnCreated();
    partial void OnCod_tipo_audienciaChanging(int value);
    partial void OnCod_tipo_audienciaChanged();
    partial void OnTipo_audienciaChanging(string value);
    partial void OnTipo_audienciaChanged();
    partial void OnTempo_est_por_pessoaChanging(System.Nullable<short> value);
    partial void OnTempo_est_por_pessoaChanged();
    partial void OnParte_autorChanging(bool value);
    partial void OnParte_autorChanged();
    partial void OnAdv_autorChanging(bool value);
    partial void OnAdv_autorChanged();
    partial void OnTest_autorChanging(bool value);
    partial void OnTest_autorChanged();
    partial void OnParte_reuChanging(bool value);
    partial void OnParte_reuChanged();
    partial void OnAdv_reuChanging(bool value);
    partial void OnAdv_reuChanged();
    partial void OnTest_reuChanging(bool value);
    partial void OnTest_reuChanged();
    partial void OnOutrosChanging(bool value);
    partial void OnOutrosChanged();
    #endregion
		public Tipo_de_audiencia()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey without IsDbGenerated or AutoSync means nothing is written back after
		/// insert and the caller owns the key value; two new instances left at 0 share the same
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_audiencia", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_audiencia
		{
			get
			{
				return this._Cod_tipo_audiencia;
			}
			set
			{
				// Assigning the current key value does nothing; any other value fires both hooks
				// and both events, exactly as for ordinary columns.
				if ((this._Cod_tipo_audiencia != value))
				{
					this.OnCod_tipo_audienciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_audiencia = value;
					this.SendPropertyChanged("Cod_tipo_audiencia");
					this.OnCod_tipo_audienciaChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) length from the mapping is not enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_audiencia", DbType="VarChar(50)")]
		public string Tipo_audiencia
		{
			get
			{
				return this._Tipo_audiencia;
			}
			set
			{
				if ((this._Tipo_audiencia != value))
				{
					this.OnTipo_audienciaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_audiencia = value;
					this.SendPropertyChanged("Tipo_audiencia");
					this.OnTipo_audienciaChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to a nullable short, so in-memory values range from -32768 to 32767 or
		/// null; null versus 0 is treated as a change by the guard below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tempo_est_por_pessoa", DbType="SmallInt")]
		public System.Nullable<short> Tempo_est_por_pessoa
		{
			get
			{
				return this._Tempo_est_por_pessoa;
			}
			set
			{
				if ((this._Tempo_est_por_pessoa != value))
				{
					this.OnTempo_est_por_pessoaChanging(value);
					this.SendPropertyChanging();
					this._Tempo_est_por_pessoa = value;
					this.SendPropertyChanged("Tempo_est_por_pessoa");
					this.OnTempo_est_por_pessoaChanged();
				}
			}
		}
		
		/// <summary>
		/// This and the following bool columns are all Bit NOT NULL, so a new instance starts with
		/// every flag false and only a flip to true raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parte_autor", DbType="Bit NOT NULL")]
		public bool Parte_autor
		{
			get
			{
				return this._Parte_autor;
			}
			set
			{
				if ((this._Parte_autor != value))
				{
					this.OnParte_autorChanging(value);
					this.SendPropertyChanging();
					this._Parte_autor = value;
					this.SendPropertyChanged("Parte_autor");
					this.OnParte_autorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adv_autor", DbType="Bit NOT NULL")]
		public bool Adv_autor
		{
			get
			{
				return this._Adv_autor;
			}
			set
			{
				if ((this._Adv_autor != value))
				{
					this.OnAdv_autorChanging(value);
					this.SendPropertyChanging();
					this._Adv_autor = value;
					this.SendPropertyChanged("Adv_autor");
					this.OnAdv_autorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Test_autor", DbType="Bit NOT NULL")]
		public bool Test_autor
		{
			get
			{
				return this._Test_autor;
			}
			set
			{
				if ((this._Test_autor != value))
				{
					this.OnTest_autorChanging(value);
					this.SendPropertyChanging();
					this._Test_autor = value;
					this.SendPropertyChanged("Test_autor");
					this.OnTest_autorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parte_reu", DbType="Bit NOT NULL")]
		public bool Parte_reu
		{
			get
			{
				return this._Parte_reu;
			}
			set
			{
				if ((this._Parte_reu != value))
				{
					this.OnParte_reuChanging(value);
					this.SendPropertyChanging();
					this._Parte_reu = value;
					this.SendPropertyChanged("Parte_reu");
					this.OnParte_reuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adv_reu", DbType="Bit NOT NULL")]
		public bool Adv_reu
		{
			get
			{
				return this._Adv_reu;
			}
			set
			{
				if ((this._Adv_reu != value))
				{
					this.OnAdv_reuChanging(value);
					this.SendPropertyChanging();
					this._Adv_reu = value;
					this.SendPropertyChanged("Adv_reu");
					this.OnAdv_reuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Test_reu", DbType="Bit NOT NULL")]
		public bool Test_reu
		{
			get
			{
				return this._Test_reu;
			}
			set
			{
				if ((this._Test_reu != value))
				{
					this.OnTest_reuChanging(value);
					this.SendPropertyChanging();
					this._Test_reu = value;
					this.SendPropertyChanged("Test_reu");
					this.OnTest_reuChanged();
				}
			}
		}
		
		/// <summary>
		/// Outros follows the same non-nullable bit pattern as the other flags, defaulting to
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Outros", DbType="Bit NOT NULL")]
		public bool Outros
		{
			get
			{
				return this._Outros;
			}
			set
			{
				if ((this._Outros != value))
				{
					this.OnOutrosChanging(value);
					this.SendPropertyChanging();
					this._Outros = value;
					this.SendPropertyChanged("Outros");
					this.OnOutrosChanged();
				}
			}
		}

		/// <summary>
		/// Raised before any mapped field of this entity is overwritten, with the shared empty-name
		/// args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Same behaviour as Agenda's version: nothing happens without subscribers, and the shared
		/// args never name the property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args carrying the property name only when someone is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a new Tipo_de_audiencia and copies the mapped values through the setters. With
		/// keepKey false the key stays 0 and, because the database does not generate it, must be
		/// set before the clone is inserted, otherwise it collides with any other row keyed 0.
		/// </summary>
		public object CloneEntity(bool keepKey)
        {
            var entity = new Tipo_de_audiencia();
            if (keepKey)
            {
                entity.Cod_tipo_audiencia=this.Cod_tipo_audiencia;
            }
            // All non-key columns are copied; a column added to the class without a matching line
            // here keeps its default in clones.
            entity.Tipo_audiencia=this.Tipo_audiencia;
            entity.Tempo_est_por_pessoa=this.Tempo_est_por_pessoa;
            entity.Parte_autor=this.Parte_autor;
            entity.Adv_autor=this.Adv_autor;
            entity.Test_autor=this.Test_autor;
            entity.Parte_reu=this.Parte_reu;
            entity.Adv_reu=this.Adv_reu;
            entity.Test_reu=this.Test_reu;
            entity.Outros=this.Outros;
            // Returned as object per IEntityCloneable, so callers cast it back to
            // Tipo_de_audiencia.
            return entity;
        }
	}
}
#pragma warning restore 1591
