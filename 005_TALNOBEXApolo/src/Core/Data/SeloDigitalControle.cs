/*
 * Maps dbo.SeloDigitalControle for LINQ to SQL as a row with a database-generated identity key, a
 * required IDSeloDigital, a NumeroSeloDigital string of up to 20 characters, and optional IDVara,
 * DataInclusao and Matricula values. Each setter compares the new value with the stored one and
 * raises changing and changed events only when they differ. CloneEntity builds a new, unattached
 * copy of the columns and includes the identity key only when asked.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SeloDigitalControle")]
	public class SeloDigitalControle : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Shared empty-name args for every changing notification, so listeners are not told which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDSeloDigitalControle;
		
		private System.Nullable<int> _IDVara;
		
		private int _IDSeloDigital;
		
		private string _NumeroSeloDigital;
		
		private System.Nullable<System.DateTime> _DataInclusao;
		
		private System.Nullable<int> _Matricula;

		public SeloDigitalControle()
		{
		}
		
		/// <summary>
		/// The database supplies this value from the IDENTITY column on insert, and
		/// AutoSync.OnInsert reads it back into the object afterwards. Before that, an unsaved
		/// entity reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigitalControle", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDSeloDigitalControle
		{
			get
			{
				return this._IDSeloDigitalControle;
			}
			set
			{
				if ((this._IDSeloDigitalControle != value))
				{
					this.SendPropertyChanging();
					this._IDSeloDigitalControle = value;
					this.SendPropertyChanged("IDSeloDigitalControle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVara", DbType="Int")]
		public System.Nullable<int> IDVara
		{
			get
			{
				return this._IDVara;
			}
			set
			{
				// Nullable comparison: setting IDVara from null to 0 counts as a change, while
				// null to null does not.
				if ((this._IDVara != value))
				{
					this.SendPropertyChanging();
					this._IDVara = value;
					this.SendPropertyChanged("IDVara");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigital", DbType="Int")]
		public int IDSeloDigital
		{
			get
			{
				return this._IDSeloDigital;
			}
			set
			{
				if ((this._IDSeloDigital != value))
				{
					this.SendPropertyChanging();
					this._IDSeloDigital = value;
					this.SendPropertyChanged("IDSeloDigital");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroSeloDigital", DbType="VarChar(20)")]
		public string NumeroSeloDigital
		{
			get
			{
				return this._NumeroSeloDigital;
			}
			set
			{
				if ((this._NumeroSeloDigital != value))
				{
					this.SendPropertyChanging();
					this._NumeroSeloDigital = value;
					this.SendPropertyChanged("NumeroSeloDigital");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. Assigning the same moment
				// with a different Kind therefore raises no events and keeps the stored Kind.
				if ((this._DataInclusao != value))
				{
					this.SendPropertyChanging();
					this._DataInclusao = value;
					this.SendPropertyChanged("DataInclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Matricula", DbType="Int NULL")]
		public System.Nullable<int> Matricula
		{
			get
			{
				return this._Matricula;
			}
			set
			{
				if ((this._Matricula != value))
				{
					this.SendPropertyChanging();
					this._Matricula = value;
					this.SendPropertyChanged("Matricula");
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
		/// With keepKey false IDSeloDigitalControle stays 0 until the database fills it on insert.
		/// With true the copy carries the source's identity value.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Core.Data.SeloDigitalControle target = new  Core.Data.SeloDigitalControle();

            if (keepKey)
            {
                target.IDSeloDigitalControle = IDSeloDigitalControle;
            }
			target.IDVara = this.IDVara;
			target.IDSeloDigital = this.IDSeloDigital;
			target.NumeroSeloDigital = this.NumeroSeloDigital;
			target.DataInclusao = this.DataInclusao;
			target.Matricula = this.Matricula;

			return target;
		}				
	}
}
