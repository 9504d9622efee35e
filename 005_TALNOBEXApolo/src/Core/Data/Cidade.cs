/*
 * LINQ to SQL entity for the dbo.Cidade table, holding four scalar columns and a one-to-many link
 * to Instituicao rows. Each property setter runs only when the value really changes, in this
 * order: the partial Changing hook, PropertyChanging, the store, PropertyChanged, the partial
 * Changed hook. This order lets change tracking see the old state before it is overwritten. The
 * Instituicaos set keeps each child's Cidade back-reference in step through attach and detach
 * callbacks. CloneEntity builds a detached copy of the scalar columns.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cidade")]
	public partial class Cidade : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// A single args instance with an empty property name is shared by every PropertyChanging
		/// call, so no allocation happens per change; listeners learn that the entity is about to
		/// change, but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdCidade;
		
		private string _CidadeNome;
		
		private string _UF;
		
		private bool _Capital;
		
		private EntitySet<Instituicao> _Instituicaos;
		
		/// <summary>
		/// Partial hooks; any call to one that has no implementing body is removed at compile time.
		/// </summary>
		partial void OnCreated();
		partial void OnIdCidadeChanging(int value);
		partial void OnIdCidadeChanged();
		partial void OnCidadeNomeChanging(string value);
		partial void OnCidadeNomeChanged();
		partial void OnUFChanging(string value);
		partial void OnUFChanged();
		partial void OnCapitalChanging(bool value);
		partial void OnCapitalChanged();
		
    public Cidade()
		{
			// The set is built before OnCreated runs, so a hook implementation can already use
			// Instituicaos.
			this._Instituicaos = new EntitySet<Instituicao>(new Action<Instituicao>(this.attach_Instituicaos), new Action<Instituicao>(this.detach_Instituicaos));
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key; AutoSync.OnInsert reads the generated value back after insert, so
		/// on a new object it stays 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCidade", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdCidade
		{
			get
			{
				return this._IdCidade;
			}
			set
			{
				if ((this._IdCidade != value))
				{
					this.OnIdCidadeChanging(value);
					this.SendPropertyChanging();
					this._IdCidade = value;
					this.SendPropertyChanged("IdCidade");
					this.OnIdCidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CidadeNome", DbType="VarChar(5000) NOT NULL", CanBeNull=false)]
		public string CidadeNome
		{
			get
			{
				return this._CidadeNome;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance fires no hooks or events.
				if ((this._CidadeNome != value))
				{
					this.OnCidadeNomeChanging(value);
					this.SendPropertyChanging();
					this._CidadeNome = value;
					this.SendPropertyChanged("CidadeNome");
					this.OnCidadeNomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string UF
		{
			get
			{
				return this._UF;
			}
			set
			{
				if ((this._UF != value))
				{
					this.OnUFChanging(value);
					this.SendPropertyChanging();
					this._UF = value;
					this.SendPropertyChanged("UF");
					this.OnUFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capital", DbType="Bit NOT NULL")]
		public bool Capital
		{
			get
			{
				return this._Capital;
			}
			set
			{
				if ((this._Capital != value))
				{
					this.OnCapitalChanging(value);
					this.SendPropertyChanging();
					this._Capital = value;
					this.SendPropertyChanged("Capital");
					this.OnCapitalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cidade_Instituicao", Storage="_Instituicaos", ThisKey="IdCidade", OtherKey="IdCidade")]
		public EntitySet<Instituicao> Instituicaos
		{
			get
			{
				return this._Instituicaos;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the reference, so the
				// attach and detach callbacks still run for the items added and removed.
				this._Instituicaos.Assign(value);
			}
		}
		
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
		/// EntitySet calls this when a child is added; setting entity.Cidade updates the child side
		/// of the association.
		/// </summary>
		private void attach_Instituicaos(Instituicao entity)
		{
			this.SendPropertyChanging();
			entity.Cidade = this;
		}
		
		private void detach_Instituicaos(Instituicao entity)
		{
			this.SendPropertyChanging();
			entity.Cidade = null;
		}
		/// <summary>
		/// The clone gets an empty Instituicaos set, and with keepKey false its IdCidade stays 0,
		/// so it reads as a new row.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
		    Cidade result = new Cidade();
            
            if(keepKey)
		    {
                result.IdCidade = IdCidade;
            }
             result.CidadeNome = CidadeNome;
            
             result.UF = UF;
            
             result.Capital = Capital;
            
                        
		    return result;
		}
	}
}
