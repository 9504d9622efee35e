/*
 * Maps a row of dbo.Destinos_Redistribuicoes for LINQ to SQL, keyed by Lista and
 * Cod_Lotacao_Destino. It also holds a foreign-key link to a parent Lista_Redistribuicao_Cab
 * through an EntityRef. The setters keep that link and the Lista column consistent. Assigning the
 * parent copies its Lista and moves this row between the parents' Destinos_Redistribuicoes
 * collections. Setting Lista directly is refused once a parent has been loaded or assigned.
 * CloneEntity copies only the columns, never the parent link.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;

namespace TALNOBEX.Apolo.Core.Data
{

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Destinos_Redistribuicoes")]
	public class Destinos_Redistribuicoe : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
        #region Dummy Event Creation
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Lista;
		
		private string _Cod_Lotacao_Destino;
		
		private string _Finais;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// a parent is loaded or assigned.
		/// </summary>
		private EntityRef<Lista_Redistribuicao_Cab> _Lista_Redistribuicao_Cab;
		
		#region Constructor
        public Destinos_Redistribuicoe()
		{
			this._Lista_Redistribuicao_Cab = default(EntityRef<Lista_Redistribuicao_Cab>);
		}
		#endregion
		
		#region Column Member Declarations

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lista", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Lista
		{
			get
			{
				return this._Lista;
			}
			set
			{
				if ((this._Lista != value))
				{
					// Once a parent is loaded or assigned, changing the key alone would contradict
					// it, so this throws; the key must be changed through Lista_Redistribuicao_Cab
					// instead.
					if (this._Lista_Redistribuicao_Cab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Lista = value;
					this.SendPropertyChanged("Lista");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false applies to the mapping only, because the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Lotacao_Destino", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finais", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Finais
		{
			get
			{
				return this._Finais;
			}
			set
			{
				if ((this._Finais != value))
				{
					this.SendPropertyChanging();
					this._Finais = value;
					this.SendPropertyChanged("Finais");
				}
			}
		}

		#endregion
		
		#region Source Entity or Foreign Key Property Declarations
		
		#region Source Entity or Foreign Key Stuff

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lista_Redistribuicao_Cab_Destinos_Redistribuicoe", Storage="_Lista_Redistribuicao_Cab", ThisKey="Lista", OtherKey="Lista", IsForeignKey=true)]
		public Lista_Redistribuicao_Cab Lista_Redistribuicao_Cab
		{
			get
			{
				return this._Lista_Redistribuicao_Cab.Entity;
			}
			set
			{
				Lista_Redistribuicao_Cab previousValue = this._Lista_Redistribuicao_Cab.Entity;
				// It also proceeds when nothing has been loaded yet, even if both values are null,
				// so the first assignment always marks the reference as assigned.
				if (((previousValue != value)
							|| (this._Lista_Redistribuicao_Cab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is detached first, its reference cleared and then this row
					// removed from its collection, before the new parent is attached.
					if ((previousValue != null))
					{
						this._Lista_Redistribuicao_Cab.Entity = null;
						previousValue.Destinos_Redistribuicoes.Remove(this);
					}
					this._Lista_Redistribuicao_Cab.Entity = value;
					if ((value != null))
					{
						value.Destinos_Redistribuicoes.Add(this);
						// The field is written directly, because the Lista setter would now throw
						// with the reference assigned. For example, a parent with Lista 7 sets
						// _Lista to 7.
						this._Lista = value.Lista;
					}
					else
					{
						// Clearing the parent resets the foreign key to 0.
						this._Lista = default(int);
					}
					this.SendPropertyChanged("Lista_Redistribuicao_Cab");
				}
			}
		}
		
		#endregion
		#endregion
		
		#region Private Methods
		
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

		#region IEntityCloneable Members

		/// <summary>
		/// With keepKey true, Lista goes through its setter without throwing, since the new object
		/// has no parent assigned. With keepKey false, Lista stays 0 and Cod_Lotacao_Destino stays
		/// null.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Destinos_Redistribuicoe destinos = new Destinos_Redistribuicoe();
            if (keepKey)
                destinos.Lista = this.Lista;
            if (keepKey)
                destinos.Cod_Lotacao_Destino = this.Cod_Lotacao_Destino;
            destinos.Finais = this.Finais;
			return destinos;
		}

		#endregion
    }
}
