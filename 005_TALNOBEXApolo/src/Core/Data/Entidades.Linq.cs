/*
 * Defines LINQ to SQL entity classes, each mapped to one database table through Table and Column
 * attributes, with every property backed by the private field named in its Storage setting. Each
 * property setter follows the same pattern: it compares the new value with the stored one, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. The
 * DataContext change tracker listens to these events to learn which entities changed before
 * SubmitChanges. CloneEntity copies the mapped columns into a new instance and copies the primary
 * key columns only when asked. Alertas_Processo also keeps a one-to-one association with
 * CorreicaoxProcesso in step on both ends.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps table dbo.ReciboEnvioBnmp. SeqRecibo is its only primary key column and is an identity,
	/// so new rows get their key from the database rather than from the caller.
	/// </summary>
	[Table(Name="dbo.ReciboEnvioBnmp")]
	public class ReciboEnvioBnmp : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so no allocation happens per set. Listeners learn that this entity is about to
		/// change, but not which property. LINQ to SQL needs only that notice to snapshot the
		/// original values before the first change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqRecibo;
		private System.Nullable<int> _Numero_Mandado;
		private string _Comprovante;
		private System.Nullable<System.DateTime> _DataEnvio;
		private string _NumeroProtocolo;
		private string _Pendencias;
		private System.Nullable<int> _QtdeMandadoPendente;
		private System.Nullable<int> _QtdeMandadoRecebido;
		private System.Nullable<int> _SituacaoMandado;
		private System.Nullable<System.DateTime> _DataRecibo;
		private System.Nullable<int> _Cod_usuario;

		#region Construtor

		public ReciboEnvioBnmp()
		{
		}
		#endregion
		#region Propriedades

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means LINQ to SQL leaves this column out of the
		/// INSERT and reads the generated identity back into _SeqRecibo after SubmitChanges inserts
		/// the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqRecibo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeqRecibo
		{
			get
			{
				return this._SeqRecibo;
			}
			set
			{
				// The equality guard means that assigning the current value raises no events, so
				// the change tracker does not see the entity as modified. Every setter in this
				// document uses the same guard.
				if ((this._SeqRecibo != value))
				{
					this.SendPropertyChanging();
					this._SeqRecibo = value;
					this.SendPropertyChanged("SeqRecibo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_Mandado", DbType="Int")]
		public System.Nullable<int> Numero_Mandado
		{
			get
			{
				return this._Numero_Mandado;
			}
			set
			{
				// Comparison between nullable ints is lifted: null and null are equal, but null
				// and 0 are not. Going from null to 0 therefore raises both events.
				if ((this._Numero_Mandado != value))
				{
					this.SendPropertyChanging();
					this._Numero_Mandado = value;
					this.SendPropertyChanged("Numero_Mandado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comprovante", DbType="VarChar(8)")]
		public string Comprovante
		{
			get
			{
				return this._Comprovante;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// string from another source raises no events.
				if ((this._Comprovante != value))
				{
					this.SendPropertyChanging();
					this._Comprovante = value;
					this.SendPropertyChanged("Comprovante");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataEnvio", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataEnvio
		{
			get
			{
				return this._DataEnvio;
			}
			set
			{
				if ((this._DataEnvio != value))
				{
					this.SendPropertyChanging();
					this._DataEnvio = value;
					this.SendPropertyChanged("DataEnvio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroProtocolo", DbType="VarChar(25)")]
		public string NumeroProtocolo
		{
			get
			{
				return this._NumeroProtocolo;
			}
			set
			{
				if ((this._NumeroProtocolo != value))
				{
					this.SendPropertyChanging();
					this._NumeroProtocolo = value;
					this.SendPropertyChanged("NumeroProtocolo");
				}
			}
		}
		
		/// <summary>
		/// Text columns cannot be compared with = in SQL Server. UpdateCheck.Never therefore leaves
		/// Pendencias out of the optimistic concurrency WHERE clause on UPDATE and DELETE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pendencias", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Pendencias
		{
			get
			{
				return this._Pendencias;
			}
			set
			{
				if ((this._Pendencias != value))
				{
					this.SendPropertyChanging();
					this._Pendencias = value;
					this.SendPropertyChanged("Pendencias");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtdeMandadoPendente", DbType="Int")]
		public System.Nullable<int> QtdeMandadoPendente
		{
			get
			{
				return this._QtdeMandadoPendente;
			}
			set
			{
				if ((this._QtdeMandadoPendente != value))
				{
					this.SendPropertyChanging();
					this._QtdeMandadoPendente = value;
					this.SendPropertyChanged("QtdeMandadoPendente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtdeMandadoRecebido", DbType="Int")]
		public System.Nullable<int> QtdeMandadoRecebido
		{
			get
			{
				return this._QtdeMandadoRecebido;
			}
			set
			{
				if ((this._QtdeMandadoRecebido != value))
				{
					this.SendPropertyChanging();
					this._QtdeMandadoRecebido = value;
					this.SendPropertyChanged("QtdeMandadoRecebido");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given here or for DataRecibo, so LINQ to SQL derives the column type from
		/// the CLR type, a nullable int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SituacaoMandado")]
		public System.Nullable<int> SituacaoMandado
		{
			get
			{
				return this._SituacaoMandado;
			}
			set
			{
				if ((this._SituacaoMandado != value))
				{
					this.SendPropertyChanging();
					this._SituacaoMandado = value;
					this.SendPropertyChanged("SituacaoMandado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRecibo")]
		public System.Nullable<System.DateTime> DataRecibo
		{
			get
			{
				return this._DataRecibo;
			}
			set
			{
				if ((this._DataRecibo != value))
				{
					this.SendPropertyChanging();
					this._DataRecibo = value;
					this.SendPropertyChanged("DataRecibo");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_usuario", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._Cod_usuario = value;
                    this.SendPropertyChanged("Cod_usuario");
                }
            }
        }
        #endregion
        #region Acoes

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when at least one handler is attached. Being virtual, a subclass
		/// can add work before or after the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new event args that carry the property name,
		/// so listeners can tell which property was set.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a new entity from this one through the public setters. The clone starts with no
		/// handlers, so those setters notify nobody. The result is returned as object, and callers
		/// cast it. When keepKey is false, SeqRecibo keeps the int default of 0. For example,
		/// cloning a row whose SeqRecibo is 42 with keepKey false gives a clone with SeqRecibo 0
		/// and every other column equal, ready to be inserted as a new row with a
		/// database-generated key.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var clone = new ReciboEnvioBnmp();
			if(keepKey)
			{
				clone.SeqRecibo = SeqRecibo;
			}
			// Nullable and DateTime values are copied by value. String columns are copied by
			// reference, which is harmless because strings are immutable.
			clone.Numero_Mandado = Numero_Mandado;
			clone.Comprovante = Comprovante;
			clone.DataEnvio = DataEnvio;
			clone.NumeroProtocolo = NumeroProtocolo;
			clone.Pendencias = Pendencias;
			clone.QtdeMandadoPendente = QtdeMandadoPendente;
			clone.QtdeMandadoRecebido = QtdeMandadoRecebido;
			clone.SituacaoMandado = SituacaoMandado;
			clone.DataRecibo = DataRecibo;
			clone.Cod_usuario = Cod_usuario;

			return clone;
		}
		#endregion
	}
	
	/// <summary>
	/// Maps table dbo.Sequencias_dos_livros. Its primary key is made of four columns together:
	/// Cod_lotacao, Cod_Tipo_Feito, Cod_grupo_processo and Ano. None of these is
	/// database-generated, so the caller must set all four before inserting.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sequencias_dos_livros")]
	public class Sequencias_dos_livros : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Cod_lotacao;
		
		private int _Cod_Tipo_Feito;
		
		private short _Cod_grupo_processo;
		
		private int _Ano;
		
		private System.Nullable<int> _Ultimo_numero;
		
		private System.Nullable<int> _Numero_livro;
		
		private System.Nullable<int> _Ultima_folha;
		
		private System.Nullable<System.DateTime> _Data_ult_folha;
		
		private System.Nullable<int> _Ultima_folha_temp;
		
		private System.Nullable<System.DateTime> _Data_ult_folha_temp;

        #region Construtor

		public Sequencias_dos_livros()
		{
		}

        #endregion       
        #region Propriedades

		/// <summary>
		/// CanBeNull=false matches the NOT NULL DbType. Because string is a reference type, the
		/// mapping has to state explicitly that null is not an allowed value for this key part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Feito", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_Tipo_Feito
		{
			get
			{
				return this._Cod_Tipo_Feito;
			}
			set
			{
				if ((this._Cod_Tipo_Feito != value))
				{
					this.SendPropertyChanging();
					this._Cod_Tipo_Feito = value;
					this.SendPropertyChanged("Cod_Tipo_Feito");
				}
			}
		}
		
		/// <summary>
		/// A short matches the SmallInt column, so values outside -32768 to 32767 cannot be held
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				if ((this._Cod_grupo_processo != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_processo = value;
					this.SendPropertyChanged("Cod_grupo_processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				if ((this._Ano != value))
				{
					this.SendPropertyChanging();
					this._Ano = value;
					this.SendPropertyChanged("Ano");
				}
			}
		}
		
		/// <summary>
		/// The remaining columns are nullable, so a freshly constructed instance holds null in each
		/// of them rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultimo_numero", DbType="Int")]
		public System.Nullable<int> Ultimo_numero
		{
			get
			{
				return this._Ultimo_numero;
			}
			set
			{
				if ((this._Ultimo_numero != value))
				{
					this.SendPropertyChanging();
					this._Ultimo_numero = value;
					this.SendPropertyChanged("Ultimo_numero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_livro", DbType="Int")]
		public System.Nullable<int> Numero_livro
		{
			get
			{
				return this._Numero_livro;
			}
			set
			{
				if ((this._Numero_livro != value))
				{
					this.SendPropertyChanging();
					this._Numero_livro = value;
					this.SendPropertyChanged("Numero_livro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_folha", DbType="Int")]
		public System.Nullable<int> Ultima_folha
		{
			get
			{
				return this._Ultima_folha;
			}
			set
			{
				if ((this._Ultima_folha != value))
				{
					this.SendPropertyChanging();
					this._Ultima_folha = value;
					this.SendPropertyChanged("Ultima_folha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_ult_folha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_ult_folha
		{
			get
			{
				return this._Data_ult_folha;
			}
			set
			{
				if ((this._Data_ult_folha != value))
				{
					this.SendPropertyChanging();
					this._Data_ult_folha = value;
					this.SendPropertyChanged("Data_ult_folha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_folha_temp", DbType="Int")]
		public System.Nullable<int> Ultima_folha_temp
		{
			get
			{
				return this._Ultima_folha_temp;
			}
			set
			{
				if ((this._Ultima_folha_temp != value))
				{
					this.SendPropertyChanging();
					this._Ultima_folha_temp = value;
					this.SendPropertyChanged("Ultima_folha_temp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_ult_folha_temp", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_ult_folha_temp
		{
			get
			{
				return this._Data_ult_folha_temp;
			}
			set
			{
				if ((this._Data_ult_folha_temp != value))
				{
					this.SendPropertyChanging();
					this._Data_ult_folha_temp = value;
					this.SendPropertyChanged("Data_ult_folha_temp");
				}
			}
		}
		#endregion
        #region methods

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

        /// <summary>
        /// With keepKey false, all four key parts stay at their defaults: Cod_lotacao is null and
        /// the three numeric parts are 0. The caller has to assign a full key before the clone can
        /// be inserted. With keepKey true, the clone has the same composite key as this row, so it
        /// cannot be inserted into the same table alongside it.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Sequencias_dos_livros clone = new Sequencias_dos_livros();
            if (keepKey)
            {
                clone.Cod_lotacao = this.Cod_lotacao;
            }
            if (keepKey)
            {
                clone.Cod_Tipo_Feito = this.Cod_Tipo_Feito;
            }
            if (keepKey)
            {
                clone.Cod_grupo_processo = this.Cod_grupo_processo;
            }
            if (keepKey)
            {
                clone.Ano = this.Ano;
            }
            // The six non-key columns are copied whatever keepKey says, including the null state
            // of each.
            clone.Ultimo_numero = this.Ultimo_numero;
            clone.Numero_livro = this.Numero_livro;
            clone.Ultima_folha = this.Ultima_folha;
            clone.Data_ult_folha = this.Data_ult_folha;
            clone.Ultima_folha_temp = this.Ultima_folha_temp;
            clone.Data_ult_folha_temp = this.Data_ult_folha_temp;

            return clone;
        }
        #endregion
    }
	
	/// <summary>
	/// Maps table dbo.Grupos_de_Tipo_de_Parte, a two-column table with a SmallInt primary key that
	/// is not database-generated.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Grupos_de_Tipo_de_Parte")]
	public class Grupos_de_Tipo_de_Parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{	
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_grupo_tipo_parte;
		
		private string _Grupo_tipo_parte;

        #region Construtor

		public Grupos_de_Tipo_de_Parte()
		{
		}
        #endregion
        #region Propriedades

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_tipo_parte", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_grupo_tipo_parte
		{
			get
			{
				return this._Cod_grupo_tipo_parte;
			}
			set
			{
				if ((this._Cod_grupo_tipo_parte != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_tipo_parte = value;
					this.SendPropertyChanged("Cod_grupo_tipo_parte");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) records the database length only. The setter does not check length, so an
		/// overlong value reaches the database unchanged at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grupo_tipo_parte", DbType="VarChar(40)")]
		public string Grupo_tipo_parte
		{
			get
			{
				return this._Grupo_tipo_parte;
			}
			set
			{
				if ((this._Grupo_tipo_parte != value))
				{
					this.SendPropertyChanging();
					this._Grupo_tipo_parte = value;
					this.SendPropertyChanged("Grupo_tipo_parte");
				}
			}
		}
		#endregion

        #region Acoes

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

        /// <summary>
        /// When keepKey is false, Cod_grupo_tipo_parte stays 0, so the caller must supply a key
        /// before inserting the clone.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Grupos_de_Tipo_de_Parte clone = new Grupos_de_Tipo_de_Parte();
            if (keepKey)
            {
                clone.Cod_grupo_tipo_parte = this.Cod_grupo_tipo_parte;
            }
            clone.Grupo_tipo_parte = this.Grupo_tipo_parte;

            return clone;
        }
        #endregion
    }

	/// <summary>
	/// Maps table dbo.Alertas_Processo. Its primary key combines Protocolo, Id_documento and the
	/// identity column Cod_Alerta. Through Cod_Alerta, it also links to at most one
	/// CorreicaoxProcesso.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Alertas_Processo")]
	public class Alertas_Processo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
    {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Protocolo;
		
		private int _Id_documento;
		
		private int _Cod_Alerta;
		
		private string _Alerta;
		
		private bool _Ativo;
		
		private string _Cod_Lotacao;
		
		private System.Nullable<int> _Tipo;
		
		private string _Cod_Lotacao_Destino;
		
		private System.Nullable<System.DateTime> _Data_alerta;
		
		private System.Nullable<int> _Cod_usuario;
		
		private string _Titulo_alerta;
		
		private System.Nullable<byte> _Quem_alertar;
		
		private string _Id_alerta;
		
		private bool _Alerta_automatico;
		
		private System.Nullable<int> _IDProtocoloGAF;

		/// <summary>
		/// Holds the single related CorreicaoxProcesso through an EntityRef, so LINQ to SQL can
		/// load it on first access instead of with this row.
		/// </summary>
		private EntityRef<CorreicaoxProcesso> _CorreicaoxProcessos;

        #region Construtor
        public Alertas_Processo()
		{
			// The default EntityRef has neither a loaded nor an assigned value. The
			// CorreicaoxProcessos setter checks exactly this through HasLoadedOrAssignedValue.
			this._CorreicaoxProcessos = default(EntityRef<CorreicaoxProcesso>);
		}
        #endregion
        #region Propriedades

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
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				if ((this._Id_documento != value))
				{
					this.SendPropertyChanging();
					this._Id_documento = value;
					this.SendPropertyChanged("Id_documento");
				}
			}
		}
		
		/// <summary>
		/// Only this part of the composite key is generated by the database. Protocolo and
		/// Id_documento still come from the caller, and after insert the generated Cod_Alerta is
		/// read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Alerta", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Cod_Alerta
		{
			get
			{
				return this._Cod_Alerta;
			}
			set
			{
				if ((this._Cod_Alerta != value))
				{
					this.SendPropertyChanging();
					this._Cod_Alerta = value;
					this.SendPropertyChanged("Cod_Alerta");
				}
			}
		}
		
		/// <summary>
		/// Same rule as the other Text column: UpdateCheck.Never leaves it out of concurrency
		/// checks because SQL Server cannot compare Text values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alerta", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Alerta
		{
			get
			{
				return this._Alerta;
			}
			set
			{
				if ((this._Alerta != value))
				{
					this.SendPropertyChanging();
					this._Alerta = value;
					this.SendPropertyChanged("Alerta");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable bool for a Bit NOT NULL column. A new instance starts with false, which
		/// is what gets inserted unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL")]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Lotacao", DbType="VarChar(8)")]
		public string Cod_Lotacao
		{
			get
			{
				return this._Cod_Lotacao;
			}
			set
			{
				if ((this._Cod_Lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_Lotacao = value;
					this.SendPropertyChanged("Cod_Lotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int")]
		public System.Nullable<int> Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Lotacao_Destino", DbType="VarChar(8)")]
		public string Cod_Lotacao_Destino
		{
			get
			{
				return this._Cod_Lotacao_Destino;
			}
			set
			{
				if ((this._Cod_Lotacao_Destino != value))
				{
					this.SendPropertyChanging();
					this._Cod_Lotacao_Destino = value;
					this.SendPropertyChanged("Cod_Lotacao_Destino");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_alerta", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_alerta
		{
			get
			{
				return this._Data_alerta;
			}
			set
			{
				if ((this._Data_alerta != value))
				{
					this.SendPropertyChanging();
					this._Data_alerta = value;
					this.SendPropertyChanged("Data_alerta");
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
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titulo_alerta", DbType="VarChar(150)")]
		public string Titulo_alerta
		{
			get
			{
				return this._Titulo_alerta;
			}
			set
			{
				if ((this._Titulo_alerta != value))
				{
					this.SendPropertyChanging();
					this._Titulo_alerta = value;
					this.SendPropertyChanged("Titulo_alerta");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte matches TinyInt, so the range is 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quem_alertar", DbType="TinyInt")]
		public System.Nullable<byte> Quem_alertar
		{
			get
			{
				return this._Quem_alertar;
			}
			set
			{
				if ((this._Quem_alertar != value))
				{
					this.SendPropertyChanging();
					this._Quem_alertar = value;
					this.SendPropertyChanged("Quem_alertar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_alerta", DbType="VarChar(8)")]
		public string Id_alerta
		{
			get
			{
				return this._Id_alerta;
			}
			set
			{
				if ((this._Id_alerta != value))
				{
					this.SendPropertyChanging();
					this._Id_alerta = value;
					this.SendPropertyChanged("Id_alerta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alerta_automatico", DbType="Bit NOT NULL")]
		public bool Alerta_automatico
		{
			get
			{
				return this._Alerta_automatico;
			}
			set
			{
				if ((this._Alerta_automatico != value))
				{
					this.SendPropertyChanging();
					this._Alerta_automatico = value;
					this.SendPropertyChanged("Alerta_automatico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDProtocoloGAF", DbType="Int")]
		public System.Nullable<int> IDProtocoloGAF
		{
			get
			{
				return this._IDProtocoloGAF;
			}
			set
			{
				if ((this._IDProtocoloGAF != value))
				{
					this.SendPropertyChanging();
					this._IDProtocoloGAF = value;
					this.SendPropertyChanged("IDProtocoloGAF");
				}
			}
		}

		/// <summary>
		/// The association joins this entity's Cod_Alerta to CorreicaoxProcesso.Chave_alerta.
		/// IsUnique makes it one-to-one. IsForeignKey=false marks this class as the parent, with
		/// the key column stored on the CorreicaoxProcesso side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Alertas_Processo_CorreicaoxProcesso", Storage="_CorreicaoxProcessos", ThisKey="Cod_Alerta", OtherKey="Chave_alerta", IsUnique=true, IsForeignKey=false)]
		public CorreicaoxProcesso CorreicaoxProcessos
		{
			get
			{
				// Reading Entity may trigger a deferred load of the related row when the EntityRef
				// has not yet been loaded or assigned.
				return this._CorreicaoxProcessos.Entity;
			}
			set
			{
				CorreicaoxProcesso previousValue = this._CorreicaoxProcessos.Entity;
				// The block also runs when the values match but nothing has been loaded or
				// assigned yet. Assigning null to an unloaded reference therefore still records
				// null as the assigned value.
				if (((previousValue != value) 
							|| (this._CorreicaoxProcessos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner's back-reference is reset.
						// When that partner's Alertas_Processo setter runs, this reference already
						// reads null, so the old link is not seen from either end.
						this._CorreicaoxProcessos.Entity = null;
						previousValue.Alertas_Processo = null;
					}
					this._CorreicaoxProcessos.Entity = value;
					if ((value != null))
					{
						// Points the new partner's back-reference at this alert, so navigation
						// agrees in both directions before PropertyChanged is raised.
						value.Alertas_Processo = this;
					}
					this.SendPropertyChanged("CorreicaoxProcessos");
				}
			}
		}
		#endregion

        #region Acoes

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

        /// <summary>
        /// When keepKey is false, Protocolo, Id_documento and Cod_Alerta all stay 0. Cod_Alerta is
        /// generated on insert anyway, but the other two must be set by the caller. The
        /// CorreicaoxProcessos association is not copied, so the clone starts with an unloaded,
        /// unassigned reference.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Alertas_Processo clone = new Alertas_Processo();
            if (keepKey)
            {
                clone.Protocolo = this.Protocolo;
            }
            if (keepKey)
            {
                clone.Id_documento = this.Id_documento;
            }
            if (keepKey)
            {
                clone.Cod_Alerta = this.Cod_Alerta;
            }
            // The Text column and the other non-key columns are copied whatever keepKey says,
            // including the two non-nullable bool flags.
            clone.Alerta = this.Alerta;
            clone.Ativo = this.Ativo;
            clone.Cod_Lotacao = this.Cod_Lotacao;
            clone.Tipo = this.Tipo;
            clone.Cod_Lotacao_Destino = this.Cod_Lotacao_Destino;
            clone.Data_alerta = this.Data_alerta;
            clone.Cod_usuario = this.Cod_usuario;
            clone.Titulo_alerta = this.Titulo_alerta;
            clone.Quem_alertar = this.Quem_alertar;
            clone.Id_alerta = this.Id_alerta;
            clone.Alerta_automatico = this.Alerta_automatico;
            clone.IDProtocoloGAF = this.IDProtocoloGAF;

            return clone;
        }
        #endregion
	}
}
#pragma warning restore 1591
