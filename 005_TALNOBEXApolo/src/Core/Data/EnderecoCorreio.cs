/*
 * Maps one row of dbo.EnderecoCorreios for LINQ to SQL and has no associations. Each column sits
 * in a private field behind a property that raises PropertyChanging before a real change and
 * PropertyChanged after it. The key is an identity column that the database fills on insert.
 * CloneEntity copies the column values into a new instance and keeps the key only when asked.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EnderecoCorreios")]
	public class EnderecoCorreio : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
        /// <summary>
        /// Every PropertyChanging event receives this one shared instance with an empty property
        /// name, so raising it allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        		
		private int _IDEnderecoCorreios;
		
		private int _IDEnderecoBaseCorreios;
		
		private string _UF;
		
		private int _IDCidade;
		
		private System.Nullable<int> _IDBairro;
		
		private string _Descricao;
		
		private string _CEP;
		
		private string _TipoEndereco;

        public EnderecoCorreio()
		{
		}
		
		/// <summary>
		/// The database generates this IDENTITY key, so LINQ to SQL leaves it out of the insert.
		/// With AutoSync.OnInsert, the generated value is then read back into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEnderecoCorreios", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDEnderecoCorreios
		{
			get
			{
				return this._IDEnderecoCorreios;
			}
			set
			{
				// An equal value raises no events; nothing here checks the value against the
				// identity column.
				if ((this._IDEnderecoCorreios != value))
				{
					this.SendPropertyChanging();
					this._IDEnderecoCorreios = value;
					this.SendPropertyChanged("IDEnderecoCorreios");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEnderecoBaseCorreios", DbType="Int NOT NULL")]
		public int IDEnderecoBaseCorreios
		{
			get
			{
				return this._IDEnderecoBaseCorreios;
			}
			set
			{
				if ((this._IDEnderecoBaseCorreios != value))
				{
					this.SendPropertyChanging();
					this._IDEnderecoBaseCorreios = value;
					this.SendPropertyChanged("IDEnderecoBaseCorreios");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that this column rejects null, matching NVarChar(2)
		/// NOT NULL. The setter itself does not check the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF", DbType="NVarChar(2) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._UF = value;
					this.SendPropertyChanged("UF");
				}
			}
		}
		
		/// <summary>
		/// This is a non-nullable int, so an unset value is 0. IDBairro below is nullable, so an
		/// unset value there is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCidade", DbType="Int NOT NULL")]
		public int IDCidade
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBairro", DbType="Int")]
		public System.Nullable<int> IDBairro
		{
			get
			{
				return this._IDBairro;
			}
			set
			{
				if ((this._IDBairro != value))
				{
					this.SendPropertyChanging();
					this._IDBairro = value;
					this.SendPropertyChanged("IDBairro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="NVarChar(100)")]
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
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 8 characters under the same not-null rule as UF. The setter
		/// accepts any string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CEP", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string CEP
		{
			get
			{
				return this._CEP;
			}
			set
			{
				if ((this._CEP != value))
				{
					this.SendPropertyChanging();
					this._CEP = value;
					this.SendPropertyChanged("CEP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEndereco", DbType="NVarChar(36)")]
		public string TipoEndereco
		{
			get
			{
				return this._TipoEndereco;
			}
			set
			{
				if ((this._TipoEndereco != value))
				{
					this.SendPropertyChanging();
					this._TipoEndereco = value;
					this.SendPropertyChanged("TipoEndereco");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by each setter before its field is written, so a listener still sees the old
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Passes the property's name, creating a new args object on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Copies every column through its setter into a new EnderecoCorreio. The events raised
        /// during the copy reach no handler, because the object has only just been created and
        /// nothing has subscribed yet.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            EnderecoCorreio entity = new EnderecoCorreio();

            // With keepKey false, IDEnderecoCorreios stays 0, so the database assigns a new
            // identity when the clone is inserted.
            if (keepKey)
            {
                entity.IDEnderecoCorreios = this.IDEnderecoCorreios;
            }

            entity.IDEnderecoBaseCorreios = this.IDEnderecoBaseCorreios;

            entity.UF = this.UF;

            entity.IDCidade = this.IDCidade;

            entity.IDBairro = this.IDBairro;

            entity.Descricao = this.Descricao;

            entity.CEP = this.CEP;
            
            entity.TipoEndereco = this.TipoEndereco;

            // Returned as object because the IEntityCloneable method this implements declares that
            // return type.
            return entity;
        }
	}
}
