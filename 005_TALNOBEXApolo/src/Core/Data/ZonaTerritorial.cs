/*
 * Maps one row of dbo.ZonaTerritorial: an identity key, a description, and the set of
 * ZonaTerritorialBairro rows that point to it. Setters notify only when the value changes. The
 * collection's attach and detach callbacks keep each child's ZonaTerritorial reference pointing at
 * this instance, or clear it on removal. CloneEntity copies the description and, optionally, the
 * key.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZonaTerritorial")]
	public class ZonaTerritorial : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDZonaTerritorial;
		
		private string _Descricao;
		
		private EntitySet<ZonaTerritorialBairro> _ZonaTerritorialBairros;
		
		public ZonaTerritorial()
		{
			// The callbacks passed here run whenever a child is added to or removed from the
			// collection, including through Assign.
			this._ZonaTerritorialBairros = new EntitySet<ZonaTerritorialBairro>(new Action<ZonaTerritorialBairro>(this.attach_ZonaTerritorialBairros), new Action<ZonaTerritorialBairro>(this.detach_ZonaTerritorialBairros));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaTerritorial", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDZonaTerritorial
		{
			get
			{
				return this._IDZonaTerritorial;
			}
			set
			{
				if ((this._IDZonaTerritorial != value))
				{
					this.SendPropertyChanging();
					this._IDZonaTerritorial = value;
					this.SendPropertyChanged("IDZonaTerritorial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(50)")]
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
		/// The children's key column is named IDZona rather than IDZonaTerritorial, and its value
		/// is matched to this row's IDZonaTerritorial.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZonaTerritorial_ZonaTerritorialBairro", Storage="_ZonaTerritorialBairros", ThisKey="IDZonaTerritorial", OtherKey="IDZona")]
		public EntitySet<ZonaTerritorialBairro> ZonaTerritorialBairros
		{
			get
			{
				return this._ZonaTerritorialBairros;
			}
			set
			{
				this._ZonaTerritorialBairros.Assign(value);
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
		/// The parent raises PropertyChanging, then the child is pointed at this zone, so both
		/// sides agree after an Add.
		/// </summary>
		private void attach_ZonaTerritorialBairros(ZonaTerritorialBairro entity)
		{
			this.SendPropertyChanging();
			entity.ZonaTerritorial = this;
		}
		
		private void detach_ZonaTerritorialBairros(ZonaTerritorialBairro entity)
		{
			this.SendPropertyChanging();
			entity.ZonaTerritorial = null;
		}

		/// <summary>
		/// The copy starts with an empty ZonaTerritorialBairros set, because related rows are not
		/// copied. With keepKey false, IDZonaTerritorial stays 0 and the database assigns a new
		/// identity on insert.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ZonaTerritorial entity_copy = new ZonaTerritorial();
			if(true == keepKey)
			{
				entity_copy.IDZonaTerritorial = this.IDZonaTerritorial;
			}
			entity_copy.Descricao = this.Descricao;
			return entity_copy;
		}
	}
}
