namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps a row of dbo.MuralAnexo, which holds bytes, a link and a name. MuralItem rows point
	/// back to it through IDMuralAnexo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MuralAnexo")]
	public class MuralAnexo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _IDMuralAnexo;
		
		private Binary _Binario;
		
		private string _Link;
		
		private string _Nome;
		
		private EntitySet<MuralItem> _MuralItems;
		
		public MuralAnexo()
		{
			// The attach and detach callbacks run whenever an item enters or leaves this set. They
			// keep each item's MuralAnexo and IDMuralAnexo in step with the set.
			this._MuralItems = new EntitySet<MuralItem>(new Action<MuralItem>(this.attach_MuralItems), new Action<MuralItem>(this.detach_MuralItems));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMuralAnexo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDMuralAnexo
		{
			get
			{
				return this._IDMuralAnexo;
			}
			set
			{
				if ((this._IDMuralAnexo != value))
				{
					this.SendPropertyChanging();
					this._IDMuralAnexo = value;
					this.SendPropertyChanged("IDMuralAnexo");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this VarBinary(MAX) column out of the optimistic concurrency
		/// check, so updates do not compare the whole blob.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Binario", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public Binary Binario
		{
			get
			{
				return this._Binario;
			}
			set
			{
				if ((this._Binario != value))
				{
					this.SendPropertyChanging();
					this._Binario = value;
					this.SendPropertyChanged("Binario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Link", DbType="VarChar(MAX)")]
		public string Link
		{
			get
			{
				return this._Link;
			}
			set
			{
				if ((this._Link != value))
				{
					this.SendPropertyChanging();
					this._Link = value;
					this.SendPropertyChanged("Link");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nome", DbType = "VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MuralAnexo_MuralItem", Storage="_MuralItems", ThisKey="IDMuralAnexo", OtherKey="IDMuralAnexo")]
		public EntitySet<MuralItem> MuralItems
		{
			get
			{
				return this._MuralItems;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks stay wired.
				this._MuralItems.Assign(value);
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
		
		private void attach_MuralItems(MuralItem entity)
		{
			// PropertyChanging is raised on the parent so the tracker records it. Setting the
			// back-reference then makes the item copy this IDMuralAnexo.
			this.SendPropertyChanging();
			entity.MuralAnexo = this;
		}
		
		private void detach_MuralItems(MuralItem entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference also sets the item's IDMuralAnexo to null.
			entity.MuralAnexo = null;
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
			// The clone starts with an empty MuralItems set. Binario is assigned as the same
			// Binary instance, not as a copy of its bytes.
			MuralAnexo entityToClone = new MuralAnexo();
			if(keepKey)
			{
				entityToClone.IDMuralAnexo = _IDMuralAnexo;
			}
			entityToClone.Binario = _Binario;
			entityToClone.Link = _Link;
            entityToClone.Nome = _Nome;
			return entityToClone;
		}
		#endregion
	}
}
#pragma warning restore 1591
