/*
 * Maps one row of dbo.ZonaTerritorialBairro for LINQ to SQL, pairing a ZonaTerritorial (through
 * IDZona) with a Bairro (through IDBairro) and carrying two optional decimal values and an
 * optional Cod_comarca. As in the other entity classes, setters raise PropertyChanging and
 * PropertyChanged only when a value really changes. The ZonaTerritorial setter keeps the zone's
 * ZonaTerritorialBairros collection and IDZona in step, and the Bairros setter keeps the Bairro's
 * back-reference in step. CloneEntity copies the scalar columns and optionally the key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZonaTerritorialBairro")]
	public class ZonaTerritorialBairro : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Shared for all raises of PropertyChanging; its empty name means handlers learn only that
		/// something on the row is changing.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _IDZonaTerritorialBairro;
		
		private int _IDZona;
		
		private int _IDBairro;

        private System.Nullable<decimal> _ValorDiligenciaHorarioNormal;
		
		private System.Nullable<decimal> _ValorDiligenciaHorarioEspecial;

        private System.Nullable<int> _Cod_comarca;
		
		/// <summary>
		/// Both references start in their default, unloaded and unassigned state.
		/// </summary>
		private EntityRef<Bairro> _Bairros;
		
		private EntityRef<ZonaTerritorial> _ZonaTerritorial;
		
		public ZonaTerritorialBairro()
		{
			this._Bairros = default(EntityRef<Bairro>);
			this._ZonaTerritorial = default(EntityRef<ZonaTerritorial>);
		}
		
		/// <summary>
		/// Identity key filled in by the database and read back on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaTerritorialBairro", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDZonaTerritorialBairro
		{
			get
			{
				return this._IDZonaTerritorialBairro;
			}
			set
			{
				if ((this._IDZonaTerritorialBairro != value))
				{
					this.SendPropertyChanging();
					this._IDZonaTerritorialBairro = value;
					this.SendPropertyChanged("IDZonaTerritorialBairro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int NOT NULL")]
		public int IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					// After the ZonaTerritorial reference has been loaded or assigned, IDZona can
					// only change through that property; a write of the same value returns early
					// and does not throw.
					if (this._ZonaTerritorial.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBairro", DbType="Int NOT NULL")]
		public int IDBairro
		{
			get
			{
				return this._IDBairro;
			}
			set
			{
				// Unlike IDZona, this key has no guard tied to the Bairros reference, so it can be
				// set at any time.
				if ((this._IDBairro != value))
				{
					this.SendPropertyChanging();
					this._IDBairro = value;
					this.SendPropertyChanged("IDBairro");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValorDiligenciaHorarioNormal")]
		public System.Nullable<decimal> ValorDiligenciaHorarioNormal
		{
			get
			{
				return this._ValorDiligenciaHorarioNormal;
			}
			set
			{
				// Nullable comparison: null to null counts as no change, but replacing null with 0
				// is a change and raises both events.
				if ((this._ValorDiligenciaHorarioNormal != value))
				{
					this.SendPropertyChanging();
					this._ValorDiligenciaHorarioNormal = value;
					this.SendPropertyChanged("ValorDiligenciaHorarioNormal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorDiligenciaHorarioEspecial")]
		public System.Nullable<decimal> ValorDiligenciaHorarioEspecial
		{
			get
			{
				return this._ValorDiligenciaHorarioEspecial;
			}
			set
			{
				if ((this._ValorDiligenciaHorarioEspecial != value))
				{
					this.SendPropertyChanging();
					this._ValorDiligenciaHorarioEspecial = value;
					this.SendPropertyChanged("ValorDiligenciaHorarioEspecial");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_comarca")]
		public System.Nullable<int> Cod_comarca
		{
			get
			{
				return this._Cod_comarca;
			}
			set
			{
				if ((this._Cod_comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZonaTerritorialBairro_Bairro", Storage="_Bairros", ThisKey="IDBairro", OtherKey="IDBairro", IsUnique=true, IsForeignKey=false)]
		public Bairro Bairros
		{
			get
			{
				return this._Bairros.Entity;
			}
			set
			{
				Bairro previousValue = this._Bairros.Entity;
				// Goes ahead on a different entity or when the reference has never been loaded or
				// assigned, even if both are null.
				if (((previousValue != value) 
							|| (this._Bairros.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Bairros.Entity = null;
						previousValue.ZonaTerritorialBairro = null;
					}
					// Only the reference and the Bairro's back-reference are updated here; the key
					// column IDBairro is kept separately and is not written by this setter.
					this._Bairros.Entity = value;
					if ((value != null))
					{
						value.ZonaTerritorialBairro = this;
					}
					this.SendPropertyChanged("Bairros");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZonaTerritorial_ZonaTerritorialBairro", Storage="_ZonaTerritorial", ThisKey="IDZona", OtherKey="IDZonaTerritorial", IsForeignKey=true)]
		public ZonaTerritorial ZonaTerritorial
		{
			get
			{
				return this._ZonaTerritorial.Entity;
			}
			set
			{
				ZonaTerritorial previousValue = this._ZonaTerritorial.Entity;
				if (((previousValue != value) 
							|| (this._ZonaTerritorial.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ZonaTerritorial.Entity = null;
						// Detaches this row from the old zone's collection before joining the new
						// one.
						previousValue.ZonaTerritorialBairros.Remove(this);
					}
					this._ZonaTerritorial.Entity = value;
					if ((value != null))
					{
						value.ZonaTerritorialBairros.Add(this);
						// Copies the zone's key straight into the field, bypassing the IDZona
						// guard; for example a zone with IDZonaTerritorial 12 gives IDZona 12, and
						// null resets it to 0.
						this._IDZona = value.IDZonaTerritorial;
					}
					else
					{
						this._IDZona = default(int);
					}
					this.SendPropertyChanged("ZonaTerritorial");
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
		/// Returns an unattached copy carrying every mapped column except, unless keepKey is true,
		/// the identity key; neither reference is copied, so setting IDZona on the new instance
		/// cannot throw.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ZonaTerritorialBairro entity = new ZonaTerritorialBairro();
			// Only the next line depends on keepKey; all later copies always run.
			if (keepKey)
			entity.IDZonaTerritorialBairro = IDZonaTerritorialBairro;
			entity.IDZona = IDZona;
			entity.IDBairro = IDBairro;
			entity.ValorDiligenciaHorarioNormal = ValorDiligenciaHorarioNormal;
			entity.ValorDiligenciaHorarioEspecial = ValorDiligenciaHorarioEspecial;
			entity.Cod_comarca = Cod_comarca;
			return entity;
		}
	}
}
