using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_de_protocolo")]
	public partial class Tipo_de_protocolo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		#region private fields
		/// <summary>
		/// Código: Chave primária.<br /> 
		/// Obs.: Na criação de um novo tipo, caso use as faixas de códigos predefinidos, por b.o. especificado.
		/// </summary>
		private int _Cod_tipo_protocolo;

		/// <summary>
		/// Identificador: Nome do tipo de protocolo
		/// </summary>
		private string _Tipo_protocolo;

		/// <summary>
		/// Tipo: Classificação do tipo de protocolo. Este campo não é mais utilizado pelo software, apenas por tarefas de manutenção e ajustes na base de dados.
		/// </summary>
		private System.Nullable<byte> _Tipo;

		/// <summary>
		/// Tramita como: Este campo configura uma interface para identificar o perfil do gerenciador de tarefas do usuário, como por exemplo petição ou fase.
		/// </summary>
		private System.Nullable<byte> _Tramita_como;

		/// <summary>
		/// Cod tipo andamento juntada: Tipo de andamento gerado ao tramitar desde tipo de protocolo.
		/// </summary>
		private System.Nullable<int> _Cod_tipo_andamento_juntada;
		#endregion

		/// <summary>
		/// OnCreated is a partial hook. If no other part implements it, the call is removed at
		/// compile time, so every field keeps its type default, including Cod_tipo_protocolo at 0.
		/// </summary>
		public Tipo_de_protocolo()
		{
			OnCreated();
		}

		/// <summary>
		/// Código: Chave primária.<br /> 
		/// Obs.: Na criação de um novo tipo, caso use as faixas de códigos predefinidos, por b.o. especificado.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_protocolo
		{
			get
			{
				return this._Cod_tipo_protocolo;
			}
			set
			{
				// Assigning the current value raises no events, so the change tracker never marks
				// the row dirty for a write that changes nothing.
				if ((this._Cod_tipo_protocolo != value))
				{
					OnCod_tipo_protocoloChanging(value);
					// The changing notification is raised before the field is written, so LINQ to
					// SQL can record this row's original values before the update.
					this.SendPropertyChanging();
					this._Cod_tipo_protocolo = value;
					this.SendPropertyChanged("Cod_tipo_protocolo");
					OnCod_tipo_protocoloChanged();
				}
			}
		}

		/// <summary>
		/// Identificador: Nome do tipo de protocolo
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_protocolo", DbType="VarChar(200)")]
		public string Tipo_protocolo
		{
			get
			{
				return this._Tipo_protocolo;
			}
			set
			{
				if ((this._Tipo_protocolo != value))
				{
					OnTipo_protocoloChanging(value);
					this.SendPropertyChanging();
					this._Tipo_protocolo = value;
					this.SendPropertyChanged("Tipo_protocolo");
					OnTipo_protocoloChanged();
				}
			}
		}

		/// <summary>
		/// Tipo: Classificação do tipo de protocolo. Este campo não é mais utilizado pelo software, apenas por tarefas de manutenção e ajustes na base de dados.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="TinyInt")]
		public System.Nullable<byte> Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.OnTipoChanging(value);
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
					this.OnTipoChanged();
				}
			}
		}

		/// <summary>
		/// Tramita como: Este campo configura uma interface para identificar o perfil do gerenciador de tarefas do usuário, como por exemplo petição ou fase.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tramita_como", DbType="TinyInt")]
		public System.Nullable<byte> Tramita_como
		{
			get
			{
				return this._Tramita_como;
			}
			set
			{
				if ((this._Tramita_como != value))
				{
					this.OnTramita_comoChanging(value);
					this.SendPropertyChanging();
					this._Tramita_como = value;
					this.SendPropertyChanged("Tramita_como");
					this.OnTramita_comoChanged();
				}
			}
		}

		/// <summary>
		/// Cod tipo andamento juntada: Tipo de andamento gerado ao tramitar desde tipo de protocolo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_andamento_juntada", DbType="Int")]
		public System.Nullable<int> Cod_tipo_andamento_juntada
		{
			get
			{
				return this._Cod_tipo_andamento_juntada;
			}
			set
			{
				if ((this._Cod_tipo_andamento_juntada != value))
				{
					this.OnCod_tipo_andamento_juntadaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_andamento_juntada = value;
					this.SendPropertyChanged("Cod_tipo_andamento_juntada");
					this.OnCod_tipo_andamento_juntadaChanged();
				}
			}
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCod_tipo_protocoloChanging(int value);
		partial void OnCod_tipo_protocoloChanged();
		partial void OnTipo_protocoloChanging(string value);
		partial void OnTipo_protocoloChanged();
		partial void OnTipoChanging(System.Nullable<byte> value);
		partial void OnTipoChanged();
		partial void OnTramita_comoChanging(System.Nullable<byte> value);
		partial void OnTramita_comoChanged();
		partial void OnCod_tipo_andamento_juntadaChanging(System.Nullable<int> value);
		partial void OnCod_tipo_andamento_juntadaChanged();
		#endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every changing notification carries the one shared empty-name argument. The tracker only
		/// needs to know that some field on this object is about to change.
		/// </summary>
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
		/// With keepKey false the copy keeps Cod_tipo_protocolo at 0, and inserting it as is would
		/// send 0 as the key. Values pass through the setters, but the new object has no listeners
		/// yet.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var target = new Tipo_de_protocolo();
			if (keepKey)
			{
				target.Cod_tipo_protocolo = this.Cod_tipo_protocolo;
			}
			target.Tipo_protocolo = this.Tipo_protocolo;
			target.Tipo = this.Tipo;
			target.Tramita_como = this.Tramita_como;
			target.Cod_tipo_andamento_juntada = this.Cod_tipo_andamento_juntada;
			return target;
		}
		/// <summary>
		/// This is shared by all instances. PropertyChangingEventArgs holds only the name, so one
		/// object can be reused for every notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
