/*
 * Maps rows of dbo.EscaninhoxAndamento for LINQ to SQL, where the pair Cod_escaninho and
 * Cod_tipo_andamento forms the whole primary key. Each key setter ignores a value equal to the
 * current one. Otherwise it runs the partial Changing hook, raises PropertyChanging, stores the
 * field, raises PropertyChanged with the property name, and runs the Changed hook, so the data
 * context can track the edit. CloneEntity builds a new instance and copies the key only when
 * asked.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EscaninhoxAndamento")]
	public partial class EscaninhoxAndamento : INotifyPropertyChanging, INotifyPropertyChanged,  IEntityCloneable 
	{
		
		/// <summary>
		/// One instance is shared by every entity of this type, so PropertyChanging always carries
		/// an empty property name instead of the name of the column being changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_escaninho;
		
		private int _Cod_tipo_andamento;
		#region Construtor
		public EscaninhoxAndamento()
		{
			OnCreated();
		}
		#endregion
		
		#region Propriedades
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_escaninho", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_escaninho
		{
			get
			{
				return this._Cod_escaninho;
			}
			set
			{
				if ((this._Cod_escaninho != value))
				{
					this.OnCod_escaninhoChanging(value);
					this.SendPropertyChanging();
					this._Cod_escaninho = value;
					this.SendPropertyChanged("Cod_escaninho");
					this.OnCod_escaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_andamento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_andamento
		{
			get
			{
				return this._Cod_tipo_andamento;
			}
			set
			{
				if ((this._Cod_tipo_andamento != value))
				{
					this.OnCod_tipo_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_andamento = value;
					this.SendPropertyChanged("Cod_tipo_andamento");
					this.OnCod_tipo_andamentoChanged();
				}
			}
		}
		#endregion
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#region Property Changing/Changed partial methods

		partial void OnCreated();
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);

    partial void OnCod_escaninhoChanging(int value);
    partial void OnCod_escaninhoChanged();

    partial void OnCod_tipo_andamentoChanging(int value);
    partial void OnCod_tipo_andamentoChanged();
    #endregion
		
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
		/// The key columns are all this entity holds, so keepKey false gives a clone with both
		/// fields at 0, and keepKey true gives a full copy.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			EscaninhoxAndamento clone = new EscaninhoxAndamento();
			if (keepKey)
				clone.Cod_escaninho = this.Cod_escaninho;
			if (keepKey)
				clone.Cod_tipo_andamento = this.Cod_tipo_andamento;
			return clone;
		}
		
	}
}
