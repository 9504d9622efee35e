#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_Baixa_Pend")]
	public partial class Tipo_Baixa_Pend : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_Tipo_Pendencia;
		
		private int _Cod_Tipo_Baixa;
		
		private string _Tipo_Baixa;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnCod_Tipo_PendenciaChanging(short value);
	partial void OnCod_Tipo_PendenciaChanged();
	partial void OnCod_Tipo_BaixaChanging(int value);
	partial void OnCod_Tipo_BaixaChanged();
	partial void OnTipo_BaixaChanging(string value);
	partial void OnTipo_BaixaChanged();
	#endregion
		
		public Tipo_Baixa_Pend()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Pendencia", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_Tipo_Pendencia
		{
			get
			{
				return this._Cod_Tipo_Pendencia;
			}
			set
			{
				if ((this._Cod_Tipo_Pendencia != value))
				{
					this.OnCod_Tipo_PendenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Tipo_Pendencia = value;
					this.SendPropertyChanged("Cod_Tipo_Pendencia");
					this.OnCod_Tipo_PendenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Baixa", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_Tipo_Baixa
		{
			get
			{
				return this._Cod_Tipo_Baixa;
			}
			set
			{
				if ((this._Cod_Tipo_Baixa != value))
				{
					this.OnCod_Tipo_BaixaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Tipo_Baixa = value;
					this.SendPropertyChanged("Cod_Tipo_Baixa");
					this.OnCod_Tipo_BaixaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Baixa", DbType="VarChar(50)")]
		public string Tipo_Baixa
		{
			get
			{
				return this._Tipo_Baixa;
			}
			set
			{
				if ((this._Tipo_Baixa != value))
				{
					this.OnTipo_BaixaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Baixa = value;
					this.SendPropertyChanged("Tipo_Baixa");
					this.OnTipo_BaixaChanged();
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
			Tipo_Baixa_Pend r = new Tipo_Baixa_Pend();
			if (keepKey) {
				r.Cod_Tipo_Pendencia = Cod_Tipo_Pendencia;
			}
			if (keepKey) {
				r.Cod_Tipo_Baixa = Cod_Tipo_Baixa;
			}
			r.Tipo_Baixa = Tipo_Baixa;
			return r;
		}
	}
}
#pragma warning restore 1591
