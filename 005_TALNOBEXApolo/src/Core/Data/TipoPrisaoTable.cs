/*
 * Maps the dbo.TipoPrisao table for LINQ to SQL, with CodTipoPrisao as its primary key. Every real
 * change to a property raises PropertyChanging before the field is written and PropertyChanged
 * after it. That order lets a LINQ to SQL change tracker capture the old value before it is lost.
 * CloneEntity builds a detached copy through the same setters.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoPrisao")]
	public partial class TipoPrisaoTable : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CodTipoPrisao;
		
		private string _TipoPrisao;
		
		public TipoPrisaoTable()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodTipoPrisao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CodTipoPrisao
		{
			get
			{
				return this._CodTipoPrisao;
			}
			set
			{
				// Assigning the value already held returns without raising either event.
				if ((this._CodTipoPrisao != value))
				{
					this.SendPropertyChanging();
					this._CodTipoPrisao = value;
					this.SendPropertyChanged("CodTipoPrisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPrisao", DbType="VarChar(35)")]
		public string TipoPrisao
		{
			get
			{
				return this._TipoPrisao;
			}
			set
			{
				if ((this._TipoPrisao != value))
				{
					this.SendPropertyChanging();
					this._TipoPrisao = value;
					this.SendPropertyChanged("TipoPrisao");
				}
			}
		}
		
		#region INotifyPropertyChanging Members
		
		public event PropertyChangingEventHandler PropertyChanging;
		#endregion
		
		#region INotifyPropertyChanged Members
		
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		#region Send Property Methods
		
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
		
		#region Entity carry-over methods
		
		/// <summary>
		/// Creates a copy of the current entity.
		/// </summary>
		/// <param name="keepKey">Whether to keep the Primary Key values in the clone or not.</param>
		public object CloneEntity(Boolean keepKey)
		{
			// With keepKey false, the copy keeps the int default 0 as its key. The new object has
			// no subscribers yet, so its setters raise no events.
			TipoPrisaoTable clonedEntity = new TipoPrisaoTable();
			
			// Keep the key?
			if (keepKey)
			{
				clonedEntity.CodTipoPrisao = this.CodTipoPrisao;
			}
			clonedEntity.TipoPrisao = this.TipoPrisao;
			
			return clonedEntity;
		}
		#endregion
	}
}
#pragma warning restore 1591
