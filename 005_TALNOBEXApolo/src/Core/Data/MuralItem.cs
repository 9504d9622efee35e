namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps a row of dbo.MuralItem. IDMural is a plain column with no association object.
	/// IDMuralAnexo is an optional foreign key to MuralAnexo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MuralItem")]
	public class MuralItem : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _IDMuralItem;

        private string _Texto;

        private int _IDMural;
        
        private System.Nullable<int> _IDMuralAnexo;

        private int _IdVersao;
		
		private EntityRef<MuralAnexo> _MuralAnexo;
		
		public MuralItem()
		{
			// A default EntityRef has nothing loaded or assigned. This is what lets IDMuralAnexo
			// be set directly until MuralAnexo is assigned or loaded.
			this._MuralAnexo = default(EntityRef<MuralAnexo>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMuralItem", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDMuralItem
		{
			get
			{
				return this._IDMuralItem;
			}
			set
			{
				if ((this._IDMuralItem != value))
				{
					this.SendPropertyChanging();
					this._IDMuralItem = value;
					this.SendPropertyChanged("IDMuralItem");
				}
			}
		}
		
		/// <summary>
		/// Unlike the VarChar columns in these entities, this is NVarChar(MAX), so the text is
		/// stored as Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
				}
			}
		}

        /// <summary>
        /// No association exists for this column. Setting it neither checks nor loads a Mural.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDMural", DbType = "Int NOT NULL")]
        public int IDMural
        {
            get
            {
                return this._IDMural;
            }
            set
            {
                if ((this._IDMural != value))
                {
                    this.SendPropertyChanging();
                    this._IDMural = value;
                    this.SendPropertyChanged("IDMural");
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMuralAnexo", DbType="Int")]
		public System.Nullable<int> IDMuralAnexo
		{
			get
			{
				return this._IDMuralAnexo;
			}
			set
			{
				if ((this._IDMuralAnexo != value))
				{
					// Once the reference is loaded or assigned, the key can change only through
					// MuralAnexo. Writing the ID directly throws, which stops the ID and the
					// object from disagreeing.
					if (this._MuralAnexo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDMuralAnexo = value;
					this.SendPropertyChanged("IDMuralAnexo");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdVersao", DbType = "Int NOT NULL")]
        public int IdVersao
        {
            get
            {
                return this._IdVersao;
            }
            set
            {
                if ((this._IdVersao != value))
                {
                    this.SendPropertyChanging();
                    this._IdVersao = value;
                    this.SendPropertyChanged("IdVersao");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MuralAnexo_MuralItem", Storage="_MuralAnexo", ThisKey="IDMuralAnexo", OtherKey="IDMuralAnexo", IsForeignKey=true)]
		public MuralAnexo MuralAnexo
		{
			get
			{
				return this._MuralAnexo.Entity;
			}
			set
			{
				MuralAnexo previousValue = this._MuralAnexo.Entity;
				// The second condition lets a first assignment go through even when the value
				// matches, for example null on an unloaded reference. That assignment marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._MuralAnexo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal. The old parent's detach
						// callback then sets MuralAnexo = null on this item, finds nothing to
						// change, and returns instead of recursing.
						this._MuralAnexo.Entity = null;
						previousValue.MuralItems.Remove(this);
					}
					this._MuralAnexo.Entity = value;
					if ((value != null))
					{
						// Add runs the parent's attach callback, which assigns this same parent
						// back. That nested call finds the value unchanged and the reference
						// assigned, so it does nothing.
						value.MuralItems.Add(this);
						// A parent that has not been inserted yet still has IDMuralAnexo 0 at this
						// point.
						this._IDMuralAnexo = value.IDMuralAnexo;
					}
					else
					{
						// The column allows null, so clearing the attachment sets the key to null
						// rather than 0.
						this._IDMuralAnexo = default(Nullable<int>);
					}
					this.SendPropertyChanged("MuralAnexo");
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
			MuralItem entityToClone = new MuralItem();
			if(keepKey)
			{
				entityToClone.IDMuralItem = _IDMuralItem;
			}
			entityToClone.Texto = _Texto;
            entityToClone.IDMural = _IDMural;
			// Setting the ID directly works because the new clone's reference is unassigned. The
			// MuralAnexo object itself is not carried over.
			entityToClone.IDMuralAnexo = _IDMuralAnexo;
            entityToClone.IdVersao = _IdVersao;
			return entityToClone;
		}
		#endregion
	}
}
#pragma warning restore 1591
