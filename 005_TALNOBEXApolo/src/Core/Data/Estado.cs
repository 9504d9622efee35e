/*
 * Maps the dbo.Estado table for LINQ to SQL as an entity keyed by a two-character code with one
 * optional name column. Each setter raises change notifications, and CloneEntity makes a copy.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Estado")]
	public class Estado : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared args instance with an empty property name is passed for every changing
		/// notification, so listeners learn that something is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Uf;
		
		private string _Estado1;

		public Estado()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf", DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				// String != compares by value and is case-sensitive, so assigning "SP" over "SP"
				// raises nothing, while "sp" over "SP" raises both events.
				if ((this._Uf != value))
				{
					this.SendPropertyChanging();
					this._Uf = value;
					this.SendPropertyChanged("Uf");
				}
			}
		}
		
		/// <summary>
		/// Column "Estado" is exposed as Estado1 because C# does not allow a member to share its
		/// enclosing class's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Estado", Storage="_Estado1", DbType="VarChar(50)")]
		public string Estado1
		{
			get
			{
				return this._Estado1;
			}
			set
			{
				if ((this._Estado1 != value))
				{
					this.SendPropertyChanging();
					this._Estado1 = value;
					this.SendPropertyChanged("Estado1");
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
		/// With keepKey false the copy's Uf stays null, so it carries no key until one is set.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Core.Data.Estado target = new  Core.Data.Estado();

            if (keepKey)
            {
                target.Uf = Uf;
            }
			target.Estado1 = this.Estado1;

			return target;
		}				
	}
}
