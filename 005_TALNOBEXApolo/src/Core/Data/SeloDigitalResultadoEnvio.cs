#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SeloDigitalResultadoEnvio")]
	public partial class SeloDigitalResultadoEnvio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every PropertyChanging raise
		/// so a set does not allocate; listeners learn only that something on the entity is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDSeloDigitalResultadoEnvio;
		
		private System.Nullable<int> _IDSeloDigitalAto;
		
		private System.Nullable<int> _TipoEnvio;
		
		private System.Nullable<int> _IDSeloDigital;
		
		private string _Mensagem;
		
		private System.Nullable<bool> _Resultado;
		
		#region Extensibility Method Definitions
		partial void OnIDSeloDigitalResultadoEnvioChanging(int value);
		partial void OnIDSeloDigitalResultadoEnvioChanged();
		partial void OnIDSeloDigitalAtoChanging(System.Nullable<int> value);
		partial void OnIDSeloDigitalAtoChanged();
		partial void OnTipoEnvioChanging(System.Nullable<int> value);
		partial void OnTipoEnvioChanged();
		partial void OnIDSeloDigitalChanging(System.Nullable<int> value);
		partial void OnIDSeloDigitalChanged();
		partial void OnMensagemChanging(string value);
		partial void OnMensagemChanged();
		partial void OnResultadoChanging(System.Nullable<bool> value);
		partial void OnResultadoChanged();
		#endregion
		
		public SeloDigitalResultadoEnvio()
		{
		}
		
		/// <summary>
		/// IDENTITY key: IsDbGenerated keeps LINQ to SQL from sending it on insert, and
		/// AutoSync.OnInsert reads the generated value back into the field afterwards, so a new
		/// entity holds 0 until inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigitalResultadoEnvio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDSeloDigitalResultadoEnvio
		{
			get
			{
				return this._IDSeloDigitalResultadoEnvio;
			}
			set
			{
				if ((this._IDSeloDigitalResultadoEnvio != value))
				{
					this.OnIDSeloDigitalResultadoEnvioChanging(value);
					this.SendPropertyChanging();
					this._IDSeloDigitalResultadoEnvio = value;
					this.SendPropertyChanged("IDSeloDigitalResultadoEnvio");
					this.OnIDSeloDigitalResultadoEnvioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigitalAto", DbType="Int")]
		public System.Nullable<int> IDSeloDigitalAto
		{
			get
			{
				return this._IDSeloDigitalAto;
			}
			set
			{
				// Lifted nullable comparison: null against 5 counts as a change, null against null
				// does not, so clearing an already empty field raises no events.
				if ((this._IDSeloDigitalAto != value))
				{
					this.OnIDSeloDigitalAtoChanging(value);
					// Raised before the field is written, so a listener such as the DataContext
					// change tracker still sees the old value and can keep it as the original.
					this.SendPropertyChanging();
					this._IDSeloDigitalAto = value;
					this.SendPropertyChanged("IDSeloDigitalAto");
					this.OnIDSeloDigitalAtoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEnvio", DbType="Int")]
		public System.Nullable<int> TipoEnvio
		{
			get
			{
				return this._TipoEnvio;
			}
			set
			{
				if ((this._TipoEnvio != value))
				{
					this.OnTipoEnvioChanging(value);
					this.SendPropertyChanging();
					this._TipoEnvio = value;
					this.SendPropertyChanged("TipoEnvio");
					this.OnTipoEnvioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigital", DbType="Int")]
		public System.Nullable<int> IDSeloDigital
		{
			get
			{
				return this._IDSeloDigital;
			}
			set
			{
				if ((this._IDSeloDigital != value))
				{
					this.OnIDSeloDigitalChanging(value);
					this.SendPropertyChanging();
					this._IDSeloDigital = value;
					this.SendPropertyChanged("IDSeloDigital");
					this.OnIDSeloDigitalChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check on
		/// update, as SQL Server cannot compare text values for equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mensagem", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Mensagem
		{
			get
			{
				return this._Mensagem;
			}
			set
			{
				if ((this._Mensagem != value))
				{
					this.OnMensagemChanging(value);
					this.SendPropertyChanging();
					this._Mensagem = value;
					this.SendPropertyChanged("Mensagem");
					this.OnMensagemChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bit, so three states: true, false, or null when nothing was stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resultado", DbType="Bit")]
		public System.Nullable<bool> Resultado
		{
			get
			{
				return this._Resultado;
			}
			set
			{
				if ((this._Resultado != value))
				{
					this.OnResultadoChanging(value);
					this.SendPropertyChanging();
					this._Resultado = value;
					this.SendPropertyChanged("Resultado");
					this.OnResultadoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, so the check avoids a
			// NullReferenceException; being virtual, a derived class may change how the event is
			// raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new args object is built on each call so listeners
				// get the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
