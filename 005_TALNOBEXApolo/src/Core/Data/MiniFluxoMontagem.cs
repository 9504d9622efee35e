/*
 * Maps a dbo.MiniFluxoMontagem row, one entry of a MiniFluxo with a control name, page type, order
 * and header and footer flags. The IDMiniFluxo foreign key and the MiniFluxo reference stay
 * consistent with the parent's MiniFluxoMontagems set. The reference setter moves the row between
 * parents' sets and copies the key, while the key setter refuses changes once the reference is
 * loaded or assigned. Column setters raise PropertyChanging and PropertyChanged around real
 * changes. CloneEntity copies column values and leaves the reference unset.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MiniFluxoMontagem")]
	public class MiniFluxoMontagem : INotifyPropertyChanging, INotifyPropertyChanged, global::TALNOBEX.Apolo.Core.Data.IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _IDMiniFluxoMontagem;
		
		private System.Nullable<int> _IDMiniFluxo;
		
		private string _NomeControle;
		
		private bool _RodapePersonalizado;
		
		private bool _CabecalhoPersonalizado;
		
		private System.Nullable<int> _TipoPagina;
		
		private System.Nullable<int> _Ordem;
		
		/// <summary>
		/// Empty until loaded or assigned. From then on, IDMiniFluxo can change only through the
		/// MiniFluxo property.
		/// </summary>
		private EntityRef<MiniFluxo> _MiniFluxo;
		
		public MiniFluxoMontagem()
		{
			this._MiniFluxo = default(EntityRef<MiniFluxo>);
		}
		
		/// <summary>
		/// Identity column: the database fills it on insert and AutoSync.OnInsert copies it back,
		/// so a new row reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMiniFluxoMontagem", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDMiniFluxoMontagem
		{
			get
			{
				return this._IDMiniFluxoMontagem;
			}
			set
			{
				if ((this._IDMiniFluxoMontagem != value))
				{
					this.SendPropertyChanging();
					this._IDMiniFluxoMontagem = value;
					this.SendPropertyChanged("IDMiniFluxoMontagem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMiniFluxo", DbType="Int")]
		public System.Nullable<int> IDMiniFluxo
		{
			get
			{
				return this._IDMiniFluxo;
			}
			set
			{
				if ((this._IDMiniFluxo != value))
				{
					// Changing the key directly while a parent object is held would leave the two
					// disagreeing, so it throws. Assign MiniFluxo instead.
					if (this._MiniFluxo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDMiniFluxo = value;
					this.SendPropertyChanged("IDMiniFluxo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeControle", DbType="VarChar(50)")]
		public string NomeControle
		{
			get
			{
				return this._NomeControle;
			}
			set
			{
				if ((this._NomeControle != value))
				{
					this.SendPropertyChanging();
					this._NomeControle = value;
					this.SendPropertyChanged("NomeControle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodapePersonalizado", DbType="Bit")]
		public bool RodapePersonalizado
		{
			get
			{
				return this._RodapePersonalizado;
			}
			set
			{
				if ((this._RodapePersonalizado != value))
				{
					this.SendPropertyChanging();
					this._RodapePersonalizado = value;
					this.SendPropertyChanged("RodapePersonalizado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CabecalhoPersonalizado", DbType="Bit")]
		public bool CabecalhoPersonalizado
		{
			get
			{
				return this._CabecalhoPersonalizado;
			}
			set
			{
				if ((this._CabecalhoPersonalizado != value))
				{
					this.SendPropertyChanging();
					this._CabecalhoPersonalizado = value;
					this.SendPropertyChanged("CabecalhoPersonalizado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPagina", DbType="Int")]
		public System.Nullable<int> TipoPagina
		{
			get
			{
				return this._TipoPagina;
			}
			set
			{
				if ((this._TipoPagina != value))
				{
					this.SendPropertyChanging();
					this._TipoPagina = value;
					this.SendPropertyChanged("TipoPagina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int")]
		public System.Nullable<int> Ordem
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MiniFluxo_MiniFluxoMontagem", Storage="_MiniFluxo", ThisKey="IDMiniFluxo", OtherKey="IDMiniFluxo", IsForeignKey=true)]
		public MiniFluxo MiniFluxo
		{
			get
			{
				return this._MiniFluxo.Entity;
			}
			set
			{
				MiniFluxo previousValue = this._MiniFluxo.Entity;
				// A first assignment passes even when it equals the current value, so the
				// reference becomes assigned. Repeating the same parent does nothing, which ends
				// the round trip through the parent's attach callback.
				if (((previousValue != value) 
							|| (this._MiniFluxo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old parent's set, so
						// when the detach callback assigns null, the guard finds nothing to
						// change.
						this._MiniFluxo.Entity = null;
						previousValue.MiniFluxoMontagems.Remove(this);
					}
					this._MiniFluxo.Entity = value;
					if ((value != null))
					{
						// Joining the new parent's set keeps both sides in step. The key is
						// written to the backing field because the IDMiniFluxo property would now
						// throw.
						value.MiniFluxoMontagems.Add(this);
						// Example: a parent with IDMiniFluxo 4 sets this row's IDMiniFluxo to 4.
						this._IDMiniFluxo = value.IDMiniFluxo;
					}
					else
					{
						// With no parent, the foreign key becomes null.
						this._IDMiniFluxo = default(Nullable<int>);
					}
					this.SendPropertyChanged("MiniFluxo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-name argument and runs before each real change, so a tracker can
		/// note the old state.
		/// </summary>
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
        /// Método que clona as informações da entidade sem manter a referência.
        /// </summary>
        /// <param name="keepKey">True para manter a chave primária (ou substituta).</param>
        /// <returns>A entidade clonada.</returns>
        public object CloneEntity(bool keepKey)
        {
            // The copy is untracked and has no parent reference, so setting IDMiniFluxo below does
            // not throw.
            MiniFluxoMontagem entityCopy = new MiniFluxoMontagem();

            if (keepKey)
            {
                // Coluna PK/identity.
                entityCopy.IDMiniFluxoMontagem = this.IDMiniFluxoMontagem;
            }
            // The parent id is copied as a value. The copy points at the same MiniFluxo row
            // without joining that parent's MiniFluxoMontagems set.
            entityCopy.IDMiniFluxo = this.IDMiniFluxo;
            entityCopy.NomeControle = this.NomeControle;
            entityCopy.RodapePersonalizado = this.RodapePersonalizado;
            entityCopy.CabecalhoPersonalizado = this.CabecalhoPersonalizado;
            entityCopy.TipoPagina = this.TipoPagina;
            entityCopy.Ordem = this.Ordem;

            return entityCopy;
        }
    }
}
