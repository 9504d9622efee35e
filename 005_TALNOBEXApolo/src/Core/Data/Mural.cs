namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps a row of dbo.Mural. The ID comes from the database and the other columns are plain
	/// values. No association is declared here, so cloning copies only the column values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mural")]
	public class Mural : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance is used for every change notification, because the changing event
		/// carries no property name. Only the changed event names the property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _IDMural;
		
		private string _Descricao;
		
		private bool _Ativo;
		
		private string _Grupo;

		private int _Ordem;
		
		public Mural()
		{
		}
		
		/// <summary>
		/// Identity column. After an insert, AutoSync.OnInsert reads the generated value back into
		/// this property, so a new entity keeps 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMural", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDMural
		{
			get
			{
				return this._IDMural;
			}
			set
			{
				// Assigning the value it already holds raises no events, so the change tracker
				// does not mark the entity as modified.
				if ((this._IDMural != value))
				{
					// PropertyChanging must fire before the field is written, so that LINQ to SQL
					// can take a copy of the original values first.
					this.SendPropertyChanging();
					this._IDMural = value;
					this.SendPropertyChanged("IDMural");
				}
			}
		}

		/// <summary>
		/// NOT NULL and at most 150 characters. LINQ to SQL does not check the length, so a longer
		/// or null value is only rejected by the database when the change is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grupo", DbType="VarChar(255)")]
		public string Grupo
		{
			get
			{
				return this._Grupo;
			}
			set
			{
				if ((this._Grupo != value))
				{
					this.SendPropertyChanging();
					this._Grupo = value;
					this.SendPropertyChanged("Grupo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int NOT NULL")]
		public int Ordem
		{
			get
			{
				return this._Ordem;
			}
			set
			{
				if ((this._Ordem != value))
				{
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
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

		#region ICloneable Members
		
		/// <summary>
		/// Clone the current entity, optionally setting its key. The cloned key might be needed because A) of automatic
		/// key setting of TypedEntity objects: the clone will be persisted into a different row, which every datarow set it's
		/// own key on save action B) keys can differ because they're set by the database per row so a clone can never
		/// become a clone but a new entity.
		/// </summary>
		/// <param name="keepKey">If set to  true then the clone will have the same key as the current entity, otherwise the key in the clone
		/// will be default. When you're going to save the clone to a new row in the db, specify false. Otherwise, use true</param>
		public object CloneEntity(bool keepKey)
		{
			Mural entityToClone = new Mural();
			// With keepKey false the clone's IDMural stays 0, so an insert gets a new identity
			// instead of clashing with this row.
			if(keepKey)
			{
				entityToClone.IDMural = _IDMural;
			}
			entityToClone.Descricao = _Descricao;
			entityToClone.Ativo = _Ativo;
			entityToClone.Grupo = _Grupo;
			entityToClone.Ordem = _Ordem;
			return entityToClone;
		}
		#endregion
	}
}
#pragma warning restore 1591
