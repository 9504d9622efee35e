#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SeloDigitalTipoAto")]
	public partial class SeloDigitalTipoAto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args reused by every PropertyChanging raise on any instance of this
		/// class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoAto;
		
		private string _Ato;
		
		private string _TipoAto;
		
		private string _DescricaoAto;
		
		private System.Nullable<bool> _Gratuito;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks another part of the class may implement to react to or check a value; a partial
		/// method with no implementation is dropped together with its calls.
		/// </summary>
		partial void OnIDTipoAtoChanging(int value);
		partial void OnIDTipoAtoChanged();
		partial void OnAtoChanging(string value);
		partial void OnAtoChanged();
		partial void OnTipoAtoChanging(string value);
		partial void OnTipoAtoChanged();
		partial void OnDescricaoAtoChanging(string value);
		partial void OnDescricaoAtoChanged();
		partial void OnGratuitoChanging(System.Nullable<bool> value);
		partial void OnGratuitoChanged();
		#endregion
		
		public SeloDigitalTipoAto()
		{
		}
		
		/// <summary>
		/// Unlike the other entity's key, this one is not generated by the database, so the caller
		/// must set IDTipoAto before insert; CloneEntity with keepKey false leaves it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAto", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoAto
		{
			get
			{
				return this._IDTipoAto;
			}
			set
			{
				if ((this._IDTipoAto != value))
				{
					this.OnIDTipoAtoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoAto = value;
					this.SendPropertyChanged("IDTipoAto");
					this.OnIDTipoAtoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the 100 character limit lives only in the column type,
		/// as do 30 for TipoAto and 50 for DescricaoAto.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ato", DbType="VarChar(100)")]
		public string Ato
		{
			get
			{
				return this._Ato;
			}
			set
			{
				if ((this._Ato != value))
				{
					this.OnAtoChanging(value);
					this.SendPropertyChanging();
					this._Ato = value;
					this.SendPropertyChanged("Ato");
					this.OnAtoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAto", DbType="VarChar(30)")]
		public string TipoAto
		{
			get
			{
				return this._TipoAto;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events.
				if ((this._TipoAto != value))
				{
					this.OnTipoAtoChanging(value);
					this.SendPropertyChanging();
					this._TipoAto = value;
					this.SendPropertyChanged("TipoAto");
					this.OnTipoAtoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescricaoAto", DbType="VarChar(50)")]
		public string DescricaoAto
		{
			get
			{
				return this._DescricaoAto;
			}
			set
			{
				if ((this._DescricaoAto != value))
				{
					this.OnDescricaoAtoChanging(value);
					this.SendPropertyChanging();
					this._DescricaoAto = value;
					this.SendPropertyChanged("DescricaoAto");
					this.OnDescricaoAtoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gratuito", DbType="Bit")]
		public System.Nullable<bool> Gratuito
		{
			get
			{
				return this._Gratuito;
			}
			set
			{
				if ((this._Gratuito != value))
				{
					this.OnGratuitoChanging(value);
					this.SendPropertyChanging();
					this._Gratuito = value;
					this.SendPropertyChanged("Gratuito");
					this.OnGratuitoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every property shares this raise with the empty name, so a listener cannot tell
				// from these args which property is changing.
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
#pragma warning restore 1591
