/*
 * Maps one row of dbo.Tipo_de_Parte for LINQ to SQL: a caller-supplied integer key, a name of up
 * to 50 characters and an optional group code. It is the non-owning side of a unique link to one
 * Processo_Parte. The key column lives on Processo_Parte, so the reference setter here only
 * reassigns Tipo_de_Parte on the old and new party objects and copies no key. Setters raise change
 * events only when the value differs, and CloneEntity copies the scalar columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.Tipo_de_Parte")]
	public class Tipo_de_Parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private int _Cod_tipo_parte;

		private string _Tipo_parte;

		private System.Nullable<short> _Cod_grupo_tipo_parte;

		private EntityRef<Processo_Parte> _Processo_Partes;

		public Tipo_de_Parte()
		{
			this._Processo_Partes = default(EntityRef<Processo_Parte>);
		}

		/// <summary>
		/// The key is not database-generated, so a value has to be set here before insert. A clone
		/// made with keepKey false keeps 0.
		/// </summary>
		[Column(Storage="_Cod_tipo_parte", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_parte
		{
			get
			{
				return this._Cod_tipo_parte;
			}
			set
			{
				if ((this._Cod_tipo_parte != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_parte = value;
					this.SendPropertyChanged("Cod_tipo_parte");
				}
			}
		}

		[Column(Storage="_Tipo_parte", DbType="VarChar(50)")]
		public string Tipo_parte
		{
			get
			{
				return this._Tipo_parte;
			}
			set
			{
				if ((this._Tipo_parte != value))
				{
					this.SendPropertyChanging();
					this._Tipo_parte = value;
					this.SendPropertyChanged("Tipo_parte");
				}
			}
		}

		[Column(Storage="_Cod_grupo_tipo_parte", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_tipo_parte
		{
			get
			{
				return this._Cod_grupo_tipo_parte;
			}
			set
			{
				if ((this._Cod_grupo_tipo_parte != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_tipo_parte = value;
					this.SendPropertyChanged("Cod_grupo_tipo_parte");
				}
			}
		}

		/// <summary>
		/// IsForeignKey=false: the matching column belongs to Processo_Parte, so this side holds no
		/// key field to keep in sync.
		/// </summary>
		[Association(Name="Tipo_de_Parte_Processo_Parte", Storage="_Processo_Partes", ThisKey="Cod_tipo_parte", OtherKey="Cod_tipo_parte", IsUnique=true, IsForeignKey=false)]
		public Processo_Parte Processo_Partes
		{
			get
			{
				return this._Processo_Partes.Entity;
			}
			set
			{
				Processo_Parte previousValue = this._Processo_Partes.Entity;
				if (((previousValue != value) 
							|| (this._Processo_Partes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo_Partes.Entity = null;
						// The old party is detached by setting its Tipo_de_Parte to null, which
						// keeps both sides in agreement. This field is cleared first, so a call
						// back into this setter with null finds no change and stops.
						previousValue.Tipo_de_Parte = null;
					}
					this._Processo_Partes.Entity = value;
					if ((value != null))
					{
						// Setting the party's own Tipo_de_Parte lets that side update its key
						// column. This side only keeps the reference.
						value.Tipo_de_Parte = this;
					}
					this.SendPropertyChanged("Processo_Partes");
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
		/// The Processo_Partes reference is not copied, so the clone starts unlinked even when
		/// keepKey is true.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var entity = new Tipo_de_Parte();
			if (keepKey)
				entity.Cod_tipo_parte = Cod_tipo_parte;
			entity.Tipo_parte = Tipo_parte;
			entity.Cod_grupo_tipo_parte = Cod_grupo_tipo_parte;
			return entity;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
