/*
 * Maps each row of the dbo.Avisos table to an object that LINQ to SQL can load, track and save.
 * Each column has a private field and a public property, and the Column attribute ties the two
 * together through Storage. Each setter first compares the new value with the stored one, and acts
 * only when they differ. It raises PropertyChanging, writes the field, then raises PropertyChanged
 * with the property's name. Because Storage names the field, LINQ to SQL can fill the fields
 * directly when it loads a row, without going through the setters. Id_aviso is generated by the
 * database and copied back after an insert.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Avisos")]
	public class Aviso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is shared by every changing event of every Aviso. Its property name is
		/// empty, so a PropertyChanging handler learns only that some property is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key. On a new object it stays 0 until an insert is submitted and
		/// AutoSync copies the generated value back into this field.
		/// </summary>
		private int _Id_aviso;
		
		private System.Nullable<int> _Protocolo;
		
		private System.Nullable<int> _Id_documento;
		
		private string _Cod_lotacao_avisada;
		
		private System.Nullable<int> _Cod_usuario_avisado;
		
		private string _Aviso1;
		
		private System.Nullable<int> _Cod_usuario_avisou;
		
		private string _Cod_lotacao_avisou;
		
		/// <summary>
		/// TinyInt columns like this one map to byte?, so they hold null or a value from 0 to 255.
		/// The class gives no meaning to any particular number.
		/// </summary>
		private System.Nullable<byte> _Recebeu;
		
		private System.Nullable<System.DateTime> _Data_recebimento;
		
		private System.Nullable<int> _Cod_usuario_recebeu;
		
		private System.Nullable<System.DateTime> _Data_envio;
		
		private System.Nullable<byte> _Andamento;
		
		private System.Nullable<byte> _Deu_andamento;
		
		private System.Nullable<int> _Chave_ocorrencia;
		
		private System.Nullable<byte> _Quero_ser_notificado;
		
		private System.Nullable<byte> _Notificacao_recebida;
		
		public Aviso()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_aviso", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_aviso
		{
			get
			{
				return this._Id_aviso;
			}
			set
			{
				// An equal value raises no events, so assigning the current key again is not
				// recorded as a change.
				if ((this._Id_aviso != value))
				{
					this.SendPropertyChanging();
					this._Id_aviso = value;
					this.SendPropertyChanged("Id_aviso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int")]
		public System.Nullable<int> Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				// For Nullable<int>, != treats two nulls as equal and null against any number as
				// different. So null to null raises nothing, while null to 5 raises both events.
				if ((this._Protocolo != value))
				{
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Int")]
		public System.Nullable<int> Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				if ((this._Id_documento != value))
				{
					this.SendPropertyChanging();
					this._Id_documento = value;
					this.SendPropertyChanged("Id_documento");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) exists only in the column type. The setter accepts a string of any length, so
		/// an overlong code is stopped by the database, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_avisada", DbType="VarChar(8)")]
		public string Cod_lotacao_avisada
		{
			get
			{
				return this._Cod_lotacao_avisada;
			}
			set
			{
				if ((this._Cod_lotacao_avisada != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_avisada = value;
					this.SendPropertyChanged("Cod_lotacao_avisada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_avisado", DbType="Int")]
		public System.Nullable<int> Cod_usuario_avisado
		{
			get
			{
				return this._Cod_usuario_avisado;
			}
			set
			{
				if ((this._Cod_usuario_avisado != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_avisado = value;
					this.SendPropertyChanged("Cod_usuario_avisado");
				}
			}
		}
		
		/// <summary>
		/// Name maps this property to the Aviso column. The member is called Aviso1 because C# does
		/// not let a member share the name of its enclosing class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aviso", Storage="_Aviso1", DbType="VarChar(MAX)")]
		public string Aviso1
		{
			get
			{
				return this._Aviso1;
			}
			set
			{
				// String != compares contents, so an equal string held in a different instance
				// raises no events, while null and an empty string count as different values.
				if ((this._Aviso1 != value))
				{
					this.SendPropertyChanging();
					this._Aviso1 = value;
					this.SendPropertyChanged("Aviso1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_avisou", DbType="Int")]
		public System.Nullable<int> Cod_usuario_avisou
		{
			get
			{
				return this._Cod_usuario_avisou;
			}
			set
			{
				if ((this._Cod_usuario_avisou != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_avisou = value;
					this.SendPropertyChanged("Cod_usuario_avisou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_avisou", DbType="VarChar(8)")]
		public string Cod_lotacao_avisou
		{
			get
			{
				return this._Cod_lotacao_avisou;
			}
			set
			{
				if ((this._Cod_lotacao_avisou != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_avisou = value;
					this.SendPropertyChanged("Cod_lotacao_avisou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recebeu", DbType="TinyInt")]
		public System.Nullable<byte> Recebeu
		{
			get
			{
				return this._Recebeu;
			}
			set
			{
				if ((this._Recebeu != value))
				{
					this.SendPropertyChanging();
					this._Recebeu = value;
					this.SendPropertyChanged("Recebeu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_recebimento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_recebimento
		{
			get
			{
				return this._Data_recebimento;
			}
			set
			{
				// DateTime? equality compares presence and ticks, so two dates that differ by a
				// single millisecond still count as a change.
				if ((this._Data_recebimento != value))
				{
					this.SendPropertyChanging();
					this._Data_recebimento = value;
					this.SendPropertyChanged("Data_recebimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_recebeu", DbType="Int")]
		public System.Nullable<int> Cod_usuario_recebeu
		{
			get
			{
				return this._Cod_usuario_recebeu;
			}
			set
			{
				if ((this._Cod_usuario_recebeu != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_recebeu = value;
					this.SendPropertyChanged("Cod_usuario_recebeu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_envio", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_envio
		{
			get
			{
				return this._Data_envio;
			}
			set
			{
				if ((this._Data_envio != value))
				{
					this.SendPropertyChanging();
					this._Data_envio = value;
					this.SendPropertyChanged("Data_envio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Andamento", DbType="TinyInt")]
		public System.Nullable<byte> Andamento
		{
			get
			{
				return this._Andamento;
			}
			set
			{
				if ((this._Andamento != value))
				{
					this.SendPropertyChanging();
					this._Andamento = value;
					this.SendPropertyChanged("Andamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deu_andamento", DbType="TinyInt")]
		public System.Nullable<byte> Deu_andamento
		{
			get
			{
				return this._Deu_andamento;
			}
			set
			{
				if ((this._Deu_andamento != value))
				{
					this.SendPropertyChanging();
					this._Deu_andamento = value;
					this.SendPropertyChanged("Deu_andamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_ocorrencia", DbType="Int")]
		public System.Nullable<int> Chave_ocorrencia
		{
			get
			{
				return this._Chave_ocorrencia;
			}
			set
			{
				if ((this._Chave_ocorrencia != value))
				{
					this.SendPropertyChanging();
					this._Chave_ocorrencia = value;
					this.SendPropertyChanged("Chave_ocorrencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quero_ser_notificado", DbType="TinyInt")]
		public System.Nullable<byte> Quero_ser_notificado
		{
			get
			{
				return this._Quero_ser_notificado;
			}
			set
			{
				if ((this._Quero_ser_notificado != value))
				{
					this.SendPropertyChanging();
					this._Quero_ser_notificado = value;
					this.SendPropertyChanged("Quero_ser_notificado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notificacao_recebida", DbType="TinyInt")]
		public System.Nullable<byte> Notificacao_recebida
		{
			get
			{
				return this._Notificacao_recebida;
			}
			set
			{
				if ((this._Notificacao_recebida != value))
				{
					this.SendPropertyChanging();
					this._Notificacao_recebida = value;
					this.SendPropertyChanged("Notificacao_recebida");
				}
			}
		}
		
		/// <summary>
		/// Raised before the field is overwritten, while the property still returns the old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field holds the new value, with the changed property's name in the
		/// arguments.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a subclass can add work before each change. Setters call it only when
		/// their value really differs, and it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call because the name differs per property. When no
		/// handler is attached, no arguments are created.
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
