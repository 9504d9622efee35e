/*
 * Maps four SQL Server tables to LINQ to SQL entity classes whose properties read and write
 * private backing fields named in each Column attribute. Every setter compares the new value with
 * its field, raises PropertyChanging, writes the field and then raises PropertyChanged with the
 * property name, so listeners see each real change once and no event fires for an unchanged value.
 * Association properties keep both ends of a relationship in step by unlinking the old partner
 * before linking the new one. In ExpedicaoDocumento, foreign-key columns refuse direct writes once
 * their related object is loaded or assigned. Each class also offers CloneEntity, which builds a
 * fresh, unattached copy of the scalar columns and copies the key only on request.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace TALNOBEX.Apolo.Core.Data
{
    #region Classe Instrucao
    /// <summary>
    /// Row of dbo.Instrucao keyed by Cod_instrucao, with an optional one-to-one link to a Parte;
    /// this class is the non-foreign-key side, so changing Cod_instrucao is never blocked by a
    /// loaded Partes.
    /// </summary>
    [Table(Name="dbo.Instrucao")]
    public class Instrucao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
    {
		/// <summary>
		/// One shared instance serves every PropertyChanging event: the argument carries an empty
		/// property name, so nothing differs between calls and no allocation is made per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_instrucao;
		
		private string _GrauInstrucao;
		
		/// <summary>
		/// Starts empty and unloaded; HasLoadedOrAssignedValue stays false until a value is loaded
		/// or assigned through Partes.
		/// </summary>
		private EntityRef<Parte> _Partes;

		/// <summary>
		/// The struct default gives an EntityRef with no entity, so Partes reads null until
		/// something is assigned or the DataContext fills it.
		/// </summary>
		public Instrucao()
		{
			this._Partes = default(EntityRef<Parte>);
		}
		
		[Column(Storage="_Cod_instrucao", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_instrucao
		{
			get
			{
				return this._Cod_instrucao;
			}
			set
			{
				if ((this._Cod_instrucao != value))
				{
					// PropertyChanging comes before the write so a listener can still read the old
					// value; PropertyChanged follows it with the new one in place.
					this.SendPropertyChanging();
					this._Cod_instrucao = value;
					this.SendPropertyChanged("Cod_instrucao");
				}
			}
		}
		
		/// <summary>
		/// Maps the column named Instrucao onto a property with a different name; Storage lets LINQ
		/// to SQL read and write _GrauInstrucao directly, bypassing this setter when it
		/// materializes rows.
		/// </summary>
		[Column(Name="Instrucao", Storage="_GrauInstrucao", DbType="VarChar(100)")]
		public string GrauInstrucao
		{
			get
			{
				return this._GrauInstrucao;
			}
			set
			{
				if ((this._GrauInstrucao != value))
				{
					this.SendPropertyChanging();
					this._GrauInstrucao = value;
					this.SendPropertyChanged("GrauInstrucao");
				}
			}
		}
		
		/// <summary>
		/// IsUnique makes this a one-to-one link matched on Cod_instrucao at both ends;
		/// IsForeignKey=false marks Parte as the side that holds the key, so this side only keeps
		/// the object reference.
		/// </summary>
		[Association(Name="Instrucao_Parte", Storage="_Partes", ThisKey="Cod_instrucao", OtherKey="Cod_instrucao", IsUnique=true, IsForeignKey=false)]
		public Parte Partes
		{
			get
			{
				return this._Partes.Entity;
			}
			set
			{
				Parte previousValue = this._Partes.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, so a never-touched reference becomes marked as assigned; later
				// assignments of the same object do nothing.
				if (((previousValue != value) 
							|| (this._Partes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The local entity is cleared before the old Parte is told to drop its
					// back-reference, so any call back into this setter finds the reference
					// already null.
					if ((previousValue != null))
					{
						this._Partes.Entity = null;
						previousValue.Instrucao = null;
					}
					// The new Parte gets its back-reference after the local field is set, so both
					// ends point at each other before PropertyChanged fires; assigning null only
					// unlinks the old partner.
					this._Partes.Entity = value;
					if ((value != null))
					{
						value.Instrucao = this;
					}
					this.SendPropertyChanged("Partes");
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        public event PropertyChangingEventHandler PropertyChanging;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before every field write; the empty name tells listeners only that this object is
		/// about to change, not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with the property's name, so a bound view can refresh
		/// that one value; a new argument object is built each time because the name varies.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a new, unattached Instrucao. GrauInstrucao is always copied, the key only when
		/// keepKey is true, and the Partes link not at all, so the copy shares no relationship with
		/// the original; with keepKey false, Cod_instrucao stays 0.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var cloneObj = new Instrucao();
			if (keepKey) cloneObj.Cod_instrucao = this.Cod_instrucao;
			cloneObj.GrauInstrucao = this.GrauInstrucao;
			return cloneObj;
		}
	}
	#endregion

    #region Classe SocioParte
    /// <summary>
    /// Row of dbo.Socios_Parte identified by the pair Cod_Parte and Seq_Socio; no association
    /// property is declared here, so related rows are reached only through key values.
    /// </summary>
    [Table(Name = "dbo.Socios_Parte")]
    public class Socios_Parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Cod_Parte;

        private int _Seq_Socio;

        private string _Nome;

        private string _Cpf;

		private string _Obs;

        public Socios_Parte()
        {
        }

        /// <summary>
        /// First half of the composite primary key, set by the caller; unlike Seq_Socio, it is not
        /// generated by the database.
        /// </summary>
        [Column(Storage = "_Cod_Parte", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Cod_Parte
        {
            get
            {
                return this._Cod_Parte;
            }
            set
            {
                if ((this._Cod_Parte != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_Parte = value;
                    this.SendPropertyChanged("Cod_Parte");
                }
            }
        }

        /// <summary>
        /// Second half of the key is an IDENTITY column. IsDbGenerated keeps it out of INSERT
        /// statements, and AutoSync.OnInsert reads the generated number back into _Seq_Socio after
        /// the insert; before submitting, it holds whatever was set, 0 by default.
        /// </summary>
        [Column(Storage = "_Seq_Socio", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Seq_Socio
        {
            get
            {
                return this._Seq_Socio;
            }
            set
            {
                if ((this._Seq_Socio != value))
                {
                    this.SendPropertyChanging();
                    this._Seq_Socio = value;
                    this.SendPropertyChanged("Seq_Socio");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, but the setter itself accepts null, so
        /// nothing in this class stops a null name from reaching the submit.
        /// </summary>
        [Column(Storage = "_Nome", DbType = "VarChar(60) NOT NULL", CanBeNull = false)]
        public string Nome
        {
            get
            {
                return this._Nome;
            }
            set
            {
                if ((this._Nome != value))
                {
                    this.SendPropertyChanging();
                    this._Nome = value;
                    this.SendPropertyChanged("Nome");
                }
            }
        }

        [Column(Storage = "_Cpf", DbType = "VarChar(11)")]
        public string Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                if ((this._Cpf != value))
                {
                    this.SendPropertyChanging();
                    this._Cpf = value;
                    this.SendPropertyChanged("Cpf");
                }
            }
        }

		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// that LINQ to SQL adds to UPDATE and DELETE statements, so a concurrent edit of Obs alone
		/// is not reported as a conflict.
		/// </summary>
		[Column(Storage="_Obs", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				if ((this._Obs != value))
				{
					this.SendPropertyChanging();
					this._Obs = value;
					this.SendPropertyChanged("Obs");
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        public event PropertyChangingEventHandler PropertyChanging;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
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
		/// Copies Nome, Cpf and Obs every time; both key parts depend on keepKey. With keepKey
		/// false, Cod_Parte and Seq_Socio stay 0, and Seq_Socio is filled in by the database if the
		/// copy is inserted.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var cloneObj = new Socios_Parte();
			// Each key part has its own keepKey test, but both test the same flag, so a copy keeps
			// the full composite key or none of it.
			if (keepKey) cloneObj.Cod_Parte = this.Cod_Parte;
			if (keepKey) cloneObj.Seq_Socio = this.Seq_Socio;
			cloneObj.Nome = this.Nome;
			cloneObj.Cpf = this.Cpf;
			cloneObj.Obs = this.Obs;
			return cloneObj;
		}
	}
	#endregion

    #region Classe PrateleiraxEscaninho
    /// <summary>
    /// Row of dbo.PrateleiraxEscaninhos keyed by the pair Cod_prateleira and Cod_escaninho, with
    /// Cod_Comarca as its only non-key column; no constructor is declared, so all three codes start
    /// at 0.
    /// </summary>
    [Table(Name="dbo.PrateleiraxEscaninhos")]
	public class PrateleiraxEscaninho : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
				
		private int _Cod_prateleira;
		
		private int _Cod_escaninho;
		
		private int _Cod_Comarca;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Neither key part is database-generated, so both are stored as the caller sets them;
		/// inserting a pair already in the table fails on submit with a primary-key violation.
		/// </summary>
		[Column(Storage="_Cod_prateleira", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_prateleira
		{
			get
			{
				return this._Cod_prateleira;
			}
			set
			{
				if ((this._Cod_prateleira != value))
				{
					this.SendPropertyChanging();
					this._Cod_prateleira = value;
					this.SendPropertyChanged("Cod_prateleira");
				}
			}
		}
		
		[Column(Storage="_Cod_escaninho", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_escaninho
		{
			get
			{
				return this._Cod_escaninho;
			}
			set
			{
				if ((this._Cod_escaninho != value))
				{
					this.SendPropertyChanging();
					this._Cod_escaninho = value;
					this.SendPropertyChanged("Cod_escaninho");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so CloneEntity copies it whatever keepKey says.
		/// </summary>
		[Column(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
				}
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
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
		/// With keepKey false, the copy has Cod_prateleira and Cod_escaninho at 0 and carries over
		/// only Cod_Comarca.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var cloneObj = new PrateleiraxEscaninho();
			if (keepKey) cloneObj.Cod_prateleira = this.Cod_prateleira;
			if (keepKey) cloneObj.Cod_escaninho = this.Cod_escaninho;
			cloneObj.Cod_Comarca = this.Cod_Comarca;
			return cloneObj;
		}
    }
    #endregion

    #region Classe ExpedicaoDocumento
    /// <summary>
    /// Row of dbo.ExpedicaoDocumento with a database-generated key, two foreign keys (Protocolo to
    /// a Processo and IDExpedicaoFormulario to an ExpedicaoFormulario) and two child collections.
    /// Each foreign key is held twice, as a column field and as an EntityRef, and the setters below
    /// keep the two in agreement.
    /// </summary>
    [Table(Name="dbo.ExpedicaoDocumento")]
	public class ExpedicaoDocumento : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoDocumento;
		
		private int _IDExpedicaoFormulario;
		
		private int _Protocolo;
		
		private System.DateTime _DataExpedicao;
		
		private int _CodigoUsuario;
		
		private System.Nullable<int> _ChaveDeterminacao;
		
		private System.Nullable<int> _ChaveCumprimento;
		
		/// <summary>
		/// Bit columns that allow NULL map to bool?, so each of these flags has three states: true,
		/// false and unset.
		/// </summary>
		private System.Nullable<bool> _AtoUrgente;
		
		private System.Nullable<bool> _ReuPreso;
		
		private System.Nullable<bool> _PodeCumprirForaExpediente;
		
		private System.Nullable<int> _CodUsuarioAssinou;
		
		private int _Cod_comarca;
		
		private System.Nullable<int> _IDTipoAssinatura;
		
		private System.Nullable<int> _CodUsuarioConferencia;
		
		private string _JuizoDeprecado;
		
		private System.Nullable<int> _PrazoCumprimentoCP;
		
		private string _NumeroOficio;
		
		private string _Complemento;
		
		private System.Nullable<int> _Lote;
		
		private int _IDExpedicaoTextoVersao;
		
		private string _Cod_lotacao;
		
		/// <summary>
		/// Children whose IDExpedicaoDocumento equals this row's key; the constructor builds the
		/// set with attach and detach callbacks, so adding or removing a child updates that child's
		/// back-reference.
		/// </summary>
		private EntitySet<ExpedicaoConteudoDocumento> _ExpedicaoConteudoDocumentos;
		
		private EntitySet<ExpedicaoDocumentoItem> _ExpedicaoDocumentoItems;
		
		/// <summary>
		/// Parent reference for Protocolo; until it is loaded or assigned, Protocolo may be written
		/// directly.
		/// </summary>
		private EntityRef<Processo> _Processo;
		
		private EntityRef<ExpedicaoFormulario> _ExpedicaoFormulario;

		/// <summary>
		/// The EntitySets must exist, carrying callbacks bound to this instance, before any child
		/// is added; the EntityRefs start empty and unloaded, so the foreign-key setters accept
		/// writes at first.
		/// </summary>
		public ExpedicaoDocumento()
		{
			this._ExpedicaoConteudoDocumentos = new EntitySet<ExpedicaoConteudoDocumento>(new Action<ExpedicaoConteudoDocumento>(this.attach_ExpedicaoConteudoDocumentos), new Action<ExpedicaoConteudoDocumento>(this.detach_ExpedicaoConteudoDocumentos));
			this._ExpedicaoDocumentoItems = new EntitySet<ExpedicaoDocumentoItem>(new Action<ExpedicaoDocumentoItem>(this.attach_ExpedicaoDocumentoItems), new Action<ExpedicaoDocumentoItem>(this.detach_ExpedicaoDocumentoItems));
			this._Processo = default(EntityRef<Processo>);
			this._ExpedicaoFormulario = default(EntityRef<ExpedicaoFormulario>);
		}
		
		/// <summary>
		/// IDENTITY key: the database assigns it on insert, and AutoSync.OnInsert copies the new
		/// value back into _IDExpedicaoDocumento.
		/// </summary>
		[Column(Storage="_IDExpedicaoDocumento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoDocumento
		{
			get
			{
				return this._IDExpedicaoDocumento;
			}
			set
			{
				if ((this._IDExpedicaoDocumento != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoDocumento = value;
					this.SendPropertyChanged("IDExpedicaoDocumento");
				}
			}
		}
		
		[Column(Storage="_IDExpedicaoFormulario", DbType="Int NOT NULL")]
		public int IDExpedicaoFormulario
		{
			get
			{
				return this._IDExpedicaoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoFormulario != value))
				{
					// Once ExpedicaoFormulario is loaded or assigned, a direct write could make
					// the number and the object disagree, so it throws
					// ForeignKeyReferenceAlreadyHasValueException; change the ExpedicaoFormulario
					// property instead, which updates the id itself. Writing the value already
					// held skips the check.
					if (this._ExpedicaoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoFormulario");
				}
			}
		}
		
		[Column(Storage="_Protocolo", DbType="Int NOT NULL")]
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
					// Same guard for Protocolo against a loaded or assigned Processo; assigning
					// the value already held never throws, because the outer comparison fails
					// first.
					if (this._Processo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[Column(Storage="_DataExpedicao", DbType="DateTime NOT NULL")]
		public System.DateTime DataExpedicao
		{
			get
			{
				return this._DataExpedicao;
			}
			set
			{
				if ((this._DataExpedicao != value))
				{
					this.SendPropertyChanging();
					this._DataExpedicao = value;
					this.SendPropertyChanged("DataExpedicao");
				}
			}
		}
		
		[Column(Storage="_CodigoUsuario", DbType="Int NOT NULL")]
		public int CodigoUsuario
		{
			get
			{
				return this._CodigoUsuario;
			}
			set
			{
				if ((this._CodigoUsuario != value))
				{
					this.SendPropertyChanging();
					this._CodigoUsuario = value;
					this.SendPropertyChanged("CodigoUsuario");
				}
			}
		}
		
		[Column(Storage="_ChaveDeterminacao", DbType="Int")]
		public System.Nullable<int> ChaveDeterminacao
		{
			get
			{
				return this._ChaveDeterminacao;
			}
			set
			{
				if ((this._ChaveDeterminacao != value))
				{
					this.SendPropertyChanging();
					this._ChaveDeterminacao = value;
					this.SendPropertyChanged("ChaveDeterminacao");
				}
			}
		}
		
		[Column(Storage="_ChaveCumprimento", DbType="Int")]
		public System.Nullable<int> ChaveCumprimento
		{
			get
			{
				return this._ChaveCumprimento;
			}
			set
			{
				if ((this._ChaveCumprimento != value))
				{
					this.SendPropertyChanging();
					this._ChaveCumprimento = value;
					this.SendPropertyChanged("ChaveCumprimento");
				}
			}
		}
		
		[Column(Storage="_AtoUrgente", DbType="Bit")]
		public System.Nullable<bool> AtoUrgente
		{
			get
			{
				return this._AtoUrgente;
			}
			set
			{
				if ((this._AtoUrgente != value))
				{
					this.SendPropertyChanging();
					this._AtoUrgente = value;
					this.SendPropertyChanged("AtoUrgente");
				}
			}
		}
		
		[Column(Storage="_ReuPreso", DbType="Bit")]
		public System.Nullable<bool> ReuPreso
		{
			get
			{
				return this._ReuPreso;
			}
			set
			{
				if ((this._ReuPreso != value))
				{
					this.SendPropertyChanging();
					this._ReuPreso = value;
					this.SendPropertyChanged("ReuPreso");
				}
			}
		}
		
		[Column(Storage="_PodeCumprirForaExpediente", DbType="Bit")]
		public System.Nullable<bool> PodeCumprirForaExpediente
		{
			get
			{
				return this._PodeCumprirForaExpediente;
			}
			set
			{
				if ((this._PodeCumprirForaExpediente != value))
				{
					this.SendPropertyChanging();
					this._PodeCumprirForaExpediente = value;
					this.SendPropertyChanged("PodeCumprirForaExpediente");
				}
			}
		}
		
		[Column(Storage="_CodUsuarioAssinou", DbType="Int")]
		public System.Nullable<int> CodUsuarioAssinou
		{
			get
			{
				return this._CodUsuarioAssinou;
			}
			set
			{
				if ((this._CodUsuarioAssinou != value))
				{
					this.SendPropertyChanging();
					this._CodUsuarioAssinou = value;
					this.SendPropertyChanged("CodUsuarioAssinou");
				}
			}
		}
		
		[Column(Storage="_Cod_comarca", DbType="Int NOT NULL")]
		public int Cod_comarca
		{
			get
			{
				return this._Cod_comarca;
			}
			set
			{
				if ((this._Cod_comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
				}
			}
		}
		
		[Column(Storage="_IDTipoAssinatura", DbType="Int")]
		public System.Nullable<int> IDTipoAssinatura
		{
			get
			{
				return this._IDTipoAssinatura;
			}
			set
			{
				if ((this._IDTipoAssinatura != value))
				{
					this.SendPropertyChanging();
					this._IDTipoAssinatura = value;
					this.SendPropertyChanged("IDTipoAssinatura");
				}
			}
		}
		
		[Column(Storage="_CodUsuarioConferencia", DbType="Int")]
		public System.Nullable<int> CodUsuarioConferencia
		{
			get
			{
				return this._CodUsuarioConferencia;
			}
			set
			{
				if ((this._CodUsuarioConferencia != value))
				{
					this.SendPropertyChanging();
					this._CodUsuarioConferencia = value;
					this.SendPropertyChanged("CodUsuarioConferencia");
				}
			}
		}
		
		[Column(Storage="_JuizoDeprecado", DbType="VarChar(100)")]
		public string JuizoDeprecado
		{
			get
			{
				return this._JuizoDeprecado;
			}
			set
			{
				if ((this._JuizoDeprecado != value))
				{
					this.SendPropertyChanging();
					this._JuizoDeprecado = value;
					this.SendPropertyChanged("JuizoDeprecado");
				}
			}
		}
		
		[Column(Storage="_PrazoCumprimentoCP", DbType="Int")]
		public System.Nullable<int> PrazoCumprimentoCP
		{
			get
			{
				return this._PrazoCumprimentoCP;
			}
			set
			{
				if ((this._PrazoCumprimentoCP != value))
				{
					this.SendPropertyChanging();
					this._PrazoCumprimentoCP = value;
					this.SendPropertyChanged("PrazoCumprimentoCP");
				}
			}
		}		
		
		[Column(Storage="_NumeroOficio", DbType="VarChar(20)")]
		public string NumeroOficio
		{
			get
			{
				return this._NumeroOficio;
			}
			set
			{
				if ((this._NumeroOficio != value))
				{
					this.SendPropertyChanging();
					this._NumeroOficio = value;
					this.SendPropertyChanged("NumeroOficio");
				}
			}
		}
		
		[Column(Storage="_Complemento", DbType="VARCHAR(500)")]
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
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
				}
			}
		}
		
		[Column(Storage="_Lote", DbType="Int NULL")]
		public System.Nullable<int> Lote
		{
			get
			{
				return this._Lote;
			}
			set
			{
				if ((this._Lote != value))
				{
					this.SendPropertyChanging();
					this._Lote = value;
					this.SendPropertyChanged("Lote");
				}
			}
		}
		
		[Column(Storage="_IDExpedicaoTextoVersao", DbType="Int")]
		public int IDExpedicaoTextoVersao
		{
			get
			{
				return this._IDExpedicaoTextoVersao;
			}
			set
			{
				if ((this._IDExpedicaoTextoVersao != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoTextoVersao = value;
					this.SendPropertyChanged("IDExpedicaoTextoVersao");
				}
			}
		}
		
		[Column(Storage="_Cod_lotacao", DbType="VarChar(8)")]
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

		/// <summary>
		/// One-to-many from IDExpedicaoDocumento to the children's column of the same name; the
		/// getter hands out the set itself, so callers add and remove through it and the callbacks
		/// run.
		/// </summary>
		[Association(Name="ExpedicaoDocumento_ExpedicaoConteudoDocumento", Storage="_ExpedicaoConteudoDocumentos", ThisKey="IDExpedicaoDocumento", OtherKey="IDExpedicaoDocumento")]
		public EntitySet<ExpedicaoConteudoDocumento> ExpedicaoConteudoDocumentos
		{
			get
			{
				return this._ExpedicaoConteudoDocumentos;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, which keeps the attach and detach callbacks in place.
				this._ExpedicaoConteudoDocumentos.Assign(value);
			}
		}
		
		[Association(Name="ExpedicaoDocumento_ExpedicaoDocumentoItem", Storage="_ExpedicaoDocumentoItems", ThisKey="IDExpedicaoDocumento", OtherKey="IDExpedicaoDocumento")]
		public EntitySet<ExpedicaoDocumentoItem> ExpedicaoDocumentoItems
		{
			get
			{
				return this._ExpedicaoDocumentoItems;
			}
			set
			{
				this._ExpedicaoDocumentoItems.Assign(value);
			}
		}

		/// <summary>
		/// Foreign-key side of the link to Processo, matched on Protocolo; once the parent is
		/// loaded, this setter is the way to change it.
		/// </summary>
		[Association(Name="Processo_ExpedicaoDocumento", Storage="_Processo", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true)]
		public Processo Processo
		{
			get
			{
				return this._Processo.Entity;
			}
			set
			{
				Processo previousValue = this._Processo.Entity;
				// Assigning the same object is skipped unless the reference was never loaded or
				// assigned; in that case even the same value goes through and marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old Processo is unlinked before the new one is set, so the document
					// never sits in two parents' collections at once.
					if ((previousValue != null))
					{
						this._Processo.Entity = null;
						previousValue.ExpedicaoDocumentos.Remove(this);
					}
					this._Processo.Entity = value;
					if ((value != null))
					{
						// Adding this document to the new parent's collection keeps the
						// one-to-many view in step with the reference.
						value.ExpedicaoDocumentos.Add(this);
						// The key field is written directly, bypassing the Protocolo setter, whose
						// guard would throw now that the reference is assigned; for example, a
						// Processo with Protocolo 4521 leaves _Protocolo at 4521 with no separate
						// Protocolo change event.
						this._Protocolo = value.Protocolo;
					}
					else
					{
						// Clearing the parent resets the key to 0, the int default, since the NOT
						// NULL column has no null to hold.
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link to ExpedicaoFormulario, matched on IDExpedicaoFormulario;
		/// the other side is assigned a single ExpedicaoDocumentos reference rather than a
		/// collection, so each side points at exactly one partner.
		/// </summary>
		[Association(Name="ExpedicaoFormulario_ExpedicaoDocumento", Storage="_ExpedicaoFormulario", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario", IsForeignKey=true)]
		public ExpedicaoFormulario ExpedicaoFormulario
		{
			get
			{
				return this._ExpedicaoFormulario.Entity;
			}
			set
			{
				ExpedicaoFormulario previousValue = this._ExpedicaoFormulario.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoFormulario.Entity = null;
						previousValue.ExpedicaoDocumentos = null;
					}
					this._ExpedicaoFormulario.Entity = value;
					if ((value != null))
					{
						// The form's back-reference is set to this document, then its key is
						// copied into the field directly; for example, a form with
						// IDExpedicaoFormulario 17 gives _IDExpedicaoFormulario 17, and unlinking
						// with null resets it to 0.
						value.ExpedicaoDocumentos = this;
						this._IDExpedicaoFormulario = value.IDExpedicaoFormulario;
					}
					else
					{
						this._IDExpedicaoFormulario = default(int);
					}
					this.SendPropertyChanged("ExpedicaoFormulario");
				}
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        public event PropertyChangingEventHandler PropertyChanging;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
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
		/// Called by the EntitySet when a child is added: the parent announces a change first, then
		/// points the child at this document so both ends agree.
		/// </summary>
		private void attach_ExpedicaoConteudoDocumentos(ExpedicaoConteudoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumento = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a child leaves the collection, including when Assign
		/// replaces the contents; the parent announces the change before the child loses its
		/// reference.
		/// </summary>
		private void detach_ExpedicaoConteudoDocumentos(ExpedicaoConteudoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumento = null;
		}
		
		/// <summary>
		/// Same attach step for the item collection, with the same order: notification first,
		/// back-reference second.
		/// </summary>
		private void attach_ExpedicaoDocumentoItems(ExpedicaoDocumentoItem entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumento = this;
		}
		
		private void detach_ExpedicaoDocumentoItems(ExpedicaoDocumentoItem entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumento = null;
		}

		/// <summary>
		/// Copies every scalar column, and only IDExpedicaoDocumento depends on keepKey. Child sets
		/// and parent references are not copied, so the clone starts with empty collections and
		/// unloaded references.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var cloneObj = new ExpedicaoDocumento();
			if (keepKey) cloneObj.IDExpedicaoDocumento = this.IDExpedicaoDocumento;
			// These writes go through the foreign-key setters, which cannot throw here because the
			// new object's EntityRefs have never been loaded or assigned; the clone carries the
			// key numbers without the related objects.
			cloneObj.IDExpedicaoFormulario = this.IDExpedicaoFormulario;
			cloneObj.Protocolo = this.Protocolo;
			cloneObj.DataExpedicao = this.DataExpedicao;
			cloneObj.CodigoUsuario = this.CodigoUsuario;
			cloneObj.ChaveDeterminacao = this.ChaveDeterminacao;
			cloneObj.ChaveCumprimento = this.ChaveCumprimento;
			cloneObj.AtoUrgente = this.AtoUrgente;
			cloneObj.ReuPreso = this.ReuPreso;
			cloneObj.PodeCumprirForaExpediente = this.PodeCumprirForaExpediente;
			cloneObj.CodUsuarioAssinou = this.CodUsuarioAssinou;
			cloneObj.Cod_comarca = this.Cod_comarca;
			cloneObj.IDTipoAssinatura = this.IDTipoAssinatura;
			cloneObj.CodUsuarioConferencia = this.CodUsuarioConferencia;
			cloneObj.JuizoDeprecado = this.JuizoDeprecado;
			cloneObj.PrazoCumprimentoCP = this.PrazoCumprimentoCP;
			cloneObj.NumeroOficio = this.NumeroOficio;
			cloneObj.Complemento = this.Complemento;
			cloneObj.Lote = this.Lote;
			cloneObj.IDExpedicaoTextoVersao = this.IDExpedicaoTextoVersao;
			cloneObj.Cod_lotacao = this.Cod_lotacao;
			// With keepKey false, IDExpedicaoDocumento is 0, and the database assigns a fresh
			// value if the clone is inserted.
			return cloneObj;
		}
    }
	#endregion
}
