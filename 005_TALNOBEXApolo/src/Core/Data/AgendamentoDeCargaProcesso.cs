/*
 * Maps one row of dbo.AgendamentoDeCargaProcessos for LINQ to SQL, pairing an IdAgendamento value
 * with a Protocolo. Every setter raises change notifications, but only when the value differs.
 * Protocolo is the foreign key of two references, Processo and Processo1, and both are matched on
 * the other side's Protocolo column. Either reference setter writes the key and adds this row to
 * that entity's AgendamentoDeCargaProcessos collection. The Protocolo setter refuses changes once
 * either reference is loaded or assigned. CloneEntity copies the columns into a fresh, unattached
 * instance.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgendamentoDeCargaProcessos")]
	public class AgendamentoDeCargaProcesso : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raised by
		/// any AgendamentoDeCargaProcesso.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdAgendamentoDeCargaProcessos;
		
		private int _IdAgendamento;
		
		private int _Protocolo;
		
		private int _Cod_Comarca;
		
		private System.DateTime _DataInclusao;
		
		private byte _IdStatus;
		
		private System.Data.Linq.EntityRef<Processo> _Processo;
		
		private System.Data.Linq.EntityRef<Processo1> _Processo1;
		
    #region Construtor
		public AgendamentoDeCargaProcesso()
		{
			// Both references start empty and unassigned, so Protocolo can be set freely on a new
			// instance.
			this._Processo = default(EntityRef<Processo>);
			this._Processo1 = default(EntityRef<Processo1>);
		}

    #endregion


    #region Propriedades

    /// <summary>
    /// Identity primary key generated by the database; AutoSync.OnInsert copies it back into this
    /// property after insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAgendamentoDeCargaProcessos", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdAgendamentoDeCargaProcessos
		{
			get
			{
				return this._IdAgendamentoDeCargaProcessos;
			}
			set
			{
				if ((this._IdAgendamentoDeCargaProcessos != value))
				{
					this.SendPropertyChanging();
					this._IdAgendamentoDeCargaProcessos = value;
					this.SendPropertyChanged("IdAgendamentoDeCargaProcessos");
				}
			}
		}
		
		/// <summary>
		/// No reference in this class is keyed on this column, so unlike Protocolo it can be
		/// changed at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAgendamento", DbType="Int NOT NULL")]
		public int IdAgendamento
		{
			get
			{
				return this._IdAgendamento;
			}
			set
			{
				if ((this._IdAgendamento != value))
				{
					this.SendPropertyChanging();
					this._IdAgendamento = value;
					this.SendPropertyChanged("IdAgendamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					// Both references share this key, so a loaded or assigned value in either one
					// blocks a direct change. For example, after Processo1 is assigned, setting
					// Protocolo throws even though Processo is empty.
					if (this._Processo.HasLoadedOrAssignedValue || this._Processo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInclusao", DbType="DateTime NOT NULL")]
		public System.DateTime DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			set
			{
				if ((this._DataInclusao != value))
				{
					this.SendPropertyChanging();
					this._DataInclusao = value;
					this.SendPropertyChanged("DataInclusao");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo_AgendamentoDeCargaProcesso", Storage="_Processo", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true)]
		public Processo Processo
		{
			get
			{
				return this._Processo.Entity;
			}
			set
			{
				Processo previousValue = this._Processo.Entity;
				// Proceeds when the entity differs or the reference was never loaded or assigned,
				// so assigning null to a fresh instance still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removal means any call back into this
						// setter from the old Processo's collection finds nothing left to change.
						this._Processo.Entity = null;
						previousValue.AgendamentoDeCargaProcessos.Remove(this);
					}
					this._Processo.Entity = value;
					if ((value != null))
					{
						value.AgendamentoDeCargaProcessos.Add(this);
						// Writes the shared key field directly, skipping the guarded Protocolo
						// setter. Assigning a Processo whose Protocolo is 42 makes this row's
						// Protocolo 42; a later Processo1 assignment overwrites it with that
						// entity's Protocolo.
						this._Protocolo = value.Protocolo;
					}
					else
					{
						// A null reference resets Protocolo to 0.
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo1_AgendamentoDeCargaProcesso", Storage="_Processo1", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true)]
		public Processo1 Processo1
		{
			get
			{
				return this._Processo1.Entity;
			}
			set
			{
				// Same steps as the Processo setter, applied to the second reference, and it
				// writes the same _Protocolo field.
				Processo1 previousValue = this._Processo1.Entity;
				if (((previousValue != value) 
							|| (this._Processo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo1.Entity = null;
						previousValue.AgendamentoDeCargaProcessos.Remove(this);
					}
					this._Processo1.Entity = value;
					if ((value != null))
					{
						value.AgendamentoDeCargaProcessos.Add(this);
						this._Protocolo = value.Protocolo;
					}
					else
					{
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo1");
				}
			}
		}

    #endregion

    #region Implementação das interfaces INotify
    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips raising the event when no handler is attached; virtual so a subclass can override
		/// it.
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
    /// Returns a new instance with the columns copied. With keepKey false, the identity stays 0
    /// until the database assigns one. The clone's two references are unassigned, so copying
    /// Protocolo through its setter does not throw, and neither Processo nor Processo1 is carried
    /// over.
    /// </summary>
    public object CloneEntity(bool keepKey)
    {
      AgendamentoDeCargaProcesso agendamentodecargaprocesso = new AgendamentoDeCargaProcesso();
      if (keepKey == true)
      {
        agendamentodecargaprocesso.IdAgendamentoDeCargaProcessos = this.IdAgendamentoDeCargaProcessos;
      }
      agendamentodecargaprocesso.IdAgendamento = this.IdAgendamento;
      agendamentodecargaprocesso.Protocolo = this.Protocolo;
      agendamentodecargaprocesso.Cod_Comarca = this.Cod_Comarca;
      agendamentodecargaprocesso.DataInclusao = this.DataInclusao;
      agendamentodecargaprocesso.IdStatus = this.IdStatus;
      return agendamentodecargaprocesso;
    }
	}
}
#pragma warning restore 1591
