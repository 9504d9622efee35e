/*
 * Maps one row of the dbo.AgendamentoDeCarga table for LINQ to SQL. It holds the scalar column
 * properties, two foreign-key references (to Advogado and to AgendamentoTipoDeCarga) and change
 * notifications. Every setter acts only when the value differs: it raises PropertyChanging before
 * writing the field and PropertyChanged after, so a tracking DataContext can capture the old value
 * first. Each foreign-key column and its reference are kept in step. The reference setters write
 * the key field directly and update the other side's AgendamentoDeCargas collection, while the key
 * setters refuse changes once the reference is loaded or assigned.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgendamentoDeCarga")]
	public class AgendamentoDeCarga : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging on
		/// every AgendamentoDeCarga. Listeners learn that something is about to change, but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdAgendamento;
		
		private int _Cod_advogado;
		
		private System.DateTime _DataAgendamento;

		private System.DateTime _DataParaRetirada;
		
		private byte _IdTipoCarga;
		
		private byte _IdStatus;
		
		private int _Cod_Comarca;
		
		private string _Observacao;

        private System.Data.Linq.EntityRef<TALNOBEX.Apolo.Core.Data.Advogado> _Advogado;

        private System.Data.Linq.EntityRef<TALNOBEX.Apolo.Core.Data.AgendamentoTipoDeCarga> _AgendamentoTipoDeCarga;

    #region Construtor

    public AgendamentoDeCarga()
		{
			// default(EntityRef) leaves each reference empty and with HasLoadedOrAssignedValue
			// false, so the key setters accept values until the reference is loaded or assigned.
			this._Advogado = default(EntityRef<Advogado>);

            this._AgendamentoTipoDeCarga = default(EntityRef<AgendamentoTipoDeCarga>);
		}

    #endregion


    #region Propriedades

		/// <summary>
		/// Identity primary key: the database generates the value, and AutoSync.OnInsert copies it
		/// back into this property after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAgendamento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdAgendamento
		{
			get
			{
				return this._IdAgendamento;
			}
			set
			{
				// Reassigning the current value returns without raising either event.
				if ((this._IdAgendamento != value))
				{
					this.SendPropertyChanging();
					this._IdAgendamento = value;
					this.SendPropertyChanged("IdAgendamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_advogado", DbType="Int NOT NULL")]
		public int Cod_advogado
		{
			get
			{
				return this._Cod_advogado;
			}
			set
			{
				if ((this._Cod_advogado != value))
				{
					// Once Advogado is loaded or assigned, changing the key alone would make it
					// disagree with the reference. From then on the key can only change through
					// the Advogado property.
					if (this._Advogado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_advogado = value;
					this.SendPropertyChanged("Cod_advogado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataAgendamento", DbType="DateTime NOT NULL")]
		public System.DateTime DataAgendamento
		{
			get
			{
				return this._DataAgendamento;
			}
			set
			{
				if ((this._DataAgendamento != value))
				{
					this.SendPropertyChanging();
					this._DataAgendamento = value;
					this.SendPropertyChanged("DataAgendamento");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataParaRetirada", DbType="DateTime NOT NULL")]
		public System.DateTime DataParaRetirada
		{
			get
			{
				return this._DataParaRetirada;
			}
			set
			{
				if ((this._DataParaRetirada != value))
				{
					this.SendPropertyChanging();
					this._DataParaRetirada = value;
					this.SendPropertyChanged("DataParaRetirada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTipoCarga", DbType="TinyInt NOT NULL")]
		public byte IdTipoCarga
		{
			get
			{
				return this._IdTipoCarga;
			}
			set
			{
				if ((this._IdTipoCarga != value))
				{
					if (this._AgendamentoTipoDeCarga.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdTipoCarga = value;
					this.SendPropertyChanged("IdTipoCarga");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdStatus", DbType="TinyInt NOT NULL")]
		public byte IdStatus
		{
			get
			{
				return this._IdStatus;
			}
			set
			{
				if ((this._IdStatus != value))
				{
					this.SendPropertyChanging();
					this._IdStatus = value;
					this.SendPropertyChanged("IdStatus");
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
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacao", DbType="VarChar(MAX)")]
		public string Observacao
		{
			get
			{
				return this._Observacao;
			}
			set
			{
				if ((this._Observacao != value))
				{
					this.SendPropertyChanging();
					this._Observacao = value;
					this.SendPropertyChanged("Observacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Advogado_AgendamentoDeCarga", Storage="_Advogado", ThisKey="Cod_advogado", OtherKey="Cod_advogado", IsForeignKey=true)]
		public Advogado Advogado
		{
			get
			{
				return this._Advogado.Entity;
			}
			set
			{
				Advogado previousValue = this._Advogado.Entity;
				// Proceeds when the entity differs or the reference was never loaded or assigned,
				// so even assigning null to a fresh instance marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Advogado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// Advogado's collection. Any call back into this setter from that
						// collection then sees previousValue and value both null with the
						// reference assigned, and does nothing.
						this._Advogado.Entity = null;
						previousValue.AgendamentoDeCargas.Remove(this);
					}
					this._Advogado.Entity = value;
					if ((value != null))
					{
						value.AgendamentoDeCargas.Add(this);
						// The key field is written directly, bypassing the Cod_advogado setter,
						// which would throw now that the reference is assigned. For example,
						// assigning an Advogado whose Cod_advogado is 7 makes this row's
						// Cod_advogado 7.
						this._Cod_advogado = value.Cod_advogado;
					}
					else
					{
						// Clearing the reference resets the key to 0.
						this._Cod_advogado = default(int);
					}
					this.SendPropertyChanged("Advogado");
				}
			}
		}

		/// <summary>
		/// Unlike Advogado, DeleteOnNull makes LINQ to SQL delete this row on submit when this
		/// reference is set to null. The setter follows the same steps as Advogado's and writes
		/// IdTipoCarga, or 0 on null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgendamentoTipoDeCarga_AgendamentoDeCarga", Storage="_AgendamentoTipoDeCarga", ThisKey="IdTipoCarga", OtherKey="IdTipoCarga", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AgendamentoTipoDeCarga AgendamentoTipoDeCarga
		{
			get
			{
				return this._AgendamentoTipoDeCarga.Entity;
			}
			set
			{
				AgendamentoTipoDeCarga previousValue = this._AgendamentoTipoDeCarga.Entity;
				if (((previousValue != value) 
							|| (this._AgendamentoTipoDeCarga.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._AgendamentoTipoDeCarga.Entity = null;
						previousValue.AgendamentoDeCargas.Remove(this);
					}
					this._AgendamentoTipoDeCarga.Entity = value;
					if ((value != null))
					{
						value.AgendamentoDeCargas.Add(this);
						this._IdTipoCarga = value.IdTipoCarga;
					}
					else
					{
						this._IdTipoCarga = default(byte);
					}
					this.SendPropertyChanged("AgendamentoTipoDeCarga");
				}
			}
		}

    #endregion

    #region Implementação das interfaces INotify

    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can override it. The null check skips the call when nobody has
		/// subscribed.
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

    #endregion

    /// <summary>
    /// Returns a new instance with the column values copied. With keepKey false, IdAgendamento
    /// stays 0 until the database assigns an identity on insert. The clone's references start
    /// unassigned, so copying Cod_advogado and IdTipoCarga through their setters does not throw,
    /// and no related entity is attached.
    /// </summary>
    public object CloneEntity(bool keepKey)
    {
      AgendamentoDeCarga agendamentodecarga = new AgendamentoDeCarga();
      if (keepKey == true)
      {
        agendamentodecarga.IdAgendamento = this.IdAgendamento;
      }
      agendamentodecarga.Cod_advogado = this.Cod_advogado;
      agendamentodecarga.DataAgendamento = this.DataAgendamento;
      agendamentodecarga.DataParaRetirada = this.DataParaRetirada;
      agendamentodecarga.IdTipoCarga = this.IdTipoCarga;
      agendamentodecarga.IdStatus = this.IdStatus;
      agendamentodecarga.Cod_Comarca = this.Cod_Comarca;
      agendamentodecarga.Observacao=this.Observacao;
      return agendamentodecarga;
    }
	}
}
#pragma warning restore 1591
