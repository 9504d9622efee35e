#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.correicaoSituacaoProcesso")]
	public partial class CorreicaoSituacaoProcesso : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cod_situacao;
		
		private string _situacao;
		
		private System.Nullable<int> _cod_tipo_feito;
		
		partial void OnCreated();
		partial void Oncod_situacaoChanging(int value);
		partial void Oncod_situacaoChanged();
		partial void OnsituacaoChanging(string value);
		partial void OnsituacaoChanged();
		partial void Oncod_tipo_feitoChanging(System.Nullable<int> value);
		partial void Oncod_tipo_feitoChanged();

		public CorreicaoSituacaoProcesso()
		{
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_situacao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cod_situacao
		{
			get
			{
				return this._cod_situacao;
			}
			set
			{
				if ((this._cod_situacao != value))
				{
					this.Oncod_situacaoChanging(value);
					this.SendPropertyChanging();
					this._cod_situacao = value;
					this.SendPropertyChanged("cod_situacao");
					this.Oncod_situacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_situacao", DbType="VarChar(50)")]
		public string situacao
		{
			get
			{
				return this._situacao;
			}
			set
			{
				if ((this._situacao != value))
				{
					this.OnsituacaoChanging(value);
					this.SendPropertyChanging();
					this._situacao = value;
					this.SendPropertyChanged("situacao");
					this.OnsituacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_tipo_feito", DbType="Int")]
		public System.Nullable<int> cod_tipo_feito
		{
			get
			{
				return this._cod_tipo_feito;
			}
			set
			{
				if ((this._cod_tipo_feito != value))
				{
					this.Oncod_tipo_feitoChanging(value);
					this.SendPropertyChanging();
					this._cod_tipo_feito = value;
					this.SendPropertyChanged("cod_tipo_feito");
					this.Oncod_tipo_feitoChanged();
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
			var clone = new CorreicaoSituacaoProcesso();
			if (keepKey) { clone.cod_situacao = this.cod_situacao; }
			clone.situacao = this.situacao;
			clone.cod_tipo_feito = this.cod_tipo_feito;
			return clone;
		}
	}
}
#pragma warning restore 1591
