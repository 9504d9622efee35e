/*
 * Maps each row of dbo.ExpedicaoConfiguracao to a LINQ to SQL entity: a generated key, an optional
 * VarChar(8) code and a required configuration text. Each setter raises PropertyChanging before
 * and PropertyChanged after writing its field, and only when the value actually changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoConfiguracao")]
	public class ExpedicaoConfiguracao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty name, so PropertyChanging never says which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoConfiguracao;
		
		private string _Cod_lotacao;
		
		private string _Configuracao;
		
		public ExpedicaoConfiguracao()
		{
		}
		
		/// <summary>
		/// Generated by the database. AutoSync copies the new key back into the field after an
		/// insert, so it reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoConfiguracao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoConfiguracao
		{
			get
			{
				return this._IDExpedicaoConfiguracao;
			}
			set
			{
				if ((this._IDExpedicaoConfiguracao != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoConfiguracao = value;
					this.SendPropertyChanged("IDExpedicaoConfiguracao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required in the mapping only. The setter itself
		/// still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracao", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Configuracao
		{
			get
			{
				return this._Configuracao;
			}
			set
			{
				// Ordinal string comparison: writing identical text raises no events.
				if ((this._Configuracao != value))
				{
					this.SendPropertyChanging();
					this._Configuracao = value;
					this.SendPropertyChanged("Configuracao");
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
	}
}
