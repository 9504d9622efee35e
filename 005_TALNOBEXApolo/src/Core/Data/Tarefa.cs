/*
 * Maps each row of dbo.Tarefa to a LINQ to SQL entity, with one private field per column and a
 * property bound to it by Storage, so loaded values go straight into the fields. Each setter works
 * in the same order: it compares with the stored value, and on a difference raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property's name.
 * Listeners therefore see the old value during the first event and the new value during the
 * second. Id_tarefa is an identity column that the database fills and AutoSync copies back on
 * insert.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tarefa")]
	public class Tarefa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every Tarefa. Its name is empty, so PropertyChanging handlers cannot tell
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Reads 0 on an unsaved object. After an insert is submitted, it holds the key the
		/// database assigned.
		/// </summary>
		private int _Id_tarefa;
		
		private string _Cod_lotacao_requerente;
		
		/// <summary>
		/// TinyInt maps to byte?, so the range is null or 0 to 255. No meaning for specific values
		/// is defined here.
		/// </summary>
		private System.Nullable<byte> _Proc_doc;
		
		private System.Nullable<int> _Protocolo;
		
		private System.Nullable<int> _Id_documento;
		
		private string _Tarefa1;
		
		private System.Nullable<System.DateTime> _Data_solicitacao;
		
		private System.Nullable<byte> _Situacao_tarefa;
		
		private System.Nullable<int> _Cod_usuario_requerente;
		
		private string _Cod_lotacao_destinatario;
		
		private System.Nullable<int> _Cod_usuario_destinatario;
		
		private System.Nullable<System.DateTime> _Data_baixa;
		
		private System.Nullable<int> _Cod_tipo_tarefa;
		
		private string _Obs_baixa;
		
		/// <summary>
		/// Bit maps to bool?, which has three states: null, false and true.
		/// </summary>
		private System.Nullable<bool> _Urgente;
		
		public Tarefa()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_tarefa", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_tarefa
		{
			get
			{
				return this._Id_tarefa;
			}
			set
			{
				// Equal keys raise no events, so reassigning the current value leaves nothing to
				// record.
				if ((this._Id_tarefa != value))
				{
					this.SendPropertyChanging();
					this._Id_tarefa = value;
					this.SendPropertyChanged("Id_tarefa");
				}
			}
		}
		
		/// <summary>
		/// The 8-character limit exists only in the column type. The setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_requerente", DbType="VarChar(8)")]
		public string Cod_lotacao_requerente
		{
			get
			{
				return this._Cod_lotacao_requerente;
			}
			set
			{
				if ((this._Cod_lotacao_requerente != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_requerente = value;
					this.SendPropertyChanged("Cod_lotacao_requerente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proc_doc", DbType="TinyInt")]
		public System.Nullable<byte> Proc_doc
		{
			get
			{
				return this._Proc_doc;
			}
			set
			{
				if ((this._Proc_doc != value))
				{
					this.SendPropertyChanging();
					this._Proc_doc = value;
					this.SendPropertyChanged("Proc_doc");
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
		/// Name binds this property to the Tarefa column. It is named Tarefa1 because a C# member
		/// cannot share its class's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tarefa", Storage="_Tarefa1", DbType="VarChar(MAX)")]
		public string Tarefa1
		{
			get
			{
				return this._Tarefa1;
			}
			set
			{
				if ((this._Tarefa1 != value))
				{
					this.SendPropertyChanging();
					this._Tarefa1 = value;
					this.SendPropertyChanged("Tarefa1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_solicitacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_solicitacao
		{
			get
			{
				return this._Data_solicitacao;
			}
			set
			{
				// A DateTime? differing only in milliseconds is still unequal, so it raises both
				// events.
				if ((this._Data_solicitacao != value))
				{
					this.SendPropertyChanging();
					this._Data_solicitacao = value;
					this.SendPropertyChanged("Data_solicitacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Situacao_tarefa", DbType="TinyInt")]
		public System.Nullable<byte> Situacao_tarefa
		{
			get
			{
				return this._Situacao_tarefa;
			}
			set
			{
				if ((this._Situacao_tarefa != value))
				{
					this.SendPropertyChanging();
					this._Situacao_tarefa = value;
					this.SendPropertyChanged("Situacao_tarefa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_requerente", DbType="Int")]
		public System.Nullable<int> Cod_usuario_requerente
		{
			get
			{
				return this._Cod_usuario_requerente;
			}
			set
			{
				if ((this._Cod_usuario_requerente != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_requerente = value;
					this.SendPropertyChanged("Cod_usuario_requerente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_destinatario", DbType="VarChar(8)")]
		public string Cod_lotacao_destinatario
		{
			get
			{
				return this._Cod_lotacao_destinatario;
			}
			set
			{
				if ((this._Cod_lotacao_destinatario != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_destinatario = value;
					this.SendPropertyChanged("Cod_lotacao_destinatario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_destinatario", DbType="Int")]
		public System.Nullable<int> Cod_usuario_destinatario
		{
			get
			{
				return this._Cod_usuario_destinatario;
			}
			set
			{
				if ((this._Cod_usuario_destinatario != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_destinatario = value;
					this.SendPropertyChanged("Cod_usuario_destinatario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_baixa", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_baixa
		{
			get
			{
				return this._Data_baixa;
			}
			set
			{
				if ((this._Data_baixa != value))
				{
					this.SendPropertyChanging();
					this._Data_baixa = value;
					this.SendPropertyChanged("Data_baixa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_tarefa", DbType="Int")]
		public System.Nullable<int> Cod_tipo_tarefa
		{
			get
			{
				return this._Cod_tipo_tarefa;
			}
			set
			{
				if ((this._Cod_tipo_tarefa != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_tarefa = value;
					this.SendPropertyChanged("Cod_tipo_tarefa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs_baixa", DbType="VarChar(MAX)")]
		public string Obs_baixa
		{
			get
			{
				return this._Obs_baixa;
			}
			set
			{
				if ((this._Obs_baixa != value))
				{
					this.SendPropertyChanging();
					this._Obs_baixa = value;
					this.SendPropertyChanged("Obs_baixa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgente", DbType="Bit")]
		public System.Nullable<bool> Urgente
		{
			get
			{
				return this._Urgente;
			}
			set
			{
				// bool? != counts null as different from both false and true. Going from false to
				// null raises both events, while null to null raises none.
				if ((this._Urgente != value))
				{
					this.SendPropertyChanging();
					this._Urgente = value;
					this.SendPropertyChanged("Urgente");
				}
			}
		}
		
		/// <summary>
		/// Fires before the field changes, while the getter still returns the old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Fires after the field holds the new value, and carries the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a subclass can act before any change. It is skipped entirely when nobody
		/// subscribes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments per call because each carries a different property name. Nothing
		/// is allocated without a subscriber.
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
