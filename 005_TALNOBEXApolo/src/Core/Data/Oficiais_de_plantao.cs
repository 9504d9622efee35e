/*
 * Maps dbo.Oficiais_de_plantao, one row per pairing of a duty date with an officer code, plus the
 * date the row was added. The two columns together form the primary key, and neither is generated
 * by the database. There are no associations, so setters only compare, raise PropertyChanging,
 * write and raise PropertyChanged. CloneEntity copies the key pair only when asked.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.Oficiais_de_plantao")]
	public class Oficiais_de_plantao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _Data_plantao;
		
		private int _Cod_oficial_justica;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
		public Oficiais_de_plantao()
		{
		}
		
		/// <summary>
		/// The primary key is the pair of date and code, so the same officer can appear on many
		/// dates and a date can have many officers. The caller must fill both columns before
		/// inserting.
		/// </summary>
		[Column(Storage="_Data_plantao", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime Data_plantao
		{
			get
			{
				return this._Data_plantao;
			}
			set
			{
				if ((this._Data_plantao != value))
				{
					this.SendPropertyChanging();
					this._Data_plantao = value;
					this.SendPropertyChanged("Data_plantao");
				}
			}
		}
		
		[Column(Storage="_Cod_oficial_justica", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_oficial_justica
		{
			get
			{
				return this._Cod_oficial_justica;
			}
			set
			{
				if ((this._Cod_oficial_justica != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
				}
			}
		}
		
		[Column(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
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
    /// With keepKey false the clone keeps the default values DateTime.MinValue and 0 in both key
    /// columns, so the caller has to set both before the clone is inserted.
    /// </summary>
    public object CloneEntity(bool keepKey) 
    {
	    var result = new Oficiais_de_plantao();

			if (keepKey)
			{	
				result.Data_plantao = this.Data_plantao;
			}

			if (keepKey)
			{	
				result.Cod_oficial_justica = this.Cod_oficial_justica;
			}

		  // Only Data_inclusao is copied regardless of keepKey.
		  result.Data_inclusao = this.Data_inclusao;
		  return result;
    }

	}
}
