#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CorreicaoxIndicacaoAndamento")]
	public partial class CorreicaoxIndicacaoAndamento
	{
		
		private System.Nullable<int> _Cod_indicacao;
		
		private System.Nullable<int> _cod_tipo_andamento;
		
		partial void OnCreated();
		partial void OnCod_indicacaoChanging(System.Nullable<int> value);
		partial void OnCod_indicacaoChanged();
		partial void Oncod_tipo_andamentoChanging(System.Nullable<int> value);
		partial void Oncod_tipo_andamentoChanged();

		public CorreicaoxIndicacaoAndamento()
		{
			OnCreated();
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_indicacao", DbType="Int")]
		public System.Nullable<int> Cod_indicacao
		{
			get
			{
				return this._Cod_indicacao;
			}
			set
			{
				if ((this._Cod_indicacao != value))
				{
					this.OnCod_indicacaoChanging(value);
					this._Cod_indicacao = value;
					this.OnCod_indicacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_tipo_andamento", DbType="Int")]
		public System.Nullable<int> cod_tipo_andamento
		{
			get
			{
				return this._cod_tipo_andamento;
			}
			set
			{
				if ((this._cod_tipo_andamento != value))
				{
					this.Oncod_tipo_andamentoChanging(value);
					this._cod_tipo_andamento = value;
					this.Oncod_tipo_andamentoChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
