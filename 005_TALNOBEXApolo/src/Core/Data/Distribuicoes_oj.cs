/*
 * Maps rows of dbo.Distribuicoes_oj onto LINQ to SQL entities keyed by the single Int column
 * Sequencia, alongside twenty-one further columns of mostly nullable types. Each setter runs the
 * same guarded sequence: it compares, calls the Changing hook, raises PropertyChanging, stores,
 * raises PropertyChanged, then calls the Changed hook, so change tracking learns of an edit before
 * the field moves. LINQ to SQL fills the private fields named by Storage directly when
 * materialising rows, bypassing that sequence. CloneEntity produces a detached copy of every
 * column and drops Sequencia unless keepKey is set.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Distribuicoes_oj")]
	public partial class Distribuicoes_oj : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// A single args instance is reused by every property and every object, so PropertyChanging
		/// never allocates; the specific name travels only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Only key column; as a plain int, a new or unkeyed clone holds 0 until a value is
		/// assigned.
		/// </summary>
		private int _Sequencia;
		
		private System.Nullable<int> _Cod_tipo_feito;
		
		private System.Nullable<int> _Cod_tipo_processo;
		
		private System.Nullable<int> _Cod_outros_fatores_oj;
		
		/// <summary>
		/// SmallInt columns map to short?, so assigning an int needs an explicit cast and values
		/// outside -32768 to 32767 cannot be held.
		/// </summary>
		private System.Nullable<short> _Cod_jg_oj;
		
		private System.Nullable<int> _Cod_tipo_oficial;
		
		private System.Nullable<int> _Rodada;
		
		/// <summary>
		/// Nullable here, unlike the NOT NULL key field of the same name in Ausencias_de_oficiai
		/// and Grupos_de_oficiai.
		/// </summary>
		private System.Nullable<int> _Cod_oficial_justica;
		
		private System.Nullable<int> _Protocolo;
		
		private System.Nullable<System.DateTime> _Data;
		
		/// <summary>
		/// Typed as a full DateTime? like _Data, so it carries a date part as well as a time of
		/// day.
		/// </summary>
		private System.Nullable<System.DateTime> _Hora;
		
		private System.Nullable<short> _Cod_operacao;
		
		private System.Nullable<int> _Cod_usuario;
		
		private System.Nullable<int> _Cod_tipo_ausencia;
		
		/// <summary>
		/// A Bit NOT NULL column maps to plain bool, so a new instance starts as false.
		/// </summary>
		private bool _Compensacao;
		
		private System.Nullable<int> _Cod_tipo_feito_ant;
		
		private System.Nullable<int> _Cod_tipo_processo_ant;
		
		private System.Nullable<int> _Cod_oficial_justica_ant;
		
		/// <summary>
		/// A Bit column without NOT NULL maps to bool?, giving null as a third state besides true
		/// and false.
		/// </summary>
		private System.Nullable<bool> _Oficial_Vinculado;
		
		private System.Nullable<int> _Numero_mandado;
		
		private System.Nullable<int> _Seq_credito;
		
		/// <summary>
		/// Reference-typed, so a new instance starts with null, which the nullable Text column
		/// accepts.
		/// </summary>
		private string _Motivo;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one; each
    /// Changed hook runs only after PropertyChanged has been raised.
    /// </summary>
    partial void OnCreated();
    partial void OnSequenciaChanging(int value);
    partial void OnSequenciaChanged();
    partial void OnCod_tipo_feitoChanging(System.Nullable<int> value);
    partial void OnCod_tipo_feitoChanged();
    partial void OnCod_tipo_processoChanging(System.Nullable<int> value);
    partial void OnCod_tipo_processoChanged();
    partial void OnCod_outros_fatores_ojChanging(System.Nullable<int> value);
    partial void OnCod_outros_fatores_ojChanged();
    partial void OnCod_jg_ojChanging(System.Nullable<short> value);
    partial void OnCod_jg_ojChanged();
    partial void OnCod_tipo_oficialChanging(System.Nullable<int> value);
    partial void OnCod_tipo_oficialChanged();
    partial void OnRodadaChanging(System.Nullable<int> value);
    partial void OnRodadaChanged();
    partial void OnCod_oficial_justicaChanging(System.Nullable<int> value);
    partial void OnCod_oficial_justicaChanged();
    partial void OnProtocoloChanging(System.Nullable<int> value);
    partial void OnProtocoloChanged();
    partial void OnDataChanging(System.Nullable<System.DateTime> value);
    partial void OnDataChanged();
    partial void OnHoraChanging(System.Nullable<System.DateTime> value);
    partial void OnHoraChanged();
    partial void OnCod_operacaoChanging(System.Nullable<short> value);
    partial void OnCod_operacaoChanged();
    partial void OnCod_usuarioChanging(System.Nullable<int> value);
    partial void OnCod_usuarioChanged();
    partial void OnCod_tipo_ausenciaChanging(System.Nullable<int> value);
    partial void OnCod_tipo_ausenciaChanged();
    partial void OnCompensacaoChanging(bool value);
    partial void OnCompensacaoChanged();
    partial void OnCod_tipo_feito_antChanging(System.Nullable<int> value);
    partial void OnCod_tipo_feito_antChanged();
    partial void OnCod_tipo_processo_antChanging(System.Nullable<int> value);
    partial void OnCod_tipo_processo_antChanged();
    partial void OnCod_oficial_justica_antChanging(System.Nullable<int> value);
    partial void OnCod_oficial_justica_antChanged();
    partial void OnOficial_VinculadoChanging(System.Nullable<bool> value);
    partial void OnOficial_VinculadoChanged();
    partial void OnNumero_mandadoChanging(System.Nullable<int> value);
    partial void OnNumero_mandadoChanged();
    partial void OnSeq_creditoChanging(System.Nullable<int> value);
    partial void OnSeq_creditoChanged();
    partial void OnMotivoChanging(string value);
    partial void OnMotivoChanged();
    #endregion
		public Distribuicoes_oj()
		{
			// Runs before any field is set, both for new objects and for the bare instance
			// CloneEntity fills in.
			OnCreated();
		}
		
		/// <summary>
		/// Key member: LINQ to SQL rejects a changed key on an entity it already tracks, so assign
		/// it before attach or insert. Without IsDbGenerated, the INSERT sends whatever value the
		/// property holds and nothing is read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequencia", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Sequencia
		{
			get
			{
				return this._Sequencia;
			}
			set
			{
				// Re-assigning the stored value is ignored entirely, so the entity is not marked
				// modified.
				if ((this._Sequencia != value))
				{
					this.OnSequenciaChanging(value);
					// Raised before the assignment so LINQ to SQL can snapshot the original values
					// of a tracked entity; after the write that original would be gone.
					this.SendPropertyChanging();
					this._Sequencia = value;
					this.SendPropertyChanged("Sequencia");
					this.OnSequenciaChanged();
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
				// Lifted != on int?: null against null is equal, while null against 0 differs, so
				// clearing a value or putting 0 into a null field both raise the events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_outros_fatores_oj", DbType="Int")]
		public System.Nullable<int> Cod_outros_fatores_oj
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_jg_oj", DbType="SmallInt")]
		public System.Nullable<short> Cod_jg_oj
		{
			get
			{
				return this._Cod_jg_oj;
			}
			set
			{
				if ((this._Cod_jg_oj != value))
				{
					this.OnCod_jg_ojChanging(value);
					this.SendPropertyChanging();
					this._Cod_jg_oj = value;
					this.SendPropertyChanged("Cod_jg_oj");
					this.OnCod_jg_ojChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodada", DbType="Int")]
		public System.Nullable<int> Rodada
		{
			get
			{
				return this._Rodada;
			}
			set
			{
				if ((this._Rodada != value))
				{
					this.OnRodadaChanging(value);
					this.SendPropertyChanging();
					this._Rodada = value;
					this.SendPropertyChanged("Rodada");
					this.OnRodadaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica
		{
			get
			{
				return this._Cod_oficial_justica;
			}
			set
			{
				if ((this._Cod_oficial_justica != value))
				{
					this.OnCod_oficial_justicaChanging(value);
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
					this.OnCod_oficial_justicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int")]
		public System.Nullable<int> Protocolo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				// DateTime equality ignores Kind and compares ticks, so swapping in the same
				// instant with another Kind leaves the field as it was.
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_operacao", DbType="SmallInt")]
		public System.Nullable<short> Cod_operacao
		{
			get
			{
				return this._Cod_operacao;
			}
			set
			{
				if ((this._Cod_operacao != value))
				{
					this.OnCod_operacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_operacao = value;
					this.SendPropertyChanged("Cod_operacao");
					this.OnCod_operacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int")]
		public System.Nullable<int> Cod_usuario
		{
			get
			{
				return this._Cod_usuario;
			}
			set
			{
				if ((this._Cod_usuario != value))
				{
					this.OnCod_usuarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
					this.OnCod_usuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_ausencia", DbType="Int")]
		public System.Nullable<int> Cod_tipo_ausencia
		{
			get
			{
				return this._Cod_tipo_ausencia;
			}
			set
			{
				if ((this._Cod_tipo_ausencia != value))
				{
					this.OnCod_tipo_ausenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_ausencia = value;
					this.SendPropertyChanged("Cod_tipo_ausencia");
					this.OnCod_tipo_ausenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compensacao", DbType="Bit NOT NULL")]
		public bool Compensacao
		{
			get
			{
				return this._Compensacao;
			}
			set
			{
				// Plain bool comparison; assigning false to a new instance does nothing, since
				// false is already the default.
				if ((this._Compensacao != value))
				{
					this.OnCompensacaoChanging(value);
					this.SendPropertyChanging();
					this._Compensacao = value;
					this.SendPropertyChanged("Compensacao");
					this.OnCompensacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito_ant", DbType="Int")]
		public System.Nullable<int> Cod_tipo_feito_ant
		{
			get
			{
				return this._Cod_tipo_feito_ant;
			}
			set
			{
				if ((this._Cod_tipo_feito_ant != value))
				{
					this.OnCod_tipo_feito_antChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_feito_ant = value;
					this.SendPropertyChanged("Cod_tipo_feito_ant");
					this.OnCod_tipo_feito_antChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_processo_ant", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo_ant
		{
			get
			{
				return this._Cod_tipo_processo_ant;
			}
			set
			{
				if ((this._Cod_tipo_processo_ant != value))
				{
					this.OnCod_tipo_processo_antChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_processo_ant = value;
					this.SendPropertyChanged("Cod_tipo_processo_ant");
					this.OnCod_tipo_processo_antChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica_ant", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica_ant
		{
			get
			{
				return this._Cod_oficial_justica_ant;
			}
			set
			{
				if ((this._Cod_oficial_justica_ant != value))
				{
					this.OnCod_oficial_justica_antChanging(value);
					this.SendPropertyChanging();
					this._Cod_oficial_justica_ant = value;
					this.SendPropertyChanged("Cod_oficial_justica_ant");
					this.OnCod_oficial_justica_antChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oficial_Vinculado", DbType="Bit")]
		public System.Nullable<bool> Oficial_Vinculado
		{
			get
			{
				return this._Oficial_Vinculado;
			}
			set
			{
				// With bool?, moving between null and false counts as a change even though neither
				// value is true.
				if ((this._Oficial_Vinculado != value))
				{
					this.OnOficial_VinculadoChanging(value);
					this.SendPropertyChanging();
					this._Oficial_Vinculado = value;
					this.SendPropertyChanged("Oficial_Vinculado");
					this.OnOficial_VinculadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_mandado", DbType="Int")]
		public System.Nullable<int> Numero_mandado
		{
			get
			{
				return this._Numero_mandado;
			}
			set
			{
				if ((this._Numero_mandado != value))
				{
					this.OnNumero_mandadoChanging(value);
					this.SendPropertyChanging();
					this._Numero_mandado = value;
					this.SendPropertyChanged("Numero_mandado");
					this.OnNumero_mandadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_credito", DbType="Int")]
		public System.Nullable<int> Seq_credito
		{
			get
			{
				return this._Seq_credito;
			}
			set
			{
				if ((this._Seq_credito != value))
				{
					this.OnSeq_creditoChanging(value);
					this.SendPropertyChanging();
					this._Seq_credito = value;
					this.SendPropertyChanged("Seq_credito");
					this.OnSeq_creditoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps Motivo out of the optimistic-concurrency WHERE clause on update
		/// and delete, since SQL Server cannot compare Text columns with =.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				// String != compares contents, so a different instance with the same text is
				// ignored, while null and an empty string count as different.
				if ((this._Motivo != value))
				{
					this.OnMotivoChanging(value);
					this.SendPropertyChanging();
					this._Motivo = value;
					this.SendPropertyChanged("Motivo");
					this.OnMotivoChanged();
				}
			}
		}
		
    /// <summary>
    /// PropertyChanging is the event LINQ to SQL listens to for tracked entities; PropertyChanged
    /// serves other listeners such as data bindings.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The null check skips raising when nobody has subscribed; being protected virtual, a subclass
    /// can override how notifications go out.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
    }

    /// <summary>
    /// Unlike SendPropertyChanging, this allocates new args on each call so every notification
    /// carries its own property name.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    }

    /// <summary>
    /// Fields are set directly rather than through properties, so the copy raises no events and
    /// runs no hooks apart from OnCreated in the constructor.
    /// </summary>
    public object CloneEntity(bool keepKey) {
      Distribuicoes_oj clone = new Distribuicoes_oj();
      // With keepKey false, Sequencia stays 0, so the copy needs a new Sequencia before it can be
      // inserted as a separate row.
      if (keepKey) {
        clone._Sequencia = this._Sequencia;
      }
      clone._Cod_tipo_feito = this._Cod_tipo_feito;
      clone._Cod_tipo_processo = this._Cod_tipo_processo;
      clone._Cod_outros_fatores_oj = this._Cod_outros_fatores_oj;
      clone._Cod_jg_oj = this._Cod_jg_oj;
      clone._Cod_tipo_oficial = this._Cod_tipo_oficial;
      clone._Rodada = this._Rodada;
      clone._Cod_oficial_justica = this._Cod_oficial_justica;
      clone._Protocolo = this._Protocolo;
      clone._Data = this._Data;
      clone._Hora = this._Hora;
      clone._Cod_operacao = this._Cod_operacao;
      clone._Cod_usuario = this._Cod_usuario;
      clone._Cod_tipo_ausencia = this._Cod_tipo_ausencia;
      clone._Compensacao = this._Compensacao;
      clone._Cod_tipo_feito_ant = this._Cod_tipo_feito_ant;
      clone._Cod_tipo_processo_ant = this._Cod_tipo_processo_ant;
      clone._Cod_oficial_justica_ant = this._Cod_oficial_justica_ant;
      clone._Oficial_Vinculado = this._Oficial_Vinculado;
      clone._Numero_mandado = this._Numero_mandado;
      clone._Seq_credito = this._Seq_credito;
      // The string reference is shared with the source; strings are immutable, so a later
      // assignment on either object replaces its own reference without touching the other.
      clone._Motivo = this._Motivo;
      // Returned as object to satisfy IEntityCloneable, so callers cast back to Distribuicoes_oj.
      return clone;
    }
  }
}
#pragma warning restore 1591
