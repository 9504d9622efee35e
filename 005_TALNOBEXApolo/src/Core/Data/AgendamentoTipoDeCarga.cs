/*
 * Maps the dbo.AgendamentoTipoDeCarga table for LINQ to SQL: a tinyint key, a name of up to 50
 * characters, two tinyint prazo columns, an active flag, and a one-to-many set of
 * AgendamentoDeCarga rows joined on IdTipoCarga. Each column setter ignores an unchanged value.
 * Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged, and then runs the Changed hook, so a DataContext can track edits. Callbacks on
 * the child set keep each child's back-reference in step. CloneEntity copies the column values
 * into a new instance and keeps the key only when asked.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgendamentoTipoDeCarga")]
	public partial class AgendamentoTipoDeCarga : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared args instance serves every PropertyChanging raise, so announcing a change
		/// allocates nothing and names no specific property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _IdTipoCarga;
		
		private string _TipoCarga;
		
		private byte _PrazoRetirada;
		
		private byte _PrazoDevolucao;
		
		private bool _Ativo;
		
		/// <summary>
		/// The rows that point at this type through IdTipoCarga. The constructor creates this set
		/// and wires its attach and detach callbacks.
		/// </summary>
		private EntitySet<AgendamentoDeCarga> _AgendamentoDeCargas;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIdTipoCargaChanging(byte value);
        partial void OnIdTipoCargaChanged();
        partial void OnTipoCargaChanging(string value);
        partial void OnTipoCargaChanged();
        partial void OnPrazoRetiradaChanging(byte value);
        partial void OnPrazoRetiradaChanged();
        partial void OnPrazoDevolucaoChanging(byte value);
        partial void OnPrazoDevolucaoChanged();
        partial void OnAtivoChanging(bool value);
        partial void OnAtivoChanged();
        #endregion

        #region Construtores
	
		public AgendamentoTipoDeCarga()
		{
			// The callbacks are wired before OnCreated runs. Each entity added to or removed from
			// the set then has its AgendamentoTipoDeCarga reference updated automatically.
			this._AgendamentoDeCargas = new EntitySet<AgendamentoDeCarga>(new Action<AgendamentoDeCarga>(this.attach_AgendamentoDeCargas), new Action<AgendamentoDeCarga>(this.detach_AgendamentoDeCargas));
			OnCreated();
		}

        #endregion
		
		/// <summary>
		/// This is the primary key. Being a byte, it holds only 0 to 255, matching the TinyInt
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTipoCarga", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte IdTipoCarga
		{
			get
			{
				return this._IdTipoCarga;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not reported as
				// changed. For the string column, != compares contents, not references.
				if ((this._IdTipoCarga != value))
				{
					this.OnIdTipoCargaChanging(value);
					this.SendPropertyChanging();
					this._IdTipoCarga = value;
					this.SendPropertyChanged("IdTipoCarga");
					this.OnIdTipoCargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCarga", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TipoCarga
		{
			get
			{
				return this._TipoCarga;
			}
			set
			{
				if ((this._TipoCarga != value))
				{
					this.OnTipoCargaChanging(value);
					this.SendPropertyChanging();
					this._TipoCarga = value;
					this.SendPropertyChanged("TipoCarga");
					this.OnTipoCargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrazoRetirada", DbType="TinyInt NOT NULL")]
		public byte PrazoRetirada
		{
			get
			{
				return this._PrazoRetirada;
			}
			set
			{
				if ((this._PrazoRetirada != value))
				{
					this.OnPrazoRetiradaChanging(value);
					this.SendPropertyChanging();
					this._PrazoRetirada = value;
					this.SendPropertyChanged("PrazoRetirada");
					this.OnPrazoRetiradaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrazoDevolucao", DbType="TinyInt NOT NULL")]
		public byte PrazoDevolucao
		{
			get
			{
				return this._PrazoDevolucao;
			}
			set
			{
				if ((this._PrazoDevolucao != value))
				{
					this.OnPrazoDevolucaoChanging(value);
					this.SendPropertyChanging();
					this._PrazoDevolucao = value;
					this.SendPropertyChanged("PrazoDevolucao");
					this.OnPrazoDevolucaoChanged();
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
					this.OnAtivoChanging(value);
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
					this.OnAtivoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgendamentoTipoDeCarga_AgendamentoDeCarga", Storage="_AgendamentoDeCargas", ThisKey="IdTipoCarga", OtherKey="IdTipoCarga")]
		public EntitySet<AgendamentoDeCarga> AgendamentoDeCargas
		{
			get
			{
				return this._AgendamentoDeCargas;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the reference. This
				// keeps the attach and detach callbacks in force for every entity moved in or out.
				this._AgendamentoDeCargas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before the field is written, so a tracker listening here can still read
				// the old value.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built per call to carry the name of the property that
				// changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AgendamentoDeCargas(AgendamentoDeCarga entity)
		{
			// Announce the change first, then point the child at this instance so its side of the
			// association matches.
			this.SendPropertyChanging();
			entity.AgendamentoTipoDeCarga = this;
		}
		
		private void detach_AgendamentoDeCargas(AgendamentoDeCarga entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference undoes the link made in attach_AgendamentoDeCargas.
			entity.AgendamentoTipoDeCarga = null;
		}

        public object CloneEntity(bool keepKey)
        {
            AgendamentoTipoDeCarga _newInstance = new AgendamentoTipoDeCarga();

            // With keepKey false, IdTipoCarga stays at its default 0. For example, cloning a row
            // with key 3 yields a clone with key 0.
            if (keepKey)
            {
                _newInstance.IdTipoCarga = this.IdTipoCarga;
            }
            
            _newInstance.TipoCarga = this.TipoCarga;
            _newInstance.PrazoRetirada = this.PrazoRetirada;
            _newInstance.PrazoDevolucao = this.PrazoDevolucao;
            _newInstance.Ativo = this.Ativo;
            // Only column values are copied. The clone starts with an empty AgendamentoDeCargas
            // set.
            return _newInstance;
        }
	}
}
#pragma warning restore 1591
