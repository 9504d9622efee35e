/*
 * Maps one row of dbo.Bairro for LINQ to SQL, raising change notifications around every real
 * property change. The primary key IDBairro is also the foreign key of the ZonaTerritorialBairro
 * reference, so the IDBairro setter and the reference setter share that EntityRef. The key can be
 * set directly only until the reference is loaded or assigned; after that it follows the
 * referenced row. CloneEntity copies column values into a new instance.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bairro")]
	public class Bairro : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        		
		/// <summary>
		/// This key field is also written directly by the ZonaTerritorialBairro setter, which
		/// bypasses the property.
		/// </summary>
		private int _IDBairro;
		
		private System.Nullable<int> _IDCidade;
		
		private string _BairroNome;
		
		private string _Complemento;
		
		private System.Nullable<System.DateTime> _DataExclusao;
		
		private EntityRef<ZonaTerritorialBairro> _ZonaTerritorialBairro;

        public Bairro()
		{
			this._ZonaTerritorialBairro = default(EntityRef<ZonaTerritorialBairro>);
		}
		
		/// <summary>
		/// Serves as the primary key and also as the foreign key matched against
		/// ZonaTerritorialBairro.IDBairro.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBairro", DbType="Int", IsPrimaryKey=true)]
		public int IDBairro
		{
			get
			{
				return this._IDBairro;
			}
			set
			{
				if ((this._IDBairro != value))
				{
					// Refuses a direct key change once the reference is loaded or assigned,
					// because the key must then come from the referenced row.
					if (this._ZonaTerritorialBairro.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDBairro = value;
					this.SendPropertyChanged("IDBairro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCidade", DbType="Int")]
		public System.Nullable<int> IDCidade
		{
			get
			{
				return this._IDCidade;
			}
			set
			{
				if ((this._IDCidade != value))
				{
					this.SendPropertyChanging();
					this._IDCidade = value;
					this.SendPropertyChanged("IDCidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BairroNome", DbType="NVarChar(80)")]
		public string BairroNome
		{
			get
			{
				return this._BairroNome;
			}
			set
			{
				if ((this._BairroNome != value))
				{
					this.SendPropertyChanging();
					this._BairroNome = value;
					this.SendPropertyChanged("BairroNome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataExclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataExclusao
		{
			get
			{
				return this._DataExclusao;
			}
			set
			{
				if ((this._DataExclusao != value))
				{
					this.SendPropertyChanging();
					this._DataExclusao = value;
					this.SendPropertyChanged("DataExclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZonaTerritorialBairro_Bairro", Storage="_ZonaTerritorialBairro", ThisKey="IDBairro", OtherKey="IDBairro", IsForeignKey=true)]
		public ZonaTerritorialBairro ZonaTerritorialBairro
		{
			get
			{
				return this._ZonaTerritorialBairro.Entity;
			}
			set
			{
				ZonaTerritorialBairro previousValue = this._ZonaTerritorialBairro.Entity;
				// Runs on a real change, or whenever the reference has never been loaded or
				// assigned, even if the value is the same.
				if (((previousValue != value) 
							|| (this._ZonaTerritorialBairro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The previous zone is detached on both sides before the new one is stored.
					if ((previousValue != null))
					{
						this._ZonaTerritorialBairro.Entity = null;
						previousValue.Bairros = null;
					}
					this._ZonaTerritorialBairro.Entity = value;
					if ((value != null))
					{
						value.Bairros = this;
						// The field is written directly because going through IDBairro would
						// throw, now that the reference is assigned.
						this._IDBairro = value.IDBairro;
					}
					else
					{
						// With no zone the key drops to default(int), which is 0 rather than null,
						// because this column is a non-nullable int.
						this._IDBairro = default(int);
					}
					this.SendPropertyChanged("ZonaTerritorialBairro");
				}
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
        /// Copies columns through the property setters into a new Bairro. The ZonaTerritorialBairro
        /// reference is not copied and stays unassigned.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Bairro entity = new Bairro();

            if (keepKey)
            {
                // Does not throw, because the new Bairro's reference has not been loaded or
                // assigned yet.
                entity.IDBairro = this.IDBairro;
            }

            entity.IDCidade = this.IDCidade;

            entity.BairroNome = this.BairroNome;

            entity.Complemento = this.Complemento;


            return entity;
        }
	}
}
