#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CorreicaoxLegenda")]
	public partial class CorreicaoxLegenda : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_Tipo_Legenda;
		
		private string _Tipo_Legenda;
		
		private System.Nullable<int> _Tipo_Providencia;
		
		partial void OnCreated();
		partial void OnCod_Tipo_LegendaChanging(int value);
		partial void OnCod_Tipo_LegendaChanged();
		partial void OnTipo_LegendaChanging(string value);
		partial void OnTipo_LegendaChanged();
		partial void OnTipo_ProvidenciaChanging(System.Nullable<int> value);
		partial void OnTipo_ProvidenciaChanged();

		public CorreicaoxLegenda()
		{
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Legenda", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_Tipo_Legenda
		{
			get
			{
				return this._Cod_Tipo_Legenda;
			}
			set
			{
				if ((this._Cod_Tipo_Legenda != value))
				{
					this.OnCod_Tipo_LegendaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Tipo_Legenda = value;
					this.SendPropertyChanged("Cod_Tipo_Legenda");
					this.OnCod_Tipo_LegendaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Legenda", DbType="VarChar(100)")]
		public string Tipo_Legenda
		{
			get
			{
				return this._Tipo_Legenda;
			}
			set
			{
				if ((this._Tipo_Legenda != value))
				{
					this.OnTipo_LegendaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Legenda = value;
					this.SendPropertyChanged("Tipo_Legenda");
					this.OnTipo_LegendaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Providencia", DbType="Int")]
		public System.Nullable<int> Tipo_Providencia
		{
			get
			{
				return this._Tipo_Providencia;
			}
			set
			{
				if ((this._Tipo_Providencia != value))
				{
					this.OnTipo_ProvidenciaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Providencia = value;
					this.SendPropertyChanged("Tipo_Providencia");
					this.OnTipo_ProvidenciaChanged();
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
		
		public object CloneEntity(bool keepKey) {
			var clone = new CorreicaoxLegenda();
			if (keepKey) { clone.Cod_Tipo_Legenda = this.Cod_Tipo_Legenda; }
			clone.Tipo_Legenda = this.Tipo_Legenda;
			clone.Tipo_Providencia = this.Tipo_Providencia;
			return clone;
		}
	}
}
#pragma warning restore 1591
