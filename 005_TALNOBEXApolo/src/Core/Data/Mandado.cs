/*
 * Maps one row of the dbo.Mandados table to an object that LINQ to SQL can load, track and save.
 * Each column is held in a private field named in the mapping attributes, and each public setter
 * raises PropertyChanging before and PropertyChanged after it changes the value, so a DataContext
 * can record the original values. The foreign key IDExpedicaoDocumentoItem and the
 * ExpedicaoDocumentoItem reference share state. Once the reference has been loaded or assigned,
 * the key can only be changed through the reference, which keeps both sides in step. CloneEntity
 * builds a detached copy of the column values, with or without the primary key.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the dbo.Mandados table; every property that carries a ColumnAttribute
	/// below is read from and written to a column of that table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mandados")]
	public class Mandado : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared instance serves every change-notification call on every Mandado, because
		/// PropertyChanging is always raised with an empty property name. Listeners to
		/// PropertyChanging therefore learn only that some column is about to change, not which
		/// one; the name arrives only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity primary key. The mapping names it in Storage, so LINQ to
		/// SQL writes it directly when it loads a row or syncs after an insert, and no change
		/// events fire then. A new object holds 0 until the database assigns a value.
		/// </summary>
		private int _Numero_mandado;
		
		/// <summary>
		/// Nullable value fields match columns that allow NULL, so a missing database value stays
		/// null instead of becoming 0, false or DateTime.MinValue.
		/// </summary>
		private System.Nullable<int> _Protocolo;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
		private System.Nullable<System.DateTime> _Data_retirada;
		
		private System.Nullable<System.DateTime> _Hora_retirada;
		
		private System.Nullable<System.DateTime> _Data_prevista_dev;
		
		private System.Nullable<System.DateTime> _Data_audiencia;
		
		private System.Nullable<decimal> _Valor_produtividade;
		
		private System.Nullable<bool> _Urgente;
		
		private System.Nullable<bool> _Plantao;
		
		private string _Cod_lotacao;
		
		private System.Nullable<int> _Cod_grupo_processo;
		
		private System.Nullable<int> _Ano_processo;
		
		private System.Nullable<int> _Numero_processo;
		
		private string _item;
		
		private System.Nullable<byte> _Cod_situacao;
		
		private System.Nullable<int> _Cod_regra_produtividade;
		
		private System.Nullable<int> _Cod_usuario;
		
		private string _Finalidade;
		
		private System.Nullable<bool> _Conexao_oficial;
		
		private System.Nullable<int> _Cod_oficial_c;
		
		private System.Nullable<int> _Cod_tipo_oficial;
		
		private System.Nullable<int> _Cod_outros_fatores_oj;
		
		private System.Nullable<bool> _Produtividade;
		
		private System.Nullable<System.DateTime> _Data_devolucao;
		
		private System.Nullable<System.DateTime> _Data_certidao;
		
		private System.Nullable<int> _Cod_motivo_nao_cump;
		
		private System.Nullable<System.DateTime> _Data_distribuicao;
		
		private System.Nullable<int> _Cod_oficial_justica;
		
		private System.Nullable<System.DateTime> _hora_distribuicao;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<int> _Cod_prazo_mandado;
		
		private System.Nullable<System.DateTime> _Data_rec_central;
		
		private System.Nullable<System.DateTime> _Data_rec_escrivania;
		
		private string _Motivo;
		
		private System.Nullable<int> _Cod_tipo_mandado;
		
		private System.Nullable<System.DateTime> _Data_devolucao_para_lot;
		
		private string _Motivo_conexao;
		
		private System.Nullable<int> _chave_ocorrencia;
		
		private System.Nullable<int> _Cod_parte;
		
		private System.Nullable<System.DateTime> _Data_validade;
		
		private System.Nullable<int> _Cod_juiz;
		
		private System.Nullable<int> _SeqMandadoProcesso;
		
		private string _PenaImposta;
		
		private System.Nullable<int> _PrazoDaPrisao;
		
		private System.Nullable<bool> _Recaptura;
		
		private string _Regime;
		
		private string _SinteseDecisao;
		
		private System.Nullable<System.DateTime> _Data_delito;
		
		private System.Nullable<int> _CodTipoProcedimento;
		
		private string _UltimoReciboCnj;
		
		private System.Nullable<byte> _SituacaoMandado;
		
		private System.Nullable<int> _CodTipoPrisao;
		
		private System.Nullable<byte> _ResultadoEnvio;
		
		private System.Nullable<double> _ValorFianca;
		
		private System.Nullable<int> _NumeroProcedimento;
		
		private System.Nullable<bool> _Segredo;
		
		private string _TipoProcedimento;
		
		private System.Nullable<int> _IDExpedicaoDocumentoItem;

		private System.Nullable<bool> _EnvioAutomatico;
		
		/// <summary>
		/// Holds the lazily loaded parent ExpedicaoDocumentoItem row. Its HasLoadedOrAssignedValue
		/// flag decides whether the IDExpedicaoDocumentoItem setter may still change the key by
		/// itself.
		/// </summary>
		private EntityRef<ExpedicaoDocumentoItem> _ExpedicaoDocumentoItem;
		
		public Mandado()
		{
			// Resets the reference to its empty default, in which HasLoadedOrAssignedValue is
			// false and Entity is null, so the foreign key can be set freely until the reference
			// is loaded or assigned.
			this._ExpedicaoDocumentoItem = default(EntityRef<ExpedicaoDocumentoItem>);
		}
		
		/// <summary>
		/// IsDbGenerated with IDENTITY means the database chooses the key on insert.
		/// AutoSync.OnInsert makes LINQ to SQL read the generated value back into _Numero_mandado
		/// after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_mandado", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Numero_mandado
		{
			get
			{
				return this._Numero_mandado;
			}
			set
			{
				// Assigning the value the property already holds does nothing and raises no
				// events, so the change tracker does not see a spurious modification.
				if ((this._Numero_mandado != value))
				{
					// Raised before the field changes so a tracking DataContext can capture the
					// original value; raising it after the assignment would leave the tracker
					// holding the new value as the original.
					this.SendPropertyChanging();
					this._Numero_mandado = value;
					this.SendPropertyChanged("Numero_mandado");
				}
			}
		}
		
		/// <summary>
		/// Like each column property below, the setter compares, raises PropertyChanging, stores
		/// and then raises PropertyChanged with the property's own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int")]
		public System.Nullable<int> Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				// The comparison is lifted over Nullable<int>: null against 5 counts as different,
				// null against null counts as equal, so clearing an already empty value raises
				// nothing.
				if ((this._Protocolo != value))
				{
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_retirada", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_retirada
		{
			get
			{
				return this._Data_retirada;
			}
			set
			{
				if ((this._Data_retirada != value))
				{
					this.SendPropertyChanging();
					this._Data_retirada = value;
					this.SendPropertyChanged("Data_retirada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_retirada", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_retirada
		{
			get
			{
				return this._Hora_retirada;
			}
			set
			{
				if ((this._Hora_retirada != value))
				{
					this.SendPropertyChanging();
					this._Hora_retirada = value;
					this.SendPropertyChanged("Hora_retirada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_prevista_dev", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_prevista_dev
		{
			get
			{
				return this._Data_prevista_dev;
			}
			set
			{
				if ((this._Data_prevista_dev != value))
				{
					this.SendPropertyChanging();
					this._Data_prevista_dev = value;
					this.SendPropertyChanged("Data_prevista_dev");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_audiencia", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_audiencia
		{
			get
			{
				return this._Data_audiencia;
			}
			set
			{
				if ((this._Data_audiencia != value))
				{
					this.SendPropertyChanging();
					this._Data_audiencia = value;
					this.SendPropertyChanged("Data_audiencia");
				}
			}
		}
		
		/// <summary>
		/// The SQL Money column maps to decimal, which keeps amounts exact in base ten rather than
		/// rounding them as binary floating point would.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor_produtividade", DbType="Money")]
		public System.Nullable<decimal> Valor_produtividade
		{
			get
			{
				return this._Valor_produtividade;
			}
			set
			{
				if ((this._Valor_produtividade != value))
				{
					this.SendPropertyChanging();
					this._Valor_produtividade = value;
					this.SendPropertyChanged("Valor_produtividade");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit gives three states: true, false and null for a row where the column holds
		/// no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgente", DbType="Bit")]
		public System.Nullable<bool> Urgente
		{
			get
			{
				return this._Urgente;
			}
			set
			{
				if ((this._Urgente != value))
				{
					this.SendPropertyChanging();
					this._Urgente = value;
					this.SendPropertyChanged("Urgente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plantao", DbType="Bit")]
		public System.Nullable<bool> Plantao
		{
			get
			{
				return this._Plantao;
			}
			set
			{
				if ((this._Plantao != value))
				{
					this.SendPropertyChanging();
					this._Plantao = value;
					this.SendPropertyChanged("Plantao");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the VarChar(8) limit applies only when the row is
		/// written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				// String != compares contents, not references, so an equal string held in a
				// different instance does not count as a change.
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo", DbType="Int")]
		public System.Nullable<int> Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				if ((this._Cod_grupo_processo != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_processo = value;
					this.SendPropertyChanged("Cod_grupo_processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_processo", DbType="Int")]
		public System.Nullable<int> Ano_processo
		{
			get
			{
				return this._Ano_processo;
			}
			set
			{
				if ((this._Ano_processo != value))
				{
					this.SendPropertyChanging();
					this._Ano_processo = value;
					this.SendPropertyChanged("Ano_processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_processo", DbType="Int")]
		public System.Nullable<int> Numero_processo
		{
			get
			{
				return this._Numero_processo;
			}
			set
			{
				if ((this._Numero_processo != value))
				{
					this.SendPropertyChanging();
					this._Numero_processo = value;
					this.SendPropertyChanged("Numero_processo");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a VarChar(4) column; as with the other string columns, the length limit
		/// applies only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_item", DbType="VarChar(4)")]
		public string item
		{
			get
			{
				return this._item;
			}
			set
			{
				if ((this._item != value))
				{
					this.SendPropertyChanging();
					this._item = value;
					this.SendPropertyChanged("item");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the value range is 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_situacao", DbType="TinyInt")]
		public System.Nullable<byte> Cod_situacao
		{
			get
			{
				return this._Cod_situacao;
			}
			set
			{
				if ((this._Cod_situacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_situacao = value;
					this.SendPropertyChanged("Cod_situacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_regra_produtividade", DbType="Int")]
		public System.Nullable<int> Cod_regra_produtividade
		{
			get
			{
				return this._Cod_regra_produtividade;
			}
			set
			{
				if ((this._Cod_regra_produtividade != value))
				{
					this.SendPropertyChanging();
					this._Cod_regra_produtividade = value;
					this.SendPropertyChanged("Cod_regra_produtividade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int")]
		public System.Nullable<int> Cod_usuario
		{
			get
			{
				return this._Cod_usuario;
			}
			set
			{
				if ((this._Cod_usuario != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
				}
			}
		}
		
		/// <summary>
		/// Text columns are excluded from the optimistic concurrency check (UpdateCheck.Never),
		/// because SQL Server cannot compare text values with equality in the WHERE clause of an
		/// update. A concurrent edit to this column alone is therefore not detected on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finalidade", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Finalidade
		{
			get
			{
				return this._Finalidade;
			}
			set
			{
				if ((this._Finalidade != value))
				{
					this.SendPropertyChanging();
					this._Finalidade = value;
					this.SendPropertyChanged("Finalidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conexao_oficial", DbType="Bit")]
		public System.Nullable<bool> Conexao_oficial
		{
			get
			{
				return this._Conexao_oficial;
			}
			set
			{
				if ((this._Conexao_oficial != value))
				{
					this.SendPropertyChanging();
					this._Conexao_oficial = value;
					this.SendPropertyChanged("Conexao_oficial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_c", DbType="Int")]
		public System.Nullable<int> Cod_oficial_c
		{
			get
			{
				return this._Cod_oficial_c;
			}
			set
			{
				if ((this._Cod_oficial_c != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_c = value;
					this.SendPropertyChanged("Cod_oficial_c");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_oficial", DbType="Int")]
		public System.Nullable<int> Cod_tipo_oficial
		{
			get
			{
				return this._Cod_tipo_oficial;
			}
			set
			{
				if ((this._Cod_tipo_oficial != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_oficial = value;
					this.SendPropertyChanged("Cod_tipo_oficial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_outros_fatores_oj", DbType="Int")]
		public System.Nullable<int> Cod_outros_fatores_oj
		{
			get
			{
				return this._Cod_outros_fatores_oj;
			}
			set
			{
				if ((this._Cod_outros_fatores_oj != value))
				{
					this.SendPropertyChanging();
					this._Cod_outros_fatores_oj = value;
					this.SendPropertyChanged("Cod_outros_fatores_oj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Produtividade", DbType="Bit")]
		public System.Nullable<bool> Produtividade
		{
			get
			{
				return this._Produtividade;
			}
			set
			{
				if ((this._Produtividade != value))
				{
					this.SendPropertyChanging();
					this._Produtividade = value;
					this.SendPropertyChanged("Produtividade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_devolucao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_devolucao
		{
			get
			{
				return this._Data_devolucao;
			}
			set
			{
				if ((this._Data_devolucao != value))
				{
					this.SendPropertyChanging();
					this._Data_devolucao = value;
					this.SendPropertyChanged("Data_devolucao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_certidao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_certidao
		{
			get
			{
				return this._Data_certidao;
			}
			set
			{
				if ((this._Data_certidao != value))
				{
					this.SendPropertyChanging();
					this._Data_certidao = value;
					this.SendPropertyChanged("Data_certidao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_motivo_nao_cump", DbType="Int")]
		public System.Nullable<int> Cod_motivo_nao_cump
		{
			get
			{
				return this._Cod_motivo_nao_cump;
			}
			set
			{
				if ((this._Cod_motivo_nao_cump != value))
				{
					this.SendPropertyChanging();
					this._Cod_motivo_nao_cump = value;
					this.SendPropertyChanged("Cod_motivo_nao_cump");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_distribuicao
		{
			get
			{
				return this._Data_distribuicao;
			}
			set
			{
				if ((this._Data_distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Data_distribuicao = value;
					this.SendPropertyChanged("Data_distribuicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica
		{
			get
			{
				return this._Cod_oficial_justica;
			}
			set
			{
				if ((this._Cod_oficial_justica != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
				}
			}
		}
		
		/// <summary>
		/// Mapped as a full DateTime column, so the stored value carries both a date part and a
		/// time part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hora_distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> hora_distribuicao
		{
			get
			{
				return this._hora_distribuicao;
			}
			set
			{
				if ((this._hora_distribuicao != value))
				{
					this.SendPropertyChanging();
					this._hora_distribuicao = value;
					this.SendPropertyChanged("hora_distribuicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ultima_atualizacao
		{
			get
			{
				return this._Ultima_atualizacao;
			}
			set
			{
				if ((this._Ultima_atualizacao != value))
				{
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int")]
		public System.Nullable<int> Seq_transmissao
		{
			get
			{
				return this._Seq_transmissao;
			}
			set
			{
				if ((this._Seq_transmissao != value))
				{
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_prazo_mandado", DbType="Int")]
		public System.Nullable<int> Cod_prazo_mandado
		{
			get
			{
				return this._Cod_prazo_mandado;
			}
			set
			{
				if ((this._Cod_prazo_mandado != value))
				{
					this.SendPropertyChanging();
					this._Cod_prazo_mandado = value;
					this.SendPropertyChanged("Cod_prazo_mandado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_rec_central", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_rec_central
		{
			get
			{
				return this._Data_rec_central;
			}
			set
			{
				if ((this._Data_rec_central != value))
				{
					this.SendPropertyChanging();
					this._Data_rec_central = value;
					this.SendPropertyChanged("Data_rec_central");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_rec_escrivania", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_rec_escrivania
		{
			get
			{
				return this._Data_rec_escrivania;
			}
			set
			{
				if ((this._Data_rec_escrivania != value))
				{
					this.SendPropertyChanging();
					this._Data_rec_escrivania = value;
					this.SendPropertyChanged("Data_rec_escrivania");
				}
			}
		}
		
		/// <summary>
		/// Another Text column left out of the concurrency check, for the same reason as
		/// Finalidade.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				if ((this._Motivo != value))
				{
					this.SendPropertyChanging();
					this._Motivo = value;
					this.SendPropertyChanged("Motivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_mandado", DbType="Int")]
		public System.Nullable<int> Cod_tipo_mandado
		{
			get
			{
				return this._Cod_tipo_mandado;
			}
			set
			{
				if ((this._Cod_tipo_mandado != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_mandado = value;
					this.SendPropertyChanged("Cod_tipo_mandado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_devolucao_para_lot", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_devolucao_para_lot
		{
			get
			{
				return this._Data_devolucao_para_lot;
			}
			set
			{
				if ((this._Data_devolucao_para_lot != value))
				{
					this.SendPropertyChanging();
					this._Data_devolucao_para_lot = value;
					this.SendPropertyChanged("Data_devolucao_para_lot");
				}
			}
		}
		
		/// <summary>
		/// Text column excluded from the update check, as with Finalidade and Motivo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_conexao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Motivo_conexao
		{
			get
			{
				return this._Motivo_conexao;
			}
			set
			{
				if ((this._Motivo_conexao != value))
				{
					this.SendPropertyChanging();
					this._Motivo_conexao = value;
					this.SendPropertyChanged("Motivo_conexao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chave_ocorrencia", DbType="Int")]
		public System.Nullable<int> chave_ocorrencia
		{
			get
			{
				return this._chave_ocorrencia;
			}
			set
			{
				if ((this._chave_ocorrencia != value))
				{
					this.SendPropertyChanging();
					this._chave_ocorrencia = value;
					this.SendPropertyChanged("chave_ocorrencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_parte", DbType="Int")]
		public System.Nullable<int> Cod_parte
		{
			get
			{
				return this._Cod_parte;
			}
			set
			{
				if ((this._Cod_parte != value))
				{
					this.SendPropertyChanging();
					this._Cod_parte = value;
					this.SendPropertyChanged("Cod_parte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_validade", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_validade
		{
			get
			{
				return this._Data_validade;
			}
			set
			{
				if ((this._Data_validade != value))
				{
					this.SendPropertyChanging();
					this._Data_validade = value;
					this.SendPropertyChanged("Data_validade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_juiz", DbType="Int")]
		public System.Nullable<int> Cod_juiz
		{
			get
			{
				return this._Cod_juiz;
			}
			set
			{
				if ((this._Cod_juiz != value))
				{
					this.SendPropertyChanging();
					this._Cod_juiz = value;
					this.SendPropertyChanged("Cod_juiz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqMandadoProcesso", DbType="Int")]
		public System.Nullable<int> SeqMandadoProcesso
		{
			get
			{
				return this._SeqMandadoProcesso;
			}
			set
			{
				if ((this._SeqMandadoProcesso != value))
				{
					this.SendPropertyChanging();
					this._SeqMandadoProcesso = value;
					this.SendPropertyChanged("SeqMandadoProcesso");
				}
			}
		}
		
		/// <summary>
		/// Mapped to VarChar(80); longer strings are accepted here and meet the limit only at the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PenaImposta", DbType="VarChar(80)")]
		public string PenaImposta
		{
			get
			{
				return this._PenaImposta;
			}
			set
			{
				if ((this._PenaImposta != value))
				{
					this.SendPropertyChanging();
					this._PenaImposta = value;
					this.SendPropertyChanged("PenaImposta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrazoDaPrisao", DbType="Int")]
		public System.Nullable<int> PrazoDaPrisao
		{
			get
			{
				return this._PrazoDaPrisao;
			}
			set
			{
				if ((this._PrazoDaPrisao != value))
				{
					this.SendPropertyChanging();
					this._PrazoDaPrisao = value;
					this.SendPropertyChanged("PrazoDaPrisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recaptura", DbType="Bit")]
		public System.Nullable<bool> Recaptura
		{
			get
			{
				return this._Recaptura;
			}
			set
			{
				if ((this._Recaptura != value))
				{
					this.SendPropertyChanging();
					this._Recaptura = value;
					this.SendPropertyChanged("Recaptura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regime", DbType="VarChar(25)")]
		public string Regime
		{
			get
			{
				return this._Regime;
			}
			set
			{
				if ((this._Regime != value))
				{
					this.SendPropertyChanging();
					this._Regime = value;
					this.SendPropertyChanged("Regime");
				}
			}
		}
		
		/// <summary>
		/// Mapped to VarChar(500); the setter stores whatever it is given, and the database
		/// enforces the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinteseDecisao", DbType="VarChar(500)")]
		public string SinteseDecisao
		{
			get
			{
				return this._SinteseDecisao;
			}
			set
			{
				if ((this._SinteseDecisao != value))
				{
					this.SendPropertyChanging();
					this._SinteseDecisao = value;
					this.SendPropertyChanged("SinteseDecisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_delito", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_delito
		{
			get
			{
				return this._Data_delito;
			}
			set
			{
				if ((this._Data_delito != value))
				{
					this.SendPropertyChanging();
					this._Data_delito = value;
					this.SendPropertyChanged("Data_delito");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodTipoProcedimento", DbType="Int")]
		public System.Nullable<int> CodTipoProcedimento
		{
			get
			{
				return this._CodTipoProcedimento;
			}
			set
			{
				if ((this._CodTipoProcedimento != value))
				{
					this.SendPropertyChanging();
					this._CodTipoProcedimento = value;
					this.SendPropertyChanged("CodTipoProcedimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoReciboCnj", DbType="VarChar(25)")]
		public string UltimoReciboCnj
		{
			get
			{
				return this._UltimoReciboCnj;
			}
			set
			{
				if ((this._UltimoReciboCnj != value))
				{
					this.SendPropertyChanging();
					this._UltimoReciboCnj = value;
					this.SendPropertyChanged("UltimoReciboCnj");
				}
			}
		}
		
		/// <summary>
		/// A second TinyInt column next to Cod_situacao; each is stored and tracked separately, and
		/// neither setter reads the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SituacaoMandado", DbType="TinyInt")]
		public System.Nullable<byte> SituacaoMandado
		{
			get
			{
				return this._SituacaoMandado;
			}
			set
			{
				if ((this._SituacaoMandado != value))
				{
					this.SendPropertyChanging();
					this._SituacaoMandado = value;
					this.SendPropertyChanged("SituacaoMandado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodTipoPrisao", DbType="Int")]
		public System.Nullable<int> CodTipoPrisao
		{
			get
			{
				return this._CodTipoPrisao;
			}
			set
			{
				if ((this._CodTipoPrisao != value))
				{
					this.SendPropertyChanging();
					this._CodTipoPrisao = value;
					this.SendPropertyChanged("CodTipoPrisao");
				}
			}
		}
		
		/// <summary>
		/// TinyInt mapped to byte, like Cod_situacao and SituacaoMandado, with the range 0 to 255
		/// or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultadoEnvio", DbType="TinyInt")]
		public System.Nullable<byte> ResultadoEnvio
		{
			get
			{
				return this._ResultadoEnvio;
			}
			set
			{
				if ((this._ResultadoEnvio != value))
				{
					this.SendPropertyChanging();
					this._ResultadoEnvio = value;
					this.SendPropertyChanged("ResultadoEnvio");
				}
			}
		}
		
		/// <summary>
		/// The SQL Float column maps to double, so unlike Valor_produtividade this amount is held
		/// as binary floating point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorFianca", DbType="Float")]
		public System.Nullable<double> ValorFianca
		{
			get
			{
				return this._ValorFianca;
			}
			set
			{
				if ((this._ValorFianca != value))
				{
					this.SendPropertyChanging();
					this._ValorFianca = value;
					this.SendPropertyChanged("ValorFianca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroProcedimento", DbType="Int")]
		public System.Nullable<int> NumeroProcedimento
		{
			get
			{
				return this._NumeroProcedimento;
			}
			set
			{
				if ((this._NumeroProcedimento != value))
				{
					this.SendPropertyChanging();
					this._NumeroProcedimento = value;
					this.SendPropertyChanged("NumeroProcedimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segredo", DbType="Bit")]
		public System.Nullable<bool> Segredo
		{
			get
			{
				return this._Segredo;
			}
			set
			{
				if ((this._Segredo != value))
				{
					this.SendPropertyChanging();
					this._Segredo = value;
					this.SendPropertyChanged("Segredo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoProcedimento", DbType="VarChar(80)")]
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
		
		/// <summary>
		/// Foreign key column for the ExpedicaoDocumentoItem association; its value matches the
		/// parent's IDExpedicaoDocumentoItem.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoItem", DbType="Int")]
		public System.Nullable<int> IDExpedicaoDocumentoItem
		{
			get
			{
				return this._IDExpedicaoDocumentoItem;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoItem != value))
				{
					// After the parent reference has been loaded or assigned, changing the key
					// alone would let key and reference disagree. LINQ to SQL therefore throws
					// here, and the change must go through the ExpedicaoDocumentoItem property,
					// which updates both.
					if (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The check above runs before any event fires, so a rejected assignment leaves
					// the field and the listeners untouched.
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoItem = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoItem");
				}
			}
		}

        /// <summary>
        /// Declared as BIT NULL, so the database accepts null here as well as true and false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnvioAutomatico", DbType = "BIT NULL")]
        public System.Nullable<bool> EnvioAutomatico
        {
            get
            {
                return this._EnvioAutomatico;
            }
            set
            {
                if ((this._EnvioAutomatico != value))
                {
                    this.SendPropertyChanging();
                    this._EnvioAutomatico = value;
                    this.SendPropertyChanged("EnvioAutomatico");
                }
            }
        }

		/// <summary>
		/// Links this row to its ExpedicaoDocumentoItem parent by matching the local
		/// IDExpedicaoDocumentoItem with the parent's key. IsForeignKey marks this side as the one
		/// that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_Mandado", Storage="_ExpedicaoDocumentoItem", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem", IsForeignKey=true)]
		public ExpedicaoDocumentoItem ExpedicaoDocumentoItem
		{
			get
			{
				// Reading Entity may load the parent through the DataContext the first time it is
				// read; on an object that was never attached, it returns whatever was assigned, or
				// null.
				return this._ExpedicaoDocumentoItem.Entity;
			}
			set
			{
				// The old parent is taken before anything changes, so it can be detached from its
				// Mandados collection below.
				ExpedicaoDocumentoItem previousValue = this._ExpedicaoDocumentoItem.Entity;
				// The second test lets an assignment go ahead when the reference was never loaded,
				// even if the value equals the current one. For example, assigning null to an
				// unloaded reference still marks it as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaching happens only when there was a parent; the first assignment on a
					// new object skips this.
					if ((previousValue != null))
					{
						// Entity is cleared before the old parent's collection is touched, so this
						// object no longer points at the old parent while it is being removed from
						// that parent's Mandados.
						this._ExpedicaoDocumentoItem.Entity = null;
						// Keeps the old parent's child collection consistent with this side of the
						// relationship.
						previousValue.Mandados.Remove(this);
					}
					// Assigning Entity also marks the reference as assigned. From then on, the
					// IDExpedicaoDocumentoItem setter throws rather than change the key on its
					// own.
					this._ExpedicaoDocumentoItem.Entity = value;
					if ((value != null))
					{
						// Adds this object to the new parent's collection so both ends of the
						// association agree in memory.
						value.Mandados.Add(this);
						// The key is written to the field directly, because the key's setter would
						// now throw. For example, assigning a parent whose
						// IDExpedicaoDocumentoItem is 7 sets the key to 7, with no separate change
						// event for IDExpedicaoDocumentoItem.
						this._IDExpedicaoDocumentoItem = value.IDExpedicaoDocumentoItem;
					}
					else
					{
						// Clearing the reference also clears the foreign key to null, so saving
						// writes NULL into the column.
						this._IDExpedicaoDocumentoItem = default(Nullable<int>);
					}
					// Only the association property is named here, although the key field changed
					// as well; listeners watching IDExpedicaoDocumentoItem by name get no event
					// from this setter.
					this.SendPropertyChanged("ExpedicaoDocumentoItem");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before every column or association change; a tracking
		/// DataContext subscribes to it.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after every change with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can add behavior around the notification. With no
        /// subscribers, the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments, so every column change looks the same to
				// PropertyChanging listeners.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name from each setter. A name passed here that does not match a
		/// real property would go unnoticed by the compiler.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built on each call because it carries the specific
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #region CloneEntity
        /// <summary>
        /// Returns a new, unattached Mandado whose column values equal this one's, typed as object
        /// for the IEntityCloneable contract, so callers cast the result. Values go through the
        /// public setters; the copy has no subscribers yet, so those events reach no one.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            var entity = new Mandado();
            // With keepKey false, Numero_mandado stays at 0 on the copy, so inserting it lets the
            // database generate a fresh identity. With keepKey true, the copy carries the same
            // primary key as this row.
            if(keepKey)
            {
                entity.Numero_mandado = this.Numero_mandado;
            }
            // Nullable values are copied by value and strings by reference. Strings are immutable,
            // so the copy and the source cannot affect each other through these fields.
            entity.Protocolo = this.Protocolo;
            entity.Data_inclusao = this.Data_inclusao;
            entity.Data_retirada = this.Data_retirada;
            entity.Hora_retirada = this.Hora_retirada;
            entity.Data_prevista_dev = this.Data_prevista_dev;
            entity.Data_audiencia = this.Data_audiencia;
            entity.Valor_produtividade = this.Valor_produtividade;
            entity.Urgente = this.Urgente;
            entity.Plantao = this.Plantao;
            entity.Cod_lotacao = this.Cod_lotacao;
            entity.Cod_grupo_processo = this.Cod_grupo_processo;
            entity.Ano_processo = this.Ano_processo;
            entity.Numero_processo = this.Numero_processo;
            entity.item = this.item;
            entity.Cod_situacao = this.Cod_situacao;
            entity.Cod_regra_produtividade = this.Cod_regra_produtividade;
            entity.Cod_usuario = this.Cod_usuario;
            // Text columns such as Finalidade are copied like any other string, by reference to
            // the same immutable text.
            entity.Finalidade = this.Finalidade;
            entity.Conexao_oficial = this.Conexao_oficial;
            entity.Cod_oficial_c = this.Cod_oficial_c;
            entity.Cod_tipo_oficial = this.Cod_tipo_oficial;
            entity.Cod_outros_fatores_oj = this.Cod_outros_fatores_oj;
            entity.Produtividade = this.Produtividade;
            entity.Data_devolucao = this.Data_devolucao;
            entity.Data_certidao = this.Data_certidao;
            entity.Cod_motivo_nao_cump = this.Cod_motivo_nao_cump;
            entity.Data_distribuicao = this.Data_distribuicao;
            entity.Cod_oficial_justica = this.Cod_oficial_justica;
            entity.hora_distribuicao = this.hora_distribuicao;
            entity.Ultima_atualizacao = this.Ultima_atualizacao;
            entity.Seq_transmissao = this.Seq_transmissao;
            entity.Cod_prazo_mandado = this.Cod_prazo_mandado;
            entity.Data_rec_central = this.Data_rec_central;
            entity.Data_rec_escrivania = this.Data_rec_escrivania;
            entity.Motivo = this.Motivo;
            entity.Cod_tipo_mandado = this.Cod_tipo_mandado;
            entity.Data_devolucao_para_lot = this.Data_devolucao_para_lot;
            entity.Motivo_conexao = this.Motivo_conexao;
            entity.chave_ocorrencia = this.chave_ocorrencia;
            entity.Cod_parte = this.Cod_parte;
            entity.Data_validade = this.Data_validade;
            entity.Cod_juiz = this.Cod_juiz;
            entity.SeqMandadoProcesso = this.SeqMandadoProcesso;
            entity.PenaImposta = this.PenaImposta;
            entity.PrazoDaPrisao = this.PrazoDaPrisao;
            entity.Recaptura = this.Recaptura;
            entity.Regime = this.Regime;
            entity.SinteseDecisao = this.SinteseDecisao;
            entity.Data_delito = this.Data_delito;
            entity.CodTipoProcedimento = this.CodTipoProcedimento;
            entity.UltimoReciboCnj = this.UltimoReciboCnj;
            entity.SituacaoMandado = this.SituacaoMandado;
            entity.CodTipoPrisao = this.CodTipoPrisao;
            entity.ResultadoEnvio = this.ResultadoEnvio;
            entity.ValorFianca = this.ValorFianca;
            entity.NumeroProcedimento = this.NumeroProcedimento;
            entity.Segredo = this.Segredo;
            entity.TipoProcedimento = this.TipoProcedimento;
            // Only the foreign key value is copied; the ExpedicaoDocumentoItem reference of the
            // copy stays unassigned. That is why this setter does not throw, and why the copy is
            // not added to the parent's Mandados collection.
            entity.IDExpedicaoDocumentoItem = this.IDExpedicaoDocumentoItem;
            // EnvioAutomatico is the last column copied. The association property has no copy
            // step, so the clone points to its parent through the key value alone.
            entity.EnvioAutomatico = this.EnvioAutomatico;

            // The copy is not attached to any DataContext; the caller must insert or attach it for
            // LINQ to SQL to track or save it.
            return entity;
        }
        #endregion
    }
}
