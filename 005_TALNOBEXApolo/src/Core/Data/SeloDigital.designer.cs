namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SeloDigitalAto")]
	public class SeloDigitalAto : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
		private int _IDSeloDigitalAto;
		private short _IDSituacaoAtoSelo;
		private int _IDSeloDigital;
		private int _IDPessoaCerberos;
		private int _Protocolo;
		private string _NumeroGuiaPagamento;
		private decimal _ValorAto;
		private System.Nullable<System.DateTime> _DataEmissao;
		private string _CodLotacao;
		private string _Requerente;
		private string _Destinatario;
		private string _NumeroSeloDigital;
		private string _Beneficiario;
		private System.Nullable<decimal> _ValorDeposito;
		private System.Nullable<decimal> _ValorLiberado;
		private string _CPF_CNPJ;
		private string _TipoLiberacaoValor;
		private string _Banco;
		private string _Agencia;
		private string _Conta;
		private string _Rg;
		private string _PeriodoBusca;
		private string _TipoPessoa;
		private string _Autor;
		private string _Reu;
		private System.Nullable<System.DateTime> _DataDistribuicao;
		private string _TipoAtoSeloJudicial;
		private System.Nullable<bool> _ProcessoPago;
		private string _FormaLiberacao;
		private System.Nullable<bool> _LancamentoManualGuia;
		private System.Nullable<int> _UsuarioCancelamento;
		private System.Nullable<System.DateTime> _DataCancelamento;
		private string _MotivoCancelamento;
		private string _TipoContaBancaria;
		private string _TipoDocumento;
		private string _NumeroDocumentoEmitido;
		private System.Nullable<System.DateTime> _DataInclusaoAto;
		private string _MagistradoLiberacao;
		private System.Nullable<System.DateTime> _DataEmissaoGuia;
		private System.Nullable<int> _CodigoReceitaGuia;
		private string _TipoProcedimento;
		private string _TipoAto;
		private string _DescricaoAto;
		private int _IDExpedicaoDocumentoItem;
    
		public SeloDigitalAto()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigitalAto", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDSeloDigitalAto
		{
			get
			{
				return this._IDSeloDigitalAto;
			}
			set
			{
				if ((this._IDSeloDigitalAto != value))
				{
					this.SendPropertyChanging();
					this._IDSeloDigitalAto = value;
					this.SendPropertyChanged("IDSeloDigitalAto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSituacaoAtoSelo", DbType="SmallInt NOT NULL")]
		public short IDSituacaoAtoSelo
		{
			get
			{
				return this._IDSituacaoAtoSelo;
			}
			set
			{
				if ((this._IDSituacaoAtoSelo != value))
				{
					this.SendPropertyChanging();
					this._IDSituacaoAtoSelo = value;
					this.SendPropertyChanged("IDSituacaoAtoSelo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSeloDigital", DbType="Int NOT NULL")]
		public int IDSeloDigital
		{
			get
			{
				return this._IDSeloDigital;
			}
			set
			{
				if ((this._IDSeloDigital != value))
				{
					this.SendPropertyChanging();
					this._IDSeloDigital = value;
					this.SendPropertyChanged("IDSeloDigital");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPessoaCerberos", DbType="Int NOT NULL")]
		public int IDPessoaCerberos
		{
			get
			{
				return this._IDPessoaCerberos;
			}
			set
			{
				if ((this._IDPessoaCerberos != value))
				{
					this.SendPropertyChanging();
					this._IDPessoaCerberos = value;
					this.SendPropertyChanged("IDPessoaCerberos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
		public int Protocolo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroGuiaPagamento", DbType="VarChar(25)")]
		public string NumeroGuiaPagamento
		{
			get
			{
				return this._NumeroGuiaPagamento;
			}
			set
			{
				if ((this._NumeroGuiaPagamento != value))
				{
					this.SendPropertyChanging();
					this._NumeroGuiaPagamento = value;
					this.SendPropertyChanged("NumeroGuiaPagamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorAto", DbType="Money NOT NULL")]
		public decimal ValorAto
		{
			get
			{
				return this._ValorAto;
			}
			set
			{
				if ((this._ValorAto != value))
				{
					this.SendPropertyChanging();
					this._ValorAto = value;
					this.SendPropertyChanged("ValorAto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataEmissao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataEmissao
		{
			get
			{
				return this._DataEmissao;
			}
			set
			{
				if ((this._DataEmissao != value))
				{
					this.SendPropertyChanging();
					this._DataEmissao = value;
					this.SendPropertyChanged("DataEmissao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodLotacao", DbType="VarChar(8)")]
		public string CodLotacao
		{
			get
			{
				return this._CodLotacao;
			}
			set
			{
				if ((this._CodLotacao != value))
				{
					this.SendPropertyChanging();
					this._CodLotacao = value;
					this.SendPropertyChanged("CodLotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requerente", DbType="VarChar(80)")]
		public string Requerente
		{
			get
			{
				return this._Requerente;
			}
			set
			{
				if ((this._Requerente != value))
				{
					this.SendPropertyChanging();
					this._Requerente = value;
					this.SendPropertyChanged("Requerente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destinatario", DbType="VarChar(80)")]
		public string Destinatario
		{
			get
			{
				return this._Destinatario;
			}
			set
			{
				if ((this._Destinatario != value))
				{
					this.SendPropertyChanging();
					this._Destinatario = value;
					this.SendPropertyChanged("Destinatario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroSeloDigital", DbType="VarChar(20)")]
		public string NumeroSeloDigital
		{
			get
			{
				return this._NumeroSeloDigital;
			}
			set
			{
				if ((this._NumeroSeloDigital != value))
				{
					this.SendPropertyChanging();
					this._NumeroSeloDigital = value;
					this.SendPropertyChanged("NumeroSeloDigital");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beneficiario", DbType="VarChar(80)")]
		public string Beneficiario
		{
			get
			{
				return this._Beneficiario;
			}
			set
			{
				if ((this._Beneficiario != value))
				{
					this.SendPropertyChanging();
					this._Beneficiario = value;
					this.SendPropertyChanged("Beneficiario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorDeposito", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ValorDeposito
		{
			get
			{
				return this._ValorDeposito;
			}
			set
			{
				if ((this._ValorDeposito != value))
				{
					this.SendPropertyChanging();
					this._ValorDeposito = value;
					this.SendPropertyChanged("ValorDeposito");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorLiberado", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ValorLiberado
		{
			get
			{
				return this._ValorLiberado;
			}
			set
			{
				if ((this._ValorLiberado != value))
				{
					this.SendPropertyChanging();
					this._ValorLiberado = value;
					this.SendPropertyChanged("ValorLiberado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPF_CNPJ", DbType="VarChar(18)")]
		public string CPF_CNPJ
		{
			get
			{
				return this._CPF_CNPJ;
			}
			set
			{
				if ((this._CPF_CNPJ != value))
				{
					this.SendPropertyChanging();
					this._CPF_CNPJ = value;
					this.SendPropertyChanged("CPF_CNPJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoLiberacaoValor", DbType="VarChar(15)")]
		public string TipoLiberacaoValor
		{
			get
			{
				return this._TipoLiberacaoValor;
			}
			set
			{
				if ((this._TipoLiberacaoValor != value))
				{
					this.SendPropertyChanging();
					this._TipoLiberacaoValor = value;
					this.SendPropertyChanged("TipoLiberacaoValor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Banco", DbType="VarChar(30)")]
		public string Banco
		{
			get
			{
				return this._Banco;
			}
			set
			{
				if ((this._Banco != value))
				{
					this.SendPropertyChanging();
					this._Banco = value;
					this.SendPropertyChanged("Banco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agencia", DbType="VarChar(20)")]
		public string Agencia
		{
			get
			{
				return this._Agencia;
			}
			set
			{
				if ((this._Agencia != value))
				{
					this.SendPropertyChanging();
					this._Agencia = value;
					this.SendPropertyChanged("Agencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conta", DbType="VarChar(20)")]
		public string Conta
		{
			get
			{
				return this._Conta;
			}
			set
			{
				if ((this._Conta != value))
				{
					this.SendPropertyChanging();
					this._Conta = value;
					this.SendPropertyChanged("Conta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rg", DbType="VarChar(25)")]
		public string Rg
		{
			get
			{
				return this._Rg;
			}
			set
			{
				if ((this._Rg != value))
				{
					this.SendPropertyChanging();
					this._Rg = value;
					this.SendPropertyChanged("Rg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodoBusca", DbType="VarChar(100)")]
		public string PeriodoBusca
		{
			get
			{
				return this._PeriodoBusca;
			}
			set
			{
				if ((this._PeriodoBusca != value))
				{
					this.SendPropertyChanging();
					this._PeriodoBusca = value;
					this.SendPropertyChanged("PeriodoBusca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPessoa", DbType="VarChar(10)")]
		public string TipoPessoa
		{
			get
			{
				return this._TipoPessoa;
			}
			set
			{
				if ((this._TipoPessoa != value))
				{
					this.SendPropertyChanging();
					this._TipoPessoa = value;
					this.SendPropertyChanged("TipoPessoa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autor", DbType="VarChar(80)")]
		public string Autor
		{
			get
			{
				return this._Autor;
			}
			set
			{
				if ((this._Autor != value))
				{
					this.SendPropertyChanging();
					this._Autor = value;
					this.SendPropertyChanged("Autor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reu", DbType="VarChar(80)")]
		public string Reu
		{
			get
			{
				return this._Reu;
			}
			set
			{
				if ((this._Reu != value))
				{
					this.SendPropertyChanging();
					this._Reu = value;
					this.SendPropertyChanged("Reu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDistribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDistribuicao
		{
			get
			{
				return this._DataDistribuicao;
			}
			set
			{
				if ((this._DataDistribuicao != value))
				{
					this.SendPropertyChanging();
					this._DataDistribuicao = value;
					this.SendPropertyChanged("DataDistribuicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAtoSeloJudicial", DbType="VarChar(20)")]
		public string TipoAtoSeloJudicial
		{
			get
			{
				return this._TipoAtoSeloJudicial;
			}
			set
			{
				if ((this._TipoAtoSeloJudicial != value))
				{
					this.SendPropertyChanging();
					this._TipoAtoSeloJudicial = value;
					this.SendPropertyChanged("TipoAtoSeloJudicial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessoPago", DbType="Bit")]
		public System.Nullable<bool> ProcessoPago
		{
			get
			{
				return this._ProcessoPago;
			}
			set
			{
				if ((this._ProcessoPago != value))
				{
					this.SendPropertyChanging();
					this._ProcessoPago = value;
					this.SendPropertyChanged("ProcessoPago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormaLiberacao", DbType="VarChar(3)")]
		public string FormaLiberacao
		{
			get
			{
				return this._FormaLiberacao;
			}
			set
			{
				if ((this._FormaLiberacao != value))
				{
					this.SendPropertyChanging();
					this._FormaLiberacao = value;
					this.SendPropertyChanged("FormaLiberacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LancamentoManualGuia", DbType="Bit")]
		public System.Nullable<bool> LancamentoManualGuia
		{
			get
			{
				return this._LancamentoManualGuia;
			}
			set
			{
				if ((this._LancamentoManualGuia != value))
				{
					this.SendPropertyChanging();
					this._LancamentoManualGuia = value;
					this.SendPropertyChanged("LancamentoManualGuia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsuarioCancelamento", DbType="Int")]
		public System.Nullable<int> UsuarioCancelamento
		{
			get
			{
				return this._UsuarioCancelamento;
			}
			set
			{
				if ((this._UsuarioCancelamento != value))
				{
					this.SendPropertyChanging();
					this._UsuarioCancelamento = value;
					this.SendPropertyChanged("UsuarioCancelamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCancelamento", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataCancelamento
		{
			get
			{
				return this._DataCancelamento;
			}
			set
			{
				if ((this._DataCancelamento != value))
				{
					this.SendPropertyChanging();
					this._DataCancelamento = value;
					this.SendPropertyChanged("DataCancelamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotivoCancelamento", DbType="VarChar(100)")]
		public string MotivoCancelamento
		{
			get
			{
				return this._MotivoCancelamento;
			}
			set
			{
				if ((this._MotivoCancelamento != value))
				{
					this.SendPropertyChanging();
					this._MotivoCancelamento = value;
					this.SendPropertyChanged("MotivoCancelamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoContaBancaria", DbType="VarChar(20)")]
		public string TipoContaBancaria
		{
			get
			{
				return this._TipoContaBancaria;
			}
			set
			{
				if ((this._TipoContaBancaria != value))
				{
					this.SendPropertyChanging();
					this._TipoContaBancaria = value;
					this.SendPropertyChanged("TipoContaBancaria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDocumento", DbType="VarChar(20)")]
		public string TipoDocumento
		{
			get
			{
				return this._TipoDocumento;
			}
			set
			{
				if ((this._TipoDocumento != value))
				{
					this.SendPropertyChanging();
					this._TipoDocumento = value;
					this.SendPropertyChanged("TipoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroDocumentoEmitido", DbType="VarChar(40)")]
		public string NumeroDocumentoEmitido
		{
			get
			{
				return this._NumeroDocumentoEmitido;
			}
			set
			{
				if ((this._NumeroDocumentoEmitido != value))
				{
					this.SendPropertyChanging();
					this._NumeroDocumentoEmitido = value;
					this.SendPropertyChanged("NumeroDocumentoEmitido");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInclusaoAto", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInclusaoAto
		{
			get
			{
				return this._DataInclusaoAto;
			}
			set
			{
				if ((this._DataInclusaoAto != value))
				{
					this.SendPropertyChanging();
					this._DataInclusaoAto = value;
					this.SendPropertyChanged("DataInclusaoAto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MagistradoLiberacao", DbType="VarChar(80)")]
		public string MagistradoLiberacao
		{
			get
			{
				return this._MagistradoLiberacao;
			}
			set
			{
				if ((this._MagistradoLiberacao != value))
				{
					this.SendPropertyChanging();
					this._MagistradoLiberacao = value;
					this.SendPropertyChanged("MagistradoLiberacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataEmissaoGuia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataEmissaoGuia
		{
			get
			{
				return this._DataEmissaoGuia;
			}
			set
			{
				if ((this._DataEmissaoGuia != value))
				{
					this.SendPropertyChanging();
					this._DataEmissaoGuia = value;
					this.SendPropertyChanged("DataEmissaoGuia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoReceitaGuia", DbType="Int")]
		public System.Nullable<int> CodigoReceitaGuia
		{
			get
			{
				return this._CodigoReceitaGuia;
			}
			set
			{
				if ((this._CodigoReceitaGuia != value))
				{
					this.SendPropertyChanging();
					this._CodigoReceitaGuia = value;
					this.SendPropertyChanged("CodigoReceitaGuia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoProcedimento", DbType="VarChar(20)")]
		public string TipoProcedimento
		{
			get
			{
				return this._TipoProcedimento;
			}
			set
			{
				if ((this._TipoProcedimento != value))
				{
					this.SendPropertyChanging();
					this._TipoProcedimento = value;
					this.SendPropertyChanged("TipoProcedimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAto", DbType="VarChar(20)")]
		public string TipoAto
		{
			get
			{
				return this._TipoAto;
			}
			set
			{
				if ((this._TipoAto != value))
				{
					this.SendPropertyChanging();
					this._TipoAto = value;
					this.SendPropertyChanged("TipoAto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescricaoAto", DbType="VarChar(40)")]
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
					this.SendPropertyChanging();
					this._DescricaoAto = value;
					this.SendPropertyChanged("DescricaoAto");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDExpedicaoDocumentoItem", DbType = "Int NOT NULL")]
        public int IDExpedicaoDocumentoItem
        {
            get
            {
                return this._IDExpedicaoDocumentoItem;
            }
            set
            {
                if ((this._IDExpedicaoDocumentoItem != value))
                {
                    this.SendPropertyChanging();
                    this._IDExpedicaoDocumentoItem = value;
                    this.SendPropertyChanged("IDExpedicaoDocumentoItem");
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

        public object CloneEntity(bool keepKey)
        {
            SeloDigitalAto clone = new SeloDigitalAto();

            if (keepKey)
                clone.IDSeloDigitalAto = this.IDSeloDigitalAto;

            clone.IDSituacaoAtoSelo = this.IDSituacaoAtoSelo;
            clone.IDSeloDigital = this.IDSeloDigital;
            clone.IDPessoaCerberos = this.IDPessoaCerberos;
            clone.Protocolo = this.Protocolo;
            clone.NumeroGuiaPagamento = this.NumeroGuiaPagamento;
            clone.ValorAto = this.ValorAto;
            clone.DataEmissao = this.DataEmissao;
            clone.CodLotacao = this.CodLotacao;
            clone.Requerente = this.Requerente;
            clone.Destinatario = this.Destinatario;
            clone.NumeroSeloDigital = this.NumeroSeloDigital;
            clone.Beneficiario = this.Beneficiario;
            clone.ValorDeposito = this.ValorDeposito;
            clone.ValorLiberado = this.ValorLiberado;
            clone.CPF_CNPJ = this.CPF_CNPJ;
            clone.TipoLiberacaoValor = this.TipoLiberacaoValor;
            clone.Banco = this.Banco;
            clone.Agencia = this.Agencia;
            clone.Conta = this.Conta;
            clone.Rg = this.Rg;
            clone.PeriodoBusca = this.PeriodoBusca;
            clone.TipoPessoa = this.TipoPessoa;
            clone.Autor = this.Autor;
            clone.Reu = this.Reu;
            clone.DataDistribuicao = this.DataDistribuicao;
            clone.TipoAtoSeloJudicial = this.TipoAtoSeloJudicial;
            clone.ProcessoPago = this.ProcessoPago;
            clone.FormaLiberacao = this.FormaLiberacao;
            clone.LancamentoManualGuia = this.LancamentoManualGuia;
            clone.UsuarioCancelamento = this.UsuarioCancelamento;
            clone.DataCancelamento = this.DataCancelamento;
            clone.MotivoCancelamento = this.MotivoCancelamento;
            clone.TipoContaBancaria = this.TipoContaBancaria;
            clone.TipoDocumento = this.TipoDocumento;
            clone.NumeroDocumentoEmitido = this.NumeroDocumentoEmitido;
            clone.DataInclusaoAto = this.DataInclusaoAto;
            clone.MagistradoLiberacao = this.MagistradoLiberacao;
            clone.DataEmissaoGuia = this.DataEmissaoGuia;
            clone.CodigoReceitaGuia = this.CodigoReceitaGuia;
            clone.TipoProcedimento = this.TipoProcedimento;
            clone.TipoAto = this.TipoAto;
            clone.DescricaoAto = this.DescricaoAto;
            clone.IDExpedicaoDocumentoItem = this.IDExpedicaoDocumentoItem;

            return clone;
        }
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoParteEndereco")]
	public class ExpedicaoParteEndereco : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoParteEndereco;
		
		private int _IDExpedicaoDocumentoParte;
		
		private int _IDEndereco;
		
		private EntityRef<ExpedicaoDocumentoParte> _ExpedicaoDocumentoParte;
		
		public ExpedicaoParteEndereco()
		{
			this._ExpedicaoDocumentoParte = default(EntityRef<ExpedicaoDocumentoParte>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoParteEndereco", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoParteEndereco
		{
			get
			{
				return this._IDExpedicaoParteEndereco;
			}
			set
			{
				if ((this._IDExpedicaoParteEndereco != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoParteEndereco = value;
					this.SendPropertyChanged("IDExpedicaoParteEndereco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoParte", DbType="Int NOT NULL")]
		public int IDExpedicaoDocumentoParte
		{
			get
			{
				return this._IDExpedicaoDocumentoParte;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoParte != value))
				{
					if (this._ExpedicaoDocumentoParte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoParte = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoParte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEndereco", DbType="Int NOT NULL")]
		public int IDEndereco
		{
			get
			{
				return this._IDEndereco;
			}
			set
			{
				if ((this._IDEndereco != value))
				{
					this.SendPropertyChanging();
					this._IDEndereco = value;
					this.SendPropertyChanged("IDEndereco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoParte_ExpedicaoParteEndereco", Storage="_ExpedicaoDocumentoParte", ThisKey="IDExpedicaoDocumentoParte", OtherKey="IDExpedicaoDocumentoParte", IsForeignKey=true)]
		public ExpedicaoDocumentoParte ExpedicaoDocumentoParte
		{
			get
			{
				return this._ExpedicaoDocumentoParte.Entity;
			}
			set
			{
				ExpedicaoDocumentoParte previousValue = this._ExpedicaoDocumentoParte.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentoParte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoDocumentoParte.Entity = null;
						previousValue.ExpedicaoParteEnderecos.Remove(this);
					}
					this._ExpedicaoDocumentoParte.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoParteEnderecos.Add(this);
						this._IDExpedicaoDocumentoParte = value.IDExpedicaoDocumentoParte;
					}
					else
					{
						this._IDExpedicaoDocumentoParte = default(int);
					}
					this.SendPropertyChanged("ExpedicaoDocumentoParte");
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

        public object CloneEntity(bool keepKey)
        {
            ExpedicaoParteEndereco clone = new ExpedicaoParteEndereco();

            if (keepKey)
                clone.IDExpedicaoParteEndereco = this.IDExpedicaoParteEndereco;

            clone.IDExpedicaoDocumentoParte = this.IDExpedicaoDocumentoParte;
            clone.IDEndereco = this.IDEndereco;

            return clone;
        }
	}
}
