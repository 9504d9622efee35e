/*
 * Maps one row of dbo.Outros_fatores_oj for LINQ to SQL: a database-generated integer key and a
 * text value of up to 50 characters. Each setter does nothing when the value is unchanged.
 * Otherwise it raises PropertyChanging before the field is written and PropertyChanged after,
 * which is how a change-tracking DataContext learns the entity is dirty. CloneEntity builds a
 * detached copy and can carry the key over.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.Outros_fatores_oj")]
	public class Outros_fatores_oj : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private int _Cod_outros_fatores_oj;

		private string _Outros_fatores_oj1;

		public Outros_fatores_oj()
		{
		}

		/// <summary>
		/// Identity column: the database assigns the value on insert, and AutoSync.OnInsert reads
		/// it back into this property after SubmitChanges.
		/// </summary>
		[Column(Storage="_Cod_outros_fatores_oj", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Cod_outros_fatores_oj
		{
			get
			{
				return this._Cod_outros_fatores_oj;
			}
			set
			{
				if ((this._Cod_outros_fatores_oj != value))
				{
					this.SendPropertyChanging();
					this._Cod_outros_fatores_oj = value;
					this.SendPropertyChanged("Cod_outros_fatores_oj");
				}
			}
		}

		[Column(Name="Outros_fatores_oj", Storage="_Outros_fatores_oj1", DbType="VarChar(50)")]
		public string Outros_fatores_oj1
		{
			get
			{
				return this._Outros_fatores_oj1;
			}
			set
			{
				if ((this._Outros_fatores_oj1 != value))
				{
					this.SendPropertyChanging();
					this._Outros_fatores_oj1 = value;
					this.SendPropertyChanged("Outros_fatores_oj1");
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

		public object CloneEntity(bool keepKey)
		{
			var entity = new Outros_fatores_oj();
			// With keepKey false the copy keeps key 0, so it can be inserted as a new row and get
			// its own identity.
			if (keepKey)
				entity.Cod_outros_fatores_oj = Cod_outros_fatores_oj;
			entity.Outros_fatores_oj1 = Outros_fatores_oj1;
			return entity;
		}

		/// <summary>
		/// One shared instance serves every change notification, and its empty property name does
		/// not tell listeners which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
