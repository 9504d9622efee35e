/*
 * Maps each row of dbo.TemaSuspensao to a LINQ to SQL entity. It holds a generated key, an
 * optional numeric reference and several text columns with fixed or unlimited lengths. Each setter
 * acts only when the value differs from the stored one: it raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property's name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemaSuspensao")]
	public class TemaSuspensao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all objects of this class. Its empty name means
		/// PropertyChanging does not identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database identity. AutoSync writes it back after an insert, so a new
		/// object reads 0 until then.
		/// </summary>
		private int _IDTemaSuspensao;
		
		private System.Nullable<int> _IDTemaInstancia;
		
		/// <summary>
		/// VarChar(3) limits the column, not the property. The setter takes strings of any length.
		/// </summary>
		private string _Instancia;
		
		private string _RamoDireito;
		
		private string _Descricao;
		
		private string _IDRecurso;
		
		private string _Assuntos;
		
		public TemaSuspensao()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTemaSuspensao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDTemaSuspensao
		{
			get
			{
				return this._IDTemaSuspensao;
			}
			set
			{
				if ((this._IDTemaSuspensao != value))
				{
					this.SendPropertyChanging();
					this._IDTemaSuspensao = value;
					this.SendPropertyChanged("IDTemaSuspensao");
				}
			}
		}
		
		/// <summary>
		/// Two nulls compare equal here, so clearing an already null value raises nothing, while
		/// null to any number raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTemaInstancia", DbType="Int")]
		public System.Nullable<int> IDTemaInstancia
		{
			get
			{
				return this._IDTemaInstancia;
			}
			set
			{
				if ((this._IDTemaInstancia != value))
				{
					this.SendPropertyChanging();
					this._IDTemaInstancia = value;
					this.SendPropertyChanged("IDTemaInstancia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Instancia", DbType="VarChar(3)")]
		public string Instancia
		{
			get
			{
				return this._Instancia;
			}
			set
			{
				if ((this._Instancia != value))
				{
					this.SendPropertyChanging();
					this._Instancia = value;
					this.SendPropertyChanged("Instancia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RamoDireito", DbType="VarChar(80)")]
		public string RamoDireito
		{
			get
			{
				return this._RamoDireito;
			}
			set
			{
				if ((this._RamoDireito != value))
				{
					this.SendPropertyChanging();
					this._RamoDireito = value;
					this.SendPropertyChanged("RamoDireito");
				}
			}
		}
		
		/// <summary>
		/// NVarChar holds Unicode text, unlike the VarChar columns beside it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="VarChar(100)")]
		public string IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assuntos", DbType="VarChar(500)")]
		public string Assuntos
		{
			get
			{
				return this._Assuntos;
			}
			set
			{
				if ((this._Assuntos != value))
				{
					this.SendPropertyChanging();
					this._Assuntos = value;
					this.SendPropertyChanged("Assuntos");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual hook called before each real change. With no handler attached, it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments per call because each carries the changed property's name. Nothing
		/// is created when there is no subscriber.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
