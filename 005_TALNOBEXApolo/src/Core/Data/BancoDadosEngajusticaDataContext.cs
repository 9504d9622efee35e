/*
 * Maps SQL Server views and tables to LINQ to SQL classes. Each TableAttribute names a view or
 * table, and each ColumnAttribute ties a property to a column and to its private backing field.
 * The four view classes only call partial-method hooks when a value changes. The table classes
 * also implement INotifyPropertyChanging and INotifyPropertyChanged, so a DataContext can track
 * their edits. Every table setter runs the same steps in order: compare, Changing hook,
 * PropertyChanging event, store, PropertyChanged event, Changed hook. Rows read from the database
 * are written straight into the Storage fields, so none of these hooks or events run while rows
 * are loaded.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VW_BensApreendidosMovimentoAgrupado")]
	public partial class VW_BensApreendidosMovimentoAgrupado
	{
		
		/// <summary>
		/// Backing fields for one row of the view dbo.VW_BensApreendidosMovimentoAgrupado. No
		/// column in this class is marked IsPrimaryKey, so LINQ to SQL can query it but refuses to
		/// insert, update or delete it through SubmitChanges.
		/// </summary>
		private int _BensApreendidosProcessoID;
		
		private int _BensApreendidosMovimentoID;
		
		/// <summary>
		/// Mapped to a nullable VarChar(200) without CanBeNull=false, so null is an accepted value
		/// both here and in the column.
		/// </summary>
		private string _NumeroOficio;
		
		/// <summary>
		/// Declared CanBeNull=false to match its NOT NULL column. The setter itself does not reject
		/// null; the rule is only described to LINQ to SQL through the attribute.
		/// </summary>
		private string _Descricao;
		
		/// <summary>
		/// Nullable&lt;int&gt; mirrors the nullable Int column, so a missing value is null and is
		/// kept distinct from 0.
		/// </summary>
		private System.Nullable<int> _UnidadeOrgaoOrigemID;
		
		private System.Nullable<int> _BensApreendidosVLDestinoBemID;
		
		private bool _BaixaDefinitiva;
		
		/// <summary>
		/// DataCadastro maps to DateTime2, which covers the whole System.DateTime range, so even
		/// default(DateTime) fits this column.
		/// </summary>
		private System.DateTime _DataCadastro;
		
		private string _origem;
		
		private string _destino;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial methods have no bodies here. If no other part of this partial class
		/// implements one, the compiler removes every call to it, and each setter then costs only a
		/// comparison and a store. OnCreated is the last thing the constructor does.
		/// </summary>
		partial void OnCreated();
		partial void OnBensApreendidosProcessoIDChanged();
		partial void OnBensApreendidosMovimentoIDChanged();
		partial void OnNumeroOficioChanged();
		partial void OnDescricaoChanged();
		partial void OnUnidadeOrgaoOrigemIDChanged();
		partial void OnBensApreendidosVLDestinoBemIDChanged();
		partial void OnBaixaDefinitivaChanged();
		partial void OnDataCadastroChanged();
		partial void OnorigemChanged();
		partial void OndestinoChanged();
		#endregion
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to build an instance for each row it
		/// reads. The constructor's only work is to give the OnCreated hook a chance to run.
		/// </summary>
		public VW_BensApreendidosMovimentoAgrupado()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL fills _BensApreendidosProcessoID
		/// directly when it reads rows. The setter, and therefore
		/// OnBensApreendidosProcessoIDChanged, runs only when code assigns the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosProcessoID", DbType="Int NOT NULL")]
		public int BensApreendidosProcessoID
		{
			get
			{
				return this._BensApreendidosProcessoID;
			}
			set
			{
				// The equality check keeps the Changed hook from firing on a repeated assignment.
				// Setting 7 when the field already holds 7 changes nothing and calls nothing.
				if ((this._BensApreendidosProcessoID != value))
				{
					this._BensApreendidosProcessoID = value;
					OnBensApreendidosProcessoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosMovimentoID", DbType="Int NOT NULL")]
		public int BensApreendidosMovimentoID
		{
			get
			{
				return this._BensApreendidosMovimentoID;
			}
			set
			{
				if ((this._BensApreendidosMovimentoID != value))
				{
					this._BensApreendidosMovimentoID = value;
					OnBensApreendidosMovimentoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroOficio", DbType="VarChar(200)")]
		public string NumeroOficio
		{
			get
			{
				return this._NumeroOficio;
			}
			set
			{
				// String != compares contents, not references. An equal string from a different
				// instance does not call OnNumeroOficioChanged, and null assigned over null also
				// counts as unchanged.
				if ((this._NumeroOficio != value))
				{
					this._NumeroOficio = value;
					OnNumeroOficioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				if ((this._Descricao != value))
				{
					this._Descricao = value;
					OnDescricaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadeOrgaoOrigemID", DbType="Int")]
		public System.Nullable<int> UnidadeOrgaoOrigemID
		{
			get
			{
				return this._UnidadeOrgaoOrigemID;
			}
			set
			{
				// The comparison is lifted over Nullable<int>. Null against null is equal and
				// skips the hook, while null against 3, or 3 against null, counts as a change.
				if ((this._UnidadeOrgaoOrigemID != value))
				{
					this._UnidadeOrgaoOrigemID = value;
					OnUnidadeOrgaoOrigemIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosVLDestinoBemID", DbType="Int")]
		public System.Nullable<int> BensApreendidosVLDestinoBemID
		{
			get
			{
				return this._BensApreendidosVLDestinoBemID;
			}
			set
			{
				// Same lifted nullable comparison as UnidadeOrgaoOrigemID: clearing a value to
				// null calls the hook once, and clearing it again does nothing.
				if ((this._BensApreendidosVLDestinoBemID != value))
				{
					this._BensApreendidosVLDestinoBemID = value;
					OnBensApreendidosVLDestinoBemIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaixaDefinitiva", DbType="Bit NOT NULL")]
		public bool BaixaDefinitiva
		{
			get
			{
				return this._BaixaDefinitiva;
			}
			set
			{
				// With a bool there are only two transitions, so the hook runs exactly when the
				// value flips between true and false.
				if ((this._BaixaDefinitiva != value))
				{
					this._BaixaDefinitiva = value;
					OnBaixaDefinitivaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCadastro", DbType="DateTime2 NOT NULL")]
		public System.DateTime DataCadastro
		{
			get
			{
				return this._DataCadastro;
			}
			set
			{
				// DateTime inequality compares ticks only. A value that differs just in Kind, such
				// as Utc against Local with the same ticks, is treated as unchanged and the hook
				// does not run.
				if ((this._DataCadastro != value))
				{
					this._DataCadastro = value;
					OnDataCadastroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_origem", DbType="VarChar(403)")]
		public string origem
		{
			get
			{
				return this._origem;
			}
			set
			{
				// Null over null, or an equal string over an equal string, skips OnorigemChanged.
				// The VarChar(403) length is not checked here, so an over-long value is caught
				// only when the database writes it.
				if ((this._origem != value))
				{
					this._origem = value;
					OnorigemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_destino", DbType="VarChar(403)")]
		public string destino
		{
			get
			{
				return this._destino;
			}
			set
			{
				// Same content-based string comparison as origem. The destino column is nullable,
				// so assigning null is a normal change.
				if ((this._destino != value))
				{
					this._destino = value;
					OndestinoChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VW_BensApreendidosUnidade")]
	public partial class VW_BensApreendidosUnidade
	{
		
		/// <summary>
		/// Backing fields for one row of the view dbo.VW_BensApreendidosUnidade. As with the other
		/// view classes, no column is a primary key, so this class is read-only as far as
		/// SubmitChanges is concerned.
		/// </summary>
		private int _BensApreendidosOrgaoID;
		
		private int _BensApreendidosUnidadeOrgaoID;
		
		private string _Unidade;
		
		private string _Orgao;
		
		private string _UnidadeOrgao;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks follow the same pattern as the previous view class: no Changing hooks and no
		/// events, only a Changed call after the field is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnBensApreendidosOrgaoIDChanged();
		partial void OnBensApreendidosUnidadeOrgaoIDChanged();
		partial void OnUnidadeChanged();
		partial void OnOrgaoChanged();
		partial void OnUnidadeOrgaoChanged();
		#endregion
		
		/// <summary>
		/// Runs for every materialized row and for any instance created in code. OnCreated is the
		/// only work done.
		/// </summary>
		public VW_BensApreendidosUnidade()
		{
			OnCreated();
		}
		
		/// <summary>
		/// LINQ to SQL fills the field named in Storage directly when reading rows, bypassing this
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosOrgaoID", DbType="Int NOT NULL")]
		public int BensApreendidosOrgaoID
		{
			get
			{
				return this._BensApreendidosOrgaoID;
			}
			set
			{
				if ((this._BensApreendidosOrgaoID != value))
				{
					this._BensApreendidosOrgaoID = value;
					OnBensApreendidosOrgaoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosUnidadeOrgaoID", DbType="Int NOT NULL")]
		public int BensApreendidosUnidadeOrgaoID
		{
			get
			{
				return this._BensApreendidosUnidadeOrgaoID;
			}
			set
			{
				if ((this._BensApreendidosUnidadeOrgaoID != value))
				{
					this._BensApreendidosUnidadeOrgaoID = value;
					OnBensApreendidosUnidadeOrgaoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Unidade, Orgao and UnidadeOrgao are all declared NOT NULL with CanBeNull=false. New
		/// instances still start with null strings until they are assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unidade", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Unidade
		{
			get
			{
				return this._Unidade;
			}
			set
			{
				// A string content comparison guards the hook, so reassigning the same text does
				// not call OnUnidadeChanged.
				if ((this._Unidade != value))
				{
					this._Unidade = value;
					OnUnidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orgao", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Orgao
		{
			get
			{
				return this._Orgao;
			}
			set
			{
				if ((this._Orgao != value))
				{
					this._Orgao = value;
					OnOrgaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadeOrgao", DbType="VarChar(403) NOT NULL", CanBeNull=false)]
		public string UnidadeOrgao
		{
			get
			{
				return this._UnidadeOrgao;
			}
			set
			{
				if ((this._UnidadeOrgao != value))
				{
					this._UnidadeOrgao = value;
					OnUnidadeOrgaoChanged();
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VW_BensApreendidosMovimentoAgrupado")]
	public partial class VW_BensApreendidosMovimentoAgrupado1
	{
		
		/// <summary>
		/// VW_BensApreendidosMovimentoAgrupado1 maps the same view name and the same ten columns,
		/// with the same types, as VW_BensApreendidosMovimentoAgrupado. A query through either
		/// class reads the same rows, but the two are distinct types and one cannot be assigned to
		/// the other.
		/// </summary>
		private int _BensApreendidosProcessoID;
		
		private int _BensApreendidosMovimentoID;
		
		private string _NumeroOficio;
		
		private string _Descricao;
		
		private System.Nullable<int> _UnidadeOrgaoOrigemID;
		
		private System.Nullable<int> _BensApreendidosVLDestinoBemID;
		
		private bool _BaixaDefinitiva;
		
		private System.DateTime _DataCadastro;
		
		private string _origem;
		
		private string _destino;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// The hook set duplicates that of the first view class. Implementations written for one
		/// class do not apply to the other.
		/// </summary>
		partial void OnCreated();
		partial void OnBensApreendidosProcessoIDChanged();
		partial void OnBensApreendidosMovimentoIDChanged();
		partial void OnNumeroOficioChanged();
		partial void OnDescricaoChanged();
		partial void OnUnidadeOrgaoOrigemIDChanged();
		partial void OnBensApreendidosVLDestinoBemIDChanged();
		partial void OnBaixaDefinitivaChanged();
		partial void OnDataCadastroChanged();
		partial void OnorigemChanged();
		partial void OndestinoChanged();
		#endregion
		
		/// <summary>
		/// As in the other view classes, the constructor only calls OnCreated.
		/// </summary>
		public VW_BensApreendidosMovimentoAgrupado1()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosProcessoID", DbType="Int NOT NULL")]
		public int BensApreendidosProcessoID
		{
			get
			{
				return this._BensApreendidosProcessoID;
			}
			set
			{
				// Guarded assignment: OnBensApreendidosProcessoIDChanged runs only when the stored
				// int actually changes.
				if ((this._BensApreendidosProcessoID != value))
				{
					this._BensApreendidosProcessoID = value;
					OnBensApreendidosProcessoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosMovimentoID", DbType="Int NOT NULL")]
		public int BensApreendidosMovimentoID
		{
			get
			{
				return this._BensApreendidosMovimentoID;
			}
			set
			{
				if ((this._BensApreendidosMovimentoID != value))
				{
					this._BensApreendidosMovimentoID = value;
					OnBensApreendidosMovimentoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroOficio", DbType="VarChar(200)")]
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
					this._NumeroOficio = value;
					OnNumeroOficioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				if ((this._Descricao != value))
				{
					this._Descricao = value;
					OnDescricaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadeOrgaoOrigemID", DbType="Int")]
		public System.Nullable<int> UnidadeOrgaoOrigemID
		{
			get
			{
				return this._UnidadeOrgaoOrigemID;
			}
			set
			{
				// Lifted nullable comparison, so a transition between null and a number runs the
				// hook and null to null does not.
				if ((this._UnidadeOrgaoOrigemID != value))
				{
					this._UnidadeOrgaoOrigemID = value;
					OnUnidadeOrgaoOrigemIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosVLDestinoBemID", DbType="Int")]
		public System.Nullable<int> BensApreendidosVLDestinoBemID
		{
			get
			{
				return this._BensApreendidosVLDestinoBemID;
			}
			set
			{
				if ((this._BensApreendidosVLDestinoBemID != value))
				{
					this._BensApreendidosVLDestinoBemID = value;
					OnBensApreendidosVLDestinoBemIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaixaDefinitiva", DbType="Bit NOT NULL")]
		public bool BaixaDefinitiva
		{
			get
			{
				return this._BaixaDefinitiva;
			}
			set
			{
				if ((this._BaixaDefinitiva != value))
				{
					this._BaixaDefinitiva = value;
					OnBaixaDefinitivaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCadastro", DbType="DateTime2 NOT NULL")]
		public System.DateTime DataCadastro
		{
			get
			{
				return this._DataCadastro;
			}
			set
			{
				// Ticks-only DateTime comparison, as in the first view class.
				if ((this._DataCadastro != value))
				{
					this._DataCadastro = value;
					OnDataCadastroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_origem", DbType="VarChar(403)")]
		public string origem
		{
			get
			{
				return this._origem;
			}
			set
			{
				if ((this._origem != value))
				{
					this._origem = value;
					OnorigemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_destino", DbType="VarChar(403)")]
		public string destino
		{
			get
			{
				return this._destino;
			}
			set
			{
				if ((this._destino != value))
				{
					this._destino = value;
					OndestinoChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VW_BensApreendidosUnidade")]
	public partial class VW_BensApreendidosUnidade1
	{
		
		/// <summary>
		/// VW_BensApreendidosUnidade1 maps the same view and the same five columns as
		/// VW_BensApreendidosUnidade. Rows read through one type cannot be used where the other
		/// type is expected.
		/// </summary>
		private int _BensApreendidosOrgaoID;
		
		private int _BensApreendidosUnidadeOrgaoID;
		
		private string _Unidade;
		
		private string _Orgao;
		
		private string _UnidadeOrgao;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBensApreendidosOrgaoIDChanged();
		partial void OnBensApreendidosUnidadeOrgaoIDChanged();
		partial void OnUnidadeChanged();
		partial void OnOrgaoChanged();
		partial void OnUnidadeOrgaoChanged();
		#endregion
		
		/// <summary>
		/// Called by LINQ to SQL for each row; only invokes OnCreated.
		/// </summary>
		public VW_BensApreendidosUnidade1()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosOrgaoID", DbType="Int NOT NULL")]
		public int BensApreendidosOrgaoID
		{
			get
			{
				return this._BensApreendidosOrgaoID;
			}
			set
			{
				if ((this._BensApreendidosOrgaoID != value))
				{
					this._BensApreendidosOrgaoID = value;
					OnBensApreendidosOrgaoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BensApreendidosUnidadeOrgaoID", DbType="Int NOT NULL")]
		public int BensApreendidosUnidadeOrgaoID
		{
			get
			{
				return this._BensApreendidosUnidadeOrgaoID;
			}
			set
			{
				// A changed int runs the hook; the same int does not.
				if ((this._BensApreendidosUnidadeOrgaoID != value))
				{
					this._BensApreendidosUnidadeOrgaoID = value;
					OnBensApreendidosUnidadeOrgaoIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unidade", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Unidade
		{
			get
			{
				return this._Unidade;
			}
			set
			{
				if ((this._Unidade != value))
				{
					this._Unidade = value;
					OnUnidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orgao", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Orgao
		{
			get
			{
				return this._Orgao;
			}
			set
			{
				if ((this._Orgao != value))
				{
					this._Orgao = value;
					OnOrgaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnidadeOrgao", DbType="VarChar(403) NOT NULL", CanBeNull=false)]
		public string UnidadeOrgao
		{
			get
			{
				return this._UnidadeOrgao;
			}
			set
			{
				if ((this._UnidadeOrgao != value))
				{
					this._UnidadeOrgao = value;
					OnUnidadeOrgaoChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Prateleira")]
	public partial class Prateleira : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared PropertyChangingEventArgs, with an empty property name, is reused for every
		/// PropertyChanging this class raises, which avoids an allocation per set. Listeners learn
		/// which object is about to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. IsDbGenerated is not set, so the caller must assign
		/// Cod_prateleira before inserting.
		/// </summary>
		private int _Cod_prateleira;
		
		/// <summary>
		/// Holds the column named Prateleira. The property is called Prateleira1 because a member
		/// cannot share its enclosing type's name.
		/// </summary>
		private string _Prateleira1;
		
		private int _Cod_Comarca;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// An implementation can therefore inspect or reject the value, for example by throwing,
		/// before anything is stored or any event is raised.
		/// </summary>
		partial void OnCreated();
		partial void OnCod_prateleiraChanging(int value);
		partial void OnCod_prateleiraChanged();
		partial void OnPrateleira1Changing(string value);
		partial void OnPrateleira1Changed();
		partial void OnCod_ComarcaChanging(int value);
		partial void OnCod_ComarcaChanged();
		#endregion
		
		/// <summary>
		/// Besides OnCreated, the constructor sets nothing, so a new Prateleira has Cod_prateleira
		/// 0 and Cod_Comarca 0 until they are assigned.
		/// </summary>
		public Prateleira()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsPrimaryKey makes Cod_prateleira the identity of the entity. Within one DataContext,
		/// two queries that return the row with key 5 yield the same object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_prateleira", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_prateleira
		{
			get
			{
				return this._Cod_prateleira;
			}
			set
			{
				// The order of these steps matters. The Changing hook and PropertyChanging run
				// while the old value is still in place, so a tracking DataContext can keep the
				// original values. Only then is the field stored, followed by PropertyChanged and
				// the Changed hook. Without SendPropertyChanging, a DataContext that relies on the
				// notification would not learn of the edit.
				if ((this._Cod_prateleira != value))
				{
					this.OnCod_prateleiraChanging(value);
					this.SendPropertyChanging();
					this._Cod_prateleira = value;
					this.SendPropertyChanged("Cod_prateleira");
					this.OnCod_prateleiraChanged();
				}
			}
		}
		
		/// <summary>
		/// Name="Prateleira" points this property at the real column name, while Storage still
		/// targets _Prateleira1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Prateleira", Storage="_Prateleira1", DbType="VarChar(300)")]
		public string Prateleira1
		{
			get
			{
				return this._Prateleira1;
			}
			set
			{
				// Content comparison: the same text, or null over null, raises no events and calls
				// no hooks.
				if ((this._Prateleira1 != value))
				{
					this.OnPrateleira1Changing(value);
					this.SendPropertyChanging();
					this._Prateleira1 = value;
					this.SendPropertyChanged("Prateleira1");
					this.OnPrateleira1Changed();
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
				// Guarded like the key: assigning the current Cod_Comarca again raises neither
				// event.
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
		/// Raised just before a mapped field is stored. This is the notification a LINQ to SQL
		/// DataContext listens for to learn that a tracked entity is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the new value is stored, carrying the property's name; useful for data
		/// binding.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args and does nothing when no handler
		/// is attached. The method is virtual, so a subclass can add to or change what is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with the name passed in by the setter, such as "Cod_Comarca",
		/// creating a new args object for each raise. With no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Macos")]
	public partial class Maco : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared, empty-named args for PropertyChanging, as in Prateleira; listeners cannot tell
		/// from them which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Cod_lotacao and Maco_arquivamento are both marked IsPrimaryKey, forming a composite key
		/// of two VarChar(8) strings. A row is identified only by the pair, so two rows may share
		/// either part on its own.
		/// </summary>
		private string _Cod_lotacao;
		
		private string _Maco_arquivamento;
		
		private string _Localizacao;
		
		/// <summary>
		/// Maps a NOT NULL bit; a new instance starts with false.
		/// </summary>
		private bool _Fechado;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCod_lotacaoChanging(string value);
		partial void OnCod_lotacaoChanged();
		partial void OnMaco_arquivamentoChanging(string value);
		partial void OnMaco_arquivamentoChanged();
		partial void OnLocalizacaoChanging(string value);
		partial void OnLocalizacaoChanged();
		partial void OnFechadoChanging(bool value);
		partial void OnFechadoChanged();
		#endregion
		
		/// <summary>
		/// The constructor leaves both key strings null. Both must be set before an insert, since
		/// their columns are NOT NULL.
		/// </summary>
		public Maco()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Part of the composite identity. LINQ to SQL does not allow a key member of an entity it
		/// is already tracking to be changed.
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
					// Same six-step sequence as in Prateleira: hook, PropertyChanging, store,
					// PropertyChanged, hook.
					this.OnCod_lotacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
					this.OnCod_lotacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key; the same identity rules apply as for Cod_lotacao.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maco_arquivamento", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		/// Nullable VarChar(20). The length is enforced only by the database, not by this setter.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fechado", DbType="Bit NOT NULL")]
		public bool Fechado
		{
			get
			{
				return this._Fechado;
			}
			set
			{
				// A bool assignment that does not flip the value raises no events.
				if ((this._Fechado != value))
				{
					this.OnFechadoChanging(value);
					this.SendPropertyChanging();
					this._Fechado = value;
					this.SendPropertyChanged("Fechado");
					this.OnFechadoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing without subscribers; otherwise passes the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a PropertyChangedEventArgs per raise, naming the property that was just
		/// stored.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcessoConcluso")]
	public partial class ProcessosConcluso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared empty-name args instance is used for every PropertyChanging raise in this
		/// class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, not database-generated, so the caller supplies it on insert.
		/// </summary>
		private int _IdProcessoConcluso;
		
		private int _Cod_Comarca;
		
		private int _Protocolo;
		
		private int _ChaveConclusao;
		
		private System.DateTime _DataConclusao;
		
		private int _CodConclusao;
		
		private int _Seq_carga;
		
		/// <summary>
		/// DataRetorno and DataExclusao are the only nullable columns in this class; null means no
		/// date has been recorded.
		/// </summary>
		private System.Nullable<System.DateTime> _DataRetorno;
		
		private System.DateTime _DataInclusao;
		
		private int _Seq_transmissao;
		
		/// <summary>
		/// Maps a NOT NULL Int, so it always holds a number even while DataExclusao is null; new
		/// instances hold 0.
		/// </summary>
		private int _IdMotivoExclusao;
		
		private System.Nullable<System.DateTime> _DataExclusao;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		/// <summary>
		/// The hooks for IdProcessoConcluso are the ones named OnIdProcessoConcluzoChanging and
		/// OnIdProcessoConcluzoChanged. An implementing partial part must declare them under
		/// exactly these names.
		/// </summary>
		partial void OnIdProcessoConcluzoChanging(int value);
		partial void OnIdProcessoConcluzoChanged();
		partial void OnCod_ComarcaChanging(int value);
		partial void OnCod_ComarcaChanged();
		partial void OnProtocoloChanging(int value);
		partial void OnProtocoloChanged();
		partial void OnChaveConclusaoChanging(int value);
		partial void OnChaveConclusaoChanged();
		partial void OnDataConclusaoChanging(System.DateTime value);
		partial void OnDataConclusaoChanged();
		partial void OnCodConclusaoChanging(int value);
		partial void OnCodConclusaoChanged();
		partial void OnSeq_cargaChanging(int value);
		partial void OnSeq_cargaChanged();
		partial void OnDataRetornoChanging(System.Nullable<System.DateTime> value);
		partial void OnDataRetornoChanged();
		partial void OnDataInclusaoChanging(System.DateTime value);
		partial void OnDataInclusaoChanged();
		partial void OnSeq_transmissaoChanging(int value);
		partial void OnSeq_transmissaoChanged();
		partial void OnIdMotivoExclusaoChanging(int value);
		partial void OnIdMotivoExclusaoChanged();
		partial void OnDataExclusaoChanging(System.Nullable<System.DateTime> value);
		partial void OnDataExclusaoChanged();
		#endregion
		
		/// <summary>
		/// Only OnCreated runs. All ints start at 0, and both non-nullable dates start at
		/// default(DateTime) until assigned.
		/// </summary>
		public ProcessosConcluso()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key of the entity within a DataContext; rows with equal IdProcessoConcluso map
		/// to one object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdProcessoConcluso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IdProcessoConcluso
		{
			get
			{
				return this._IdProcessoConcluso;
			}
			set
			{
				if ((this._IdProcessoConcluso != value))
				{
					// Calls the Concluzo-named hooks around the usual event pair, in the same
					// order as every other table setter.
					this.OnIdProcessoConcluzoChanging(value);
					this.SendPropertyChanging();
					this._IdProcessoConcluso = value;
					this.SendPropertyChanged("IdProcessoConcluso");
					this.OnIdProcessoConcluzoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChaveConclusao", DbType="Int NOT NULL")]
		public int ChaveConclusao
		{
			get
			{
				return this._ChaveConclusao;
			}
			set
			{
				if ((this._ChaveConclusao != value))
				{
					this.OnChaveConclusaoChanging(value);
					this.SendPropertyChanging();
					this._ChaveConclusao = value;
					this.SendPropertyChanged("ChaveConclusao");
					this.OnChaveConclusaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps SQL DateTime NOT NULL, whose range begins in 1753. A new entity whose DataConclusao
		/// is still default(DateTime) cannot be written to this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataConclusao", DbType="DateTime NOT NULL")]
		public System.DateTime DataConclusao
		{
			get
			{
				return this._DataConclusao;
			}
			set
			{
				if ((this._DataConclusao != value))
				{
					this.OnDataConclusaoChanging(value);
					this.SendPropertyChanging();
					this._DataConclusao = value;
					this.SendPropertyChanged("DataConclusao");
					this.OnDataConclusaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodConclusao", DbType="Int NOT NULL")]
		public int CodConclusao
		{
			get
			{
				return this._CodConclusao;
			}
			set
			{
				if ((this._CodConclusao != value))
				{
					this.OnCodConclusaoChanging(value);
					this.SendPropertyChanging();
					this._CodConclusao = value;
					this.SendPropertyChanged("CodConclusao");
					this.OnCodConclusaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_carga", DbType="Int NOT NULL")]
		public int Seq_carga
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRetorno", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataRetorno
		{
			get
			{
				return this._DataRetorno;
			}
			set
			{
				// Lifted comparison over DateTime?: clearing the date to null raises both events
				// once; clearing it again raises nothing.
				if ((this._DataRetorno != value))
				{
					this.OnDataRetornoChanging(value);
					this.SendPropertyChanging();
					this._DataRetorno = value;
					this.SendPropertyChanged("DataRetorno");
					this.OnDataRetornoChanged();
				}
			}
		}
		
		/// <summary>
		/// Same SQL DateTime range precondition as DataConclusao: a value must be assigned before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInclusao", DbType="DateTime NOT NULL")]
		public System.DateTime DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			set
			{
				if ((this._DataInclusao != value))
				{
					this.OnDataInclusaoChanging(value);
					this.SendPropertyChanging();
					this._DataInclusao = value;
					this.SendPropertyChanged("DataInclusao");
					this.OnDataInclusaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int NOT NULL")]
		public int Seq_transmissao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdMotivoExclusao", DbType="Int NOT NULL")]
		public int IdMotivoExclusao
		{
			get
			{
				return this._IdMotivoExclusao;
			}
			set
			{
				if ((this._IdMotivoExclusao != value))
				{
					this.OnIdMotivoExclusaoChanging(value);
					this.SendPropertyChanging();
					this._IdMotivoExclusao = value;
					this.SendPropertyChanged("IdMotivoExclusao");
					this.OnIdMotivoExclusaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataExclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataExclusao
		{
			get
			{
				return this._DataExclusao;
			}
			set
			{
				// Nullable date with the same null-aware guard as DataRetorno.
				if ((this._DataExclusao != value))
				{
					this.OnDataExclusaoChanging(value);
					this.SendPropertyChanging();
					this._DataExclusao = value;
					this.SendPropertyChanged("DataExclusao");
					this.OnDataExclusaoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual raiser shared by all twelve setters in this class; with no handler attached it
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name from each setter, for example "DataExclusao", and raises
		/// PropertyChanged if anyone is listening.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mensagem_Temp")]
	public partial class Mensagem_Temp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name PropertyChanging args for this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key supplied by the caller, since it is not marked IsDbGenerated.
		/// </summary>
		private int _SeqMensagemTemp;
		
		/// <summary>
		/// VarChar(MAX) places no length limit in the mapping, and null is allowed.
		/// </summary>
		private string _MensagemTemp;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSeqMensagemTempChanging(int value);
		partial void OnSeqMensagemTempChanged();
		partial void OnMensagemTempChanging(string value);
		partial void OnMensagemTempChanged();
		#endregion

		public Mensagem_Temp()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqMensagemTemp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SeqMensagemTemp
		{
			get
			{
				return this._SeqMensagemTemp;
			}
			set
			{
				if ((this._SeqMensagemTemp != value))
				{
					this.OnSeqMensagemTempChanging(value);
					this.SendPropertyChanging();
					this._SeqMensagemTemp = value;
					this.SendPropertyChanged("SeqMensagemTemp");
					this.OnSeqMensagemTempChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MensagemTemp", DbType="VarChar(MAX)")]
		public string MensagemTemp
		{
			get
			{
				return this._MensagemTemp;
			}
			set
			{
				// String != compares full contents. For two long texts of equal length this scans
				// them before deciding whether the events run.
				if ((this._MensagemTemp != value))
				{
					this.OnMensagemTempChanging(value);
					this.SendPropertyChanging();
					this._MensagemTemp = value;
					this.SendPropertyChanged("MensagemTemp");
					this.OnMensagemTempChanged();
				}
			}
		}
		
		/// <summary>
		/// Subscribed to by a tracking DataContext; raised before MensagemTemp or the key is
		/// stored.
		/// </summary>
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mensagem_TempxUsuario")]
	public partial class Mensagem_TempxUsuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args, as in the other table classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// SeqMensagemTemp and Cod_usuario are both marked IsPrimaryKey. Together they form a
		/// composite key, so each message and user pair can appear only once.
		/// </summary>
		private int _SeqMensagemTemp;
		
		private int _Cod_usuario;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSeqMensagemTempChanging(int value);
		partial void OnSeqMensagemTempChanged();
		partial void OnCod_usuarioChanging(int value);
		partial void OnCod_usuarioChanged();
		#endregion
		
		public Mensagem_TempxUsuario()
		{
			// New instances start with both key parts at 0; assign both before inserting.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqMensagemTemp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SeqMensagemTemp
		{
			get
			{
				return this._SeqMensagemTemp;
			}
			set
			{
				if ((this._SeqMensagemTemp != value))
				{
					this.OnSeqMensagemTempChanging(value);
					this.SendPropertyChanging();
					this._SeqMensagemTemp = value;
					this.SendPropertyChanged("SeqMensagemTemp");
					this.OnSeqMensagemTempChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite identity; an entity is found by the pair, not by
		/// Cod_usuario alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_usuario
		{
			get
			{
				return this._Cod_usuario;
			}
			set
			{
				if ((this._Cod_usuario != value))
				{
					// Usual order: hook with the incoming value, PropertyChanging, store,
					// PropertyChanged, hook.
					this.OnCod_usuarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
					this.OnCod_usuarioChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no handler attached, nothing is raised; otherwise the shared args go out before the
		/// field changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new args object per call, naming the key property that was just stored.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
