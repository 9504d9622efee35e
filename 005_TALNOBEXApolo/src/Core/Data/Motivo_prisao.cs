/*
 * Maps dbo.Motivo_prisao for LINQ to SQL as a short-keyed row with a description, a required flag
 * and an optional numeric Tipo_prisao. It also holds the collection of Registro_de_prisoes rows
 * whose Cod_motivo matches the key. Scalar setters raise changing and changed events only when the
 * value differs. The collection keeps each child's Motivo_prisao back-reference in step through
 * its attach and detach callbacks. CloneEntity copies the scalar columns but not the collection.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Motivo_prisao")]
	public class Motivo_prisao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_motivo_prisao;
		
		private string _motivo_prisao1;
		
		private bool _Corregedoria;
		
		private System.Nullable<short> _Tipo_prisao;
		
		/// <summary>
		/// Children holding this row's key in Cod_motivo; created in the constructor, so the getter
		/// does not return null for a newly constructed object.
		/// </summary>
		private EntitySet<Registro_de_prisoes> _Registro_de_prisoes;

		public Motivo_prisao()
		{
			// The set calls these callbacks as entities are added or removed, which is how a
			// child's Motivo_prisao reference follows its membership in this collection.
			this._Registro_de_prisoes = new EntitySet<Registro_de_prisoes>(new Action<Registro_de_prisoes>(this.attach_Registro_de_prisoes), new Action<Registro_de_prisoes>(this.detach_Registro_de_prisoes));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_motivo_prisao", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_motivo_prisao
		{
			get
			{
				return this._Cod_motivo_prisao;
			}
			set
			{
				if ((this._Cod_motivo_prisao != value))
				{
					this.SendPropertyChanging();
					this._Cod_motivo_prisao = value;
					this.SendPropertyChanged("Cod_motivo_prisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="motivo_prisao", Storage="_motivo_prisao1", DbType="VarChar(50)")]
		public string motivo_prisao1
		{
			get
			{
				return this._motivo_prisao1;
			}
			set
			{
				if ((this._motivo_prisao1 != value))
				{
					this.SendPropertyChanging();
					this._motivo_prisao1 = value;
					this.SendPropertyChanged("motivo_prisao1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Corregedoria", DbType="Bit NOT NULL")]
		public bool Corregedoria
		{
			get
			{
				return this._Corregedoria;
			}
			set
			{
				if ((this._Corregedoria != value))
				{
					this.SendPropertyChanging();
					this._Corregedoria = value;
					this.SendPropertyChanged("Corregedoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_prisao", DbType="SmallInt")]
		public System.Nullable<short> Tipo_prisao
		{
			get
			{
				return this._Tipo_prisao;
			}
			set
			{
				// The comparison is on nullable values: null to null raises nothing, while null to
				// 0 counts as a change and raises both events.
				if ((this._Tipo_prisao != value))
				{
					this.SendPropertyChanging();
					this._Tipo_prisao = value;
					this.SendPropertyChanged("Tipo_prisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Motivo_prisao_Registro_de_prisoes", Storage="_Registro_de_prisoes", ThisKey="Cod_motivo_prisao", OtherKey="Cod_motivo")]
		public EntitySet<Registro_de_prisoes> Registro_de_prisoes
		{
			get
			{
				return this._Registro_de_prisoes;
			}
			set
			{
				// Assign replaces the set's contents with the given entities instead of swapping
				// the EntitySet instance, so the set created in the constructor, with its attach
				// and detach callbacks, stays in place.
				this._Registro_de_prisoes.Assign(value);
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
		
		private void attach_Registro_de_prisoes(Registro_de_prisoes entity)
		{
			// Raised before the child's reference changes, with the empty property name, because
			// adding a child changes this object's relationships.
			this.SendPropertyChanging();
			entity.Motivo_prisao = this;
		}
		
		private void detach_Registro_de_prisoes(Registro_de_prisoes entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference on removal keeps a child from still pointing at this row
			// after it leaves the collection.
			entity.Motivo_prisao = null;
		}

		/// <summary>
		/// With keepKey false Cod_motivo_prisao stays 0. Registro_de_prisoes is not copied, so the
		/// clone starts with an empty collection.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Core.Data.Motivo_prisao target = new  Core.Data.Motivo_prisao();

            if (keepKey)
            {
                target.Cod_motivo_prisao = Cod_motivo_prisao;
            }
			target.motivo_prisao1 = this.motivo_prisao1;
			target.Corregedoria = this.Corregedoria;
			target.Tipo_prisao = this.Tipo_prisao;

			return target;
		}				
	}
}
