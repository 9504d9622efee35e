/*
 * Maps one row of the dbo.Parametros table onto a LINQ to SQL entity. Each column is kept in a
 * private field and exposed through a public property. When LINQ to SQL reads rows, it fills the
 * fields directly through each ColumnAttribute's Storage name; application code goes through the
 * setters instead. Each setter compares the incoming value with the stored one. Only when they
 * differ does it raise PropertyChanging before the assignment and PropertyChanged after it, so a
 * change tracker can capture the old value first. CloneEntity builds a detached copy by replaying
 * every column through those setters, and can optionally carry the key across.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	/// <summary>
	/// The table name goes verbatim into generated SQL. sequencia is the only member marked
	/// IsPrimaryKey, so it alone identifies a row to the DataContext identity cache and to the
	/// WHERE clause of UPDATE and DELETE statements.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Parametros")]
	public class Parametros : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One static instance is shared by every object and every property. Because the same
		/// object accompanies every change, PropertyChanging handlers cannot learn from it which
		/// property is about to change. Sharing it also avoids an allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the key. A freshly constructed instance holds 0 here until a row is
		/// loaded or sequencia is assigned.
		/// </summary>
		private int _sequencia;
		
		private string _Comarca;
		
		private string _Cidade;
		
		private string _Uf;
		
		private string _Endereco;
		
		private string _Complemento;
		
		private string _Bairro;
		
		/// <summary>
		/// Float columns come back as double. Whole numbers up to 2^53 round-trip exactly; larger
		/// ones may lose their lowest digits.
		/// </summary>
		private System.Nullable<double> _Cep;
		
		private string _Telefone1;
		
		private System.Nullable<int> _Ramal1;
		
		private string _Telefone2;
		
		private System.Nullable<int> _Ramal2;
		
		private string _Endereco_l;
		
		private string _Complemento_l;
		
		private string _Bairro_l;
		
		private System.Nullable<double> _Cep_l;
		
		private string _Telefone1_l;
		
		private System.Nullable<int> _Ramal1_l;
		
		private string _Telefone2_l;
		
		private System.Nullable<int> _Ramal2_l;
		
		/// <summary>
		/// Plain bool fields back Bit NOT NULL columns and start as false on a new instance. An
		/// insert that never sets them writes 0 rather than NULL.
		/// </summary>
		private bool _JG_Influi_distrib_oj;
		
		private bool _OF_Influi_distrib_oj;
		
		private bool _Aparece_painel_distribuicao;
		
		private System.Nullable<short> _Ordem_distribuicao;
		
		private System.Nullable<int> _Cod_comarca;
		
		private System.Nullable<System.DateTime> _Data_ult_transferencia;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<System.DateTime> _Data_ult_distribuicao;
		
		private System.Nullable<short> _Lote_distrib_no_dia;
		
		private System.Nullable<int> _Cod_comarca_funajuris;
		
		private System.Nullable<short> _Tipo_distribuidor;
		
		private string _Titular_d;
		
		private string _Substituto_d1;
		
		private string _Substituto_d2;
		
		private string _Cgc_cartorio_d;
		
		private string _IE_cartorio_d;
		
		private System.Nullable<short> _Tipo_recibo_f;
		
		private System.Nullable<short> _Tipo_recibo_d;
		
		private bool _Recibo_automatico_d;
		
		private System.Nullable<int> _modelo_recibo_d;
		
		private System.Nullable<int> _modelo_recibo_f;
		
		private System.Nullable<short> _tipo_etiq_proc;
		
		private string _Texto_abertura_c;
		
		private string _complemento_d;
		
		private string _Telefone1_d;
		
		private System.Nullable<int> _Ramal1_d;
		
		private string _Telefone2_d;
		
		private System.Nullable<int> _Ramal2_d;
		
		private System.Nullable<short> _Tipo_doc_rec;
		
		private System.Nullable<short> _Tipo_carga_dist;
		
		private System.Nullable<short> _Tipo_certidao;
		
		private bool _Controlar_Folhas_Livro;
		
		/// <summary>
		/// Money columns map to decimal. SQL Server's money type keeps four decimal places, so
		/// digits beyond the fourth are not preserved once the value is stored.
		/// </summary>
		private System.Nullable<decimal> _ValorLimite_Juizado;
		
		private bool _Central_de_Mandados;
		
		private string _Contrato_Correio;
		
		private System.Nullable<System.DateTime> _Data_Instalacao;
		
		private bool _Checar_Custas_Iniciais;
		
		private bool _Checar_Taxa_Judiciaria;
		
		private bool _Checar_Dep_Previo;
		
		private System.Nullable<int> _Modelo_Recibo_FP;
		
		private string _Obs_Certidao;
		
		private string _Obs_Guia;
		
		private System.Nullable<int> _Anos_meta_j;
		
		private System.Nullable<int> _Meses_meta_j;
		
		private System.Nullable<int> _Dias_meta_j;
		
		private System.Nullable<int> _Anos_meta_vc;
		
		private System.Nullable<int> _Meses_meta_vc;
		
		private System.Nullable<int> _Dias_meta_vc;
		
		private System.Nullable<System.DateTime> _Inicio_exp;
		
		private System.Nullable<System.DateTime> _Fim_exp;
		
		private string _Cod_Adm_Correio;
		
		private string _Cod_Uni_Correio;
		
		private string _Cod_Servico_Correio;
		
		private string _Servicos_Adicionais_Correio;
		
		/// <summary>
		/// Nullable bools back Bit columns that allow NULL, so these carry three states. Readers
		/// must treat null separately from false.
		/// </summary>
		private System.Nullable<bool> _distribuidor_paralelo;
		
		private System.Nullable<bool> _Controle_prox_ativ;
		
		private System.Nullable<int> _Prazo_carga;
		
		private System.Nullable<int> _Prazo_dev_ar;
		
		private System.Nullable<bool> _sair_sistema;
		
		private System.Nullable<System.DateTime> _tempo_manutencao;
		
		private string _justificativa_sair;
		
		private string _jornal_publicacao;
		
		private System.Nullable<bool> _prazo_fluxo;
		
		private System.Nullable<int> _Cod_comarca_peg;
		
		/// <summary>
		/// TinyInt maps to byte, and both cover exactly 0 to 255, so every byte fits the column and
		/// nothing outside that range can be assigned.
		/// </summary>
		private System.Nullable<byte> _Controle_Producao;
		
		private string _Mascara_Arquivo;
		
		private string _Servidor_SMTP;
		
		private string _Servidor_POP;
		
		private string _Email_forum;
		
		private string _Senha_email_forum;
		
		private string _Endereco_consultas;
		
		private System.Nullable<byte> _Como_protocolar;
		
		private System.Nullable<int> _Cod_parte_mp;
		
		private System.Nullable<int> _Cod_adv_mp;
		
		private System.Nullable<int> _Cod_ent_mp;
		
		private string _Lot_mp;
		
		private string _Email_mp;
		
		private System.Nullable<bool> _Mandado_urg_plantao;
		
		private string _Responsavel_CM;
		
		private System.Nullable<byte> _Tipo_balanceamento_carga;
		
		private System.Nullable<byte> _Tipo_autentica_mand;
		
		private System.Nullable<byte> _Qtd_folhas_livro;
		
		private System.Nullable<int> _Seq_lote_andamento;
		
		private System.Nullable<bool> _Baixa_direto_pelo_and;
		
		private System.Nullable<byte> _Tipo_calc_prazo_mandado;
		
		private string _GO_Nome_banco;
		
		private System.Nullable<int> _GO_Cod_banco;
		
		private string _GO_Agencia;
		
		private string _GO_Nome_Conta;
		
		private string _GO_Conta_Corrente;
		
		private System.Nullable<short> _Qtd_dias_max_pauta;
		
		private string _Diretorio_AC;
		
		private string _Diretorio_LCR;
		
		private System.Nullable<bool> _Mostrar_cpf_cer;
		
		private System.Nullable<bool> _Mostrar_rg_cer;
		
		private System.Nullable<bool> _Mostrar_email_cer;
		
		private System.Nullable<bool> _Mostrar_local_cer;
		
		private System.Nullable<bool> _Mostrar_data_nasc_cer;
		
		private System.Nullable<int> _Qtde_dias_ag_original;
		
		private System.Nullable<System.DateTime> _Data_ref_estoque_proc;
		
		private System.Nullable<bool> _Virtual;
		
		private System.Nullable<byte> _Tipo_protocolo;
		
		private System.Nullable<int> _Cartao_postagem;
		
		private System.Nullable<bool> _Lancar_peso_correio;
		
		private System.Nullable<short> _Prazo_prescricional_somente_multa;
		
		private System.Nullable<bool> _exigir_capitulacao;
		
		private string _Ip_Servidor_SMTP;
		
		private System.Nullable<int> _numreg;
		
		private System.Nullable<System.DateTime> _DataInicioRedLista;
		
		private System.Nullable<decimal> _ValorUpf;
		
		private System.Nullable<bool> _DistribuirAudienciaCustodia;
		
		private System.Nullable<int> _Zoneamento;
		
		
		/// <summary>
		/// Leaves every field at its type default: 0 for the key, false for plain bools, null for
		/// strings and nullable values. No events fire during construction.
		/// </summary>
		public Parametros()
		{
		}
		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL writes _sequencia directly when
		/// materializing a row and no change events fire during loading. Int NOT NULL matches the
		/// non-nullable int. Because this is the identity member, its value must stay unchanged
		/// once the entity is tracked; LINQ to SQL rejects a changed identity at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sequencia", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int sequencia
		{
			get
			{
				return this._sequencia;
			}
			set
			{
				// This guard makes assigning the already stored value a no-op. Setting 5 when 5 is
				// held raises neither event, so the change tracker does not see the entity as
				// modified.
				if ((this._sequencia != value))
				{
					// Raised before the field changes so a listener such as the LINQ to SQL change
					// tracker can still read the old value. Swapping this call with the assignment
					// would hand the listener the new value instead.
					this.SendPropertyChanging();
					this._sequencia = value;
					// The literal must match the property name exactly. Data-binding listeners
					// match on it, so a renamed property with a stale literal would stop
					// refreshing bound controls.
					this.SendPropertyChanged("sequencia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is non-Unicode and capped at 50 characters. The setter does not check
		/// length, so a longer string is accepted here and only rejected by SQL Server at submit
		/// under its default settings.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comarca", DbType="VarChar(50)")]
		public string Comarca
		{
			get
			{
				return this._Comarca;
			}
			set
			{
				// String != compares contents ordinally. A different string instance with the same
				// characters raises nothing, while a change of case ("abc" to "ABC") or null to an
				// empty string counts as a change.
				if ((this._Comarca != value))
				{
					this.SendPropertyChanging();
					this._Comarca = value;
					this.SendPropertyChanged("Comarca");
				}
			}
		}
		
		/// <summary>
		/// Same 50-character non-Unicode limit as Comarca. The column has no NOT NULL, so null is a
		/// valid value and is written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(50)")]
		public string Cidade
		{
			get
			{
				return this._Cidade;
			}
			set
			{
				if ((this._Cidade != value))
				{
					this.SendPropertyChanging();
					this._Cidade = value;
					this.SendPropertyChanged("Cidade");
				}
			}
		}
		
		/// <summary>
		/// A two-character column. A three-character string passes this setter unchanged and fails
		/// only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf", DbType="VarChar(2)")]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if ((this._Uf != value))
				{
					this.SendPropertyChanging();
					this._Uf = value;
					this.SendPropertyChanged("Uf");
				}
			}
		}
		
		/// <summary>
		/// Capped at 50 characters like the other address-style columns. Characters outside the
		/// database code page may be altered on save, because VarChar is not Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco", DbType="VarChar(50)")]
		public string Endereco
		{
			get
			{
				return this._Endereco;
			}
			set
			{
				if ((this._Endereco != value))
				{
					this.SendPropertyChanging();
					this._Endereco = value;
					this.SendPropertyChanged("Endereco");
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50). Clearing it to null counts as a change, since null differs from
		/// any string, including an empty one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="VarChar(50)")]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50). The setter performs no trimming, so " x" and "x" are stored as distinct
		/// values and each assignment between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro", DbType="VarChar(50)")]
		public string Bairro
		{
			get
			{
				return this._Bairro;
			}
			set
			{
				if ((this._Bairro != value))
				{
					this.SendPropertyChanging();
					this._Bairro = value;
					this.SendPropertyChanged("Bairro");
				}
			}
		}
		
		/// <summary>
		/// Float column held as double?. The guard uses double inequality, so assigning NaN always
		/// counts as a change because NaN != NaN is true. Null compared with null counts as equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="Float")]
		public System.Nullable<double> Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				// Lifted inequality on double?: null versus 12.0 differ and trigger the events,
				// while 12.0 versus 12.0 does not.
				if ((this._Cep != value))
				{
					this.SendPropertyChanging();
					this._Cep = value;
					this.SendPropertyChanged("Cep");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20). A 21-character value is accepted by the setter and refused by SQL Server on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone1", DbType="VarChar(20)")]
		public string Telefone1
		{
			get
			{
				return this._Telefone1;
			}
			set
			{
				if ((this._Telefone1 != value))
				{
					this.SendPropertyChanging();
					this._Telefone1 = value;
					this.SendPropertyChanged("Telefone1");
				}
			}
		}
		
		/// <summary>
		/// The Int column allows NULL, hence int?. Lifted != treats null and 0 as different, so
		/// changing 0 to null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ramal1", DbType="Int")]
		public System.Nullable<int> Ramal1
		{
			get
			{
				return this._Ramal1;
			}
			set
			{
				if ((this._Ramal1 != value))
				{
					this.SendPropertyChanging();
					this._Ramal1 = value;
					this.SendPropertyChanged("Ramal1");
				}
			}
		}
		
		/// <summary>
		/// Mirrors Telefone1: VarChar(20), nullable, no validation in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone2", DbType="VarChar(20)")]
		public string Telefone2
		{
			get
			{
				return this._Telefone2;
			}
			set
			{
				if ((this._Telefone2 != value))
				{
					this.SendPropertyChanging();
					this._Telefone2 = value;
					this.SendPropertyChanged("Telefone2");
				}
			}
		}
		
		/// <summary>
		/// Mirrors Ramal1: nullable Int, where null and 0 are distinct stored values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ramal2", DbType="Int")]
		public System.Nullable<int> Ramal2
		{
			get
			{
				return this._Ramal2;
			}
			set
			{
				if ((this._Ramal2 != value))
				{
					this.SendPropertyChanging();
					this._Ramal2 = value;
					this.SendPropertyChanged("Ramal2");
				}
			}
		}
		
		/// <summary>
		/// Same shape as Endereco: VarChar(50), nullable, with the length enforced only by the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco_l", DbType="VarChar(50)")]
		public string Endereco_l
		{
			get
			{
				return this._Endereco_l;
			}
			set
			{
				if ((this._Endereco_l != value))
				{
					this.SendPropertyChanging();
					this._Endereco_l = value;
					this.SendPropertyChanged("Endereco_l");
				}
			}
		}
		
		/// <summary>
		/// Same shape as Complemento, with an independent value. Setting one never touches the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento_l", DbType="VarChar(50)")]
		public string Complemento_l
		{
			get
			{
				return this._Complemento_l;
			}
			set
			{
				if ((this._Complemento_l != value))
				{
					this.SendPropertyChanging();
					this._Complemento_l = value;
					this.SendPropertyChanged("Complemento_l");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable. Equality is ordinal, so accented and unaccented spellings count
		/// as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro_l", DbType="VarChar(50)")]
		public string Bairro_l
		{
			get
			{
				return this._Bairro_l;
			}
			set
			{
				if ((this._Bairro_l != value))
				{
					this.SendPropertyChanging();
					this._Bairro_l = value;
					this.SendPropertyChanged("Bairro_l");
				}
			}
		}
		
		/// <summary>
		/// Float held as double?, sharing the NaN and null comparison behaviour described for Cep.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep_l", DbType="Float")]
		public System.Nullable<double> Cep_l
		{
			get
			{
				return this._Cep_l;
			}
			set
			{
				if ((this._Cep_l != value))
				{
					this.SendPropertyChanging();
					this._Cep_l = value;
					this.SendPropertyChanged("Cep_l");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), nullable, independent of Telefone1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone1_l", DbType="VarChar(20)")]
		public string Telefone1_l
		{
			get
			{
				return this._Telefone1_l;
			}
			set
			{
				if ((this._Telefone1_l != value))
				{
					this.SendPropertyChanging();
					this._Telefone1_l = value;
					this.SendPropertyChanged("Telefone1_l");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, where null and 0 are distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ramal1_l", DbType="Int")]
		public System.Nullable<int> Ramal1_l
		{
			get
			{
				return this._Ramal1_l;
			}
			set
			{
				if ((this._Ramal1_l != value))
				{
					this.SendPropertyChanging();
					this._Ramal1_l = value;
					this.SendPropertyChanged("Ramal1_l");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone2_l", DbType="VarChar(20)")]
		public string Telefone2_l
		{
			get
			{
				return this._Telefone2_l;
			}
			set
			{
				if ((this._Telefone2_l != value))
				{
					this.SendPropertyChanging();
					this._Telefone2_l = value;
					this.SendPropertyChanged("Telefone2_l");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int; the whole int range is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ramal2_l", DbType="Int")]
		public System.Nullable<int> Ramal2_l
		{
			get
			{
				return this._Ramal2_l;
			}
			set
			{
				if ((this._Ramal2_l != value))
				{
					this.SendPropertyChanging();
					this._Ramal2_l = value;
					this.SendPropertyChanged("Ramal2_l");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL mapped to plain bool, so this property cannot hold null and every loaded
		/// row yields true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JG_Influi_distrib_oj", DbType="Bit NOT NULL")]
		public bool JG_Influi_distrib_oj
		{
			get
			{
				return this._JG_Influi_distrib_oj;
			}
			set
			{
				if ((this._JG_Influi_distrib_oj != value))
				{
					this.SendPropertyChanging();
					this._JG_Influi_distrib_oj = value;
					this.SendPropertyChanged("JG_Influi_distrib_oj");
				}
			}
		}
		
		/// <summary>
		/// Plain bool over Bit NOT NULL. A new instance writes false on insert unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OF_Influi_distrib_oj", DbType="Bit NOT NULL")]
		public bool OF_Influi_distrib_oj
		{
			get
			{
				return this._OF_Influi_distrib_oj;
			}
			set
			{
				if ((this._OF_Influi_distrib_oj != value))
				{
					this.SendPropertyChanging();
					this._OF_Influi_distrib_oj = value;
					this.SendPropertyChanged("OF_Influi_distrib_oj");
				}
			}
		}
		
		/// <summary>
		/// Plain bool over Bit NOT NULL, defaulting to false on a fresh instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aparece_painel_distribuicao", DbType="Bit NOT NULL")]
		public bool Aparece_painel_distribuicao
		{
			get
			{
				return this._Aparece_painel_distribuicao;
			}
			set
			{
				if ((this._Aparece_painel_distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Aparece_painel_distribuicao = value;
					this.SendPropertyChanged("Aparece_painel_distribuicao");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short?, with a range of -32768 to 32767. Assigning an int needs an
		/// explicit cast, and an unchecked cast of 40000 wraps to -25536 before it ever reaches
		/// this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem_distribuicao", DbType="SmallInt")]
		public System.Nullable<short> Ordem_distribuicao
		{
			get
			{
				return this._Ordem_distribuicao;
			}
			set
			{
				if ((this._Ordem_distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Ordem_distribuicao = value;
					this.SendPropertyChanged("Ordem_distribuicao");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. The setter does not check that the value refers to any existing row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int")]
		public System.Nullable<int> Cod_comarca
		{
			get
			{
				return this._Cod_comarca;
			}
			set
			{
				if ((this._Cod_comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime. DateTime equality compares ticks and ignores Kind, so a Utc and a
		/// Local value with the same reading count as equal and raise nothing. SQL Server's
		/// datetime rounds milliseconds to steps of about 3 ms, so 10:00:00.001 comes back as
		/// 10:00:00.000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_ult_transferencia", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_ult_transferencia
		{
			get
			{
				return this._Data_ult_transferencia;
			}
			set
			{
				if ((this._Data_ult_transferencia != value))
				{
					this.SendPropertyChanging();
					this._Data_ult_transferencia = value;
					this.SendPropertyChanged("Data_ult_transferencia");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. The setter does not increment or validate it; whatever value is assigned
		/// is stored as is.
		/// </summary>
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
		
		/// <summary>
		/// Nullable DateTime with the same tick-only comparison and datetime rounding as
		/// Data_ult_transferencia. DateTime.MinValue is below the datetime range and fails at
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_ult_distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_ult_distribuicao
		{
			get
			{
				return this._Data_ult_distribuicao;
			}
			set
			{
				if ((this._Data_ult_distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Data_ult_distribuicao = value;
					this.SendPropertyChanged("Data_ult_distribuicao");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, limited to -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lote_distrib_no_dia", DbType="SmallInt")]
		public System.Nullable<short> Lote_distrib_no_dia
		{
			get
			{
				return this._Lote_distrib_no_dia;
			}
			set
			{
				if ((this._Lote_distrib_no_dia != value))
				{
					this.SendPropertyChanging();
					this._Lote_distrib_no_dia = value;
					this.SendPropertyChanged("Lote_distrib_no_dia");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, stored independently of Cod_comarca.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca_funajuris", DbType="Int")]
		public System.Nullable<int> Cod_comarca_funajuris
		{
			get
			{
				return this._Cod_comarca_funajuris;
			}
			set
			{
				if ((this._Cod_comarca_funajuris != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca_funajuris = value;
					this.SendPropertyChanged("Cod_comarca_funajuris");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?. The property itself imposes no set of allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_distribuidor", DbType="SmallInt")]
		public System.Nullable<short> Tipo_distribuidor
		{
			get
			{
				return this._Tipo_distribuidor;
			}
			set
			{
				if ((this._Tipo_distribuidor != value))
				{
					this.SendPropertyChanging();
					this._Tipo_distribuidor = value;
					this.SendPropertyChanged("Tipo_distribuidor");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titular_d", DbType="VarChar(50)")]
		public string Titular_d
		{
			get
			{
				return this._Titular_d;
			}
			set
			{
				if ((this._Titular_d != value))
				{
					this.SendPropertyChanging();
					this._Titular_d = value;
					this.SendPropertyChanged("Titular_d");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable, separate from Substituto_d2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Substituto_d1", DbType="VarChar(50)")]
		public string Substituto_d1
		{
			get
			{
				return this._Substituto_d1;
			}
			set
			{
				if ((this._Substituto_d1 != value))
				{
					this.SendPropertyChanging();
					this._Substituto_d1 = value;
					this.SendPropertyChanged("Substituto_d1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Substituto_d2", DbType="VarChar(50)")]
		public string Substituto_d2
		{
			get
			{
				return this._Substituto_d2;
			}
			set
			{
				if ((this._Substituto_d2 != value))
				{
					this.SendPropertyChanging();
					this._Substituto_d2 = value;
					this.SendPropertyChanged("Substituto_d2");
				}
			}
		}
		
		/// <summary>
		/// VarChar(18). The setter checks neither format nor length; SQL Server rejects values
		/// longer than 18 characters at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cgc_cartorio_d", DbType="VarChar(18)")]
		public string Cgc_cartorio_d
		{
			get
			{
				return this._Cgc_cartorio_d;
			}
			set
			{
				if ((this._Cgc_cartorio_d != value))
				{
					this.SendPropertyChanging();
					this._Cgc_cartorio_d = value;
					this.SendPropertyChanged("Cgc_cartorio_d");
				}
			}
		}
		
		/// <summary>
		/// VarChar(15). Any longer string is refused by the database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IE_cartorio_d", DbType="VarChar(15)")]
		public string IE_cartorio_d
		{
			get
			{
				return this._IE_cartorio_d;
			}
			set
			{
				if ((this._IE_cartorio_d != value))
				{
					this.SendPropertyChanging();
					this._IE_cartorio_d = value;
					this.SendPropertyChanged("IE_cartorio_d");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_recibo_f", DbType="SmallInt")]
		public System.Nullable<short> Tipo_recibo_f
		{
			get
			{
				return this._Tipo_recibo_f;
			}
			set
			{
				if ((this._Tipo_recibo_f != value))
				{
					this.SendPropertyChanging();
					this._Tipo_recibo_f = value;
					this.SendPropertyChanged("Tipo_recibo_f");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, independent of Tipo_recibo_f.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_recibo_d", DbType="SmallInt")]
		public System.Nullable<short> Tipo_recibo_d
		{
			get
			{
				return this._Tipo_recibo_d;
			}
			set
			{
				if ((this._Tipo_recibo_d != value))
				{
					this.SendPropertyChanging();
					this._Tipo_recibo_d = value;
					this.SendPropertyChanged("Tipo_recibo_d");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL as bool, false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recibo_automatico_d", DbType="Bit NOT NULL")]
		public bool Recibo_automatico_d
		{
			get
			{
				return this._Recibo_automatico_d;
			}
			set
			{
				if ((this._Recibo_automatico_d != value))
				{
					this.SendPropertyChanging();
					this._Recibo_automatico_d = value;
					this.SendPropertyChanged("Recibo_automatico_d");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Its lowercase name is used as written, both in the mapping and in the
		/// change-notification literal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modelo_recibo_d", DbType="Int")]
		public System.Nullable<int> modelo_recibo_d
		{
			get
			{
				return this._modelo_recibo_d;
			}
			set
			{
				if ((this._modelo_recibo_d != value))
				{
					this.SendPropertyChanging();
					this._modelo_recibo_d = value;
					this.SendPropertyChanged("modelo_recibo_d");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, paired in naming with modelo_recibo_d but stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modelo_recibo_f", DbType="Int")]
		public System.Nullable<int> modelo_recibo_f
		{
			get
			{
				return this._modelo_recibo_f;
			}
			set
			{
				if ((this._modelo_recibo_f != value))
				{
					this.SendPropertyChanging();
					this._modelo_recibo_f = value;
					this.SendPropertyChanged("modelo_recibo_f");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipo_etiq_proc", DbType="SmallInt")]
		public System.Nullable<short> tipo_etiq_proc
		{
			get
			{
				return this._tipo_etiq_proc;
			}
			set
			{
				if ((this._tipo_etiq_proc != value))
				{
					this.SendPropertyChanging();
					this._tipo_etiq_proc = value;
					this.SendPropertyChanged("tipo_etiq_proc");
				}
			}
		}
		
		/// <summary>
		/// Text is the legacy large non-Unicode type, which SQL Server cannot compare with =.
		/// UpdateCheck.Never therefore leaves this column out of the optimistic-concurrency WHERE
		/// clause, so a concurrent edit to it by another session is overwritten without a conflict
		/// being reported. Columns without this setting keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto_abertura_c", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Texto_abertura_c
		{
			get
			{
				return this._Texto_abertura_c;
			}
			set
			{
				if ((this._Texto_abertura_c != value))
				{
					this.SendPropertyChanging();
					this._Texto_abertura_c = value;
					this.SendPropertyChanged("Texto_abertura_c");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable, separate from Complemento and Complemento_l.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_complemento_d", DbType="VarChar(50)")]
		public string complemento_d
		{
			get
			{
				return this._complemento_d;
			}
			set
			{
				if ((this._complemento_d != value))
				{
					this.SendPropertyChanging();
					this._complemento_d = value;
					this.SendPropertyChanged("complemento_d");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone1_d", DbType="VarChar(20)")]
		public string Telefone1_d
		{
			get
			{
				return this._Telefone1_d;
			}
			set
			{
				if ((this._Telefone1_d != value))
				{
					this.SendPropertyChanging();
					this._Telefone1_d = value;
					this.SendPropertyChanged("Telefone1_d");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ramal1_d", DbType="Int")]
		public System.Nullable<int> Ramal1_d
		{
			get
			{
				return this._Ramal1_d;
			}
			set
			{
				if ((this._Ramal1_d != value))
				{
					this.SendPropertyChanging();
					this._Ramal1_d = value;
					this.SendPropertyChanged("Ramal1_d");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone2_d", DbType="VarChar(20)")]
		public string Telefone2_d
		{
			get
			{
				return this._Telefone2_d;
			}
			set
			{
				if ((this._Telefone2_d != value))
				{
					this.SendPropertyChanging();
					this._Telefone2_d = value;
					this.SendPropertyChanged("Telefone2_d");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ramal2_d", DbType="Int")]
		public System.Nullable<int> Ramal2_d
		{
			get
			{
				return this._Ramal2_d;
			}
			set
			{
				if ((this._Ramal2_d != value))
				{
					this.SendPropertyChanging();
					this._Ramal2_d = value;
					this.SendPropertyChanged("Ramal2_d");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, limited to -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_doc_rec", DbType="SmallInt")]
		public System.Nullable<short> Tipo_doc_rec
		{
			get
			{
				return this._Tipo_doc_rec;
			}
			set
			{
				if ((this._Tipo_doc_rec != value))
				{
					this.SendPropertyChanging();
					this._Tipo_doc_rec = value;
					this.SendPropertyChanged("Tipo_doc_rec");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_carga_dist", DbType="SmallInt")]
		public System.Nullable<short> Tipo_carga_dist
		{
			get
			{
				return this._Tipo_carga_dist;
			}
			set
			{
				if ((this._Tipo_carga_dist != value))
				{
					this.SendPropertyChanging();
					this._Tipo_carga_dist = value;
					this.SendPropertyChanged("Tipo_carga_dist");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_certidao", DbType="SmallInt")]
		public System.Nullable<short> Tipo_certidao
		{
			get
			{
				return this._Tipo_certidao;
			}
			set
			{
				if ((this._Tipo_certidao != value))
				{
					this.SendPropertyChanging();
					this._Tipo_certidao = value;
					this.SendPropertyChanged("Tipo_certidao");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL as bool, false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Controlar_Folhas_Livro", DbType="Bit NOT NULL")]
		public bool Controlar_Folhas_Livro
		{
			get
			{
				return this._Controlar_Folhas_Livro;
			}
			set
			{
				if ((this._Controlar_Folhas_Livro != value))
				{
					this.SendPropertyChanging();
					this._Controlar_Folhas_Livro = value;
					this.SendPropertyChanged("Controlar_Folhas_Livro");
				}
			}
		}
		
		/// <summary>
		/// Money as decimal?. Decimal equality ignores scale, so replacing 1.0m with 1.00m raises
		/// no events. Only four decimal places survive storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorLimite_Juizado", DbType="Money")]
		public System.Nullable<decimal> ValorLimite_Juizado
		{
			get
			{
				return this._ValorLimite_Juizado;
			}
			set
			{
				if ((this._ValorLimite_Juizado != value))
				{
					this.SendPropertyChanging();
					this._ValorLimite_Juizado = value;
					this.SendPropertyChanged("ValorLimite_Juizado");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL as bool, false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Central_de_Mandados", DbType="Bit NOT NULL")]
		public bool Central_de_Mandados
		{
			get
			{
				return this._Central_de_Mandados;
			}
			set
			{
				if ((this._Central_de_Mandados != value))
				{
					this.SendPropertyChanging();
					this._Central_de_Mandados = value;
					this.SendPropertyChanged("Central_de_Mandados");
				}
			}
		}
		
		/// <summary>
		/// VarChar(15), nullable, with the length enforced only at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contrato_Correio", DbType="VarChar(15)")]
		public string Contrato_Correio
		{
			get
			{
				return this._Contrato_Correio;
			}
			set
			{
				if ((this._Contrato_Correio != value))
				{
					this.SendPropertyChanging();
					this._Contrato_Correio = value;
					this.SendPropertyChanged("Contrato_Correio");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime with tick-only equality, so changing only Kind raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Instalacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Instalacao
		{
			get
			{
				return this._Data_Instalacao;
			}
			set
			{
				if ((this._Data_Instalacao != value))
				{
					this.SendPropertyChanging();
					this._Data_Instalacao = value;
					this.SendPropertyChanged("Data_Instalacao");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checar_Custas_Iniciais", DbType="Bit NOT NULL")]
		public bool Checar_Custas_Iniciais
		{
			get
			{
				return this._Checar_Custas_Iniciais;
			}
			set
			{
				if ((this._Checar_Custas_Iniciais != value))
				{
					this.SendPropertyChanging();
					this._Checar_Custas_Iniciais = value;
					this.SendPropertyChanged("Checar_Custas_Iniciais");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checar_Taxa_Judiciaria", DbType="Bit NOT NULL")]
		public bool Checar_Taxa_Judiciaria
		{
			get
			{
				return this._Checar_Taxa_Judiciaria;
			}
			set
			{
				if ((this._Checar_Taxa_Judiciaria != value))
				{
					this.SendPropertyChanging();
					this._Checar_Taxa_Judiciaria = value;
					this.SendPropertyChanged("Checar_Taxa_Judiciaria");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checar_Dep_Previo", DbType="Bit NOT NULL")]
		public bool Checar_Dep_Previo
		{
			get
			{
				return this._Checar_Dep_Previo;
			}
			set
			{
				if ((this._Checar_Dep_Previo != value))
				{
					this.SendPropertyChanging();
					this._Checar_Dep_Previo = value;
					this.SendPropertyChanged("Checar_Dep_Previo");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modelo_Recibo_FP", DbType="Int")]
		public System.Nullable<int> Modelo_Recibo_FP
		{
			get
			{
				return this._Modelo_Recibo_FP;
			}
			set
			{
				if ((this._Modelo_Recibo_FP != value))
				{
					this.SendPropertyChanging();
					this._Modelo_Recibo_FP = value;
					this.SendPropertyChanged("Modelo_Recibo_FP");
				}
			}
		}
		
		/// <summary>
		/// Text with UpdateCheck.Never, like Texto_abertura_c. It takes no part in conflict
		/// detection, so the last writer wins for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs_Certidao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_Certidao
		{
			get
			{
				return this._Obs_Certidao;
			}
			set
			{
				if ((this._Obs_Certidao != value))
				{
					this.SendPropertyChanging();
					this._Obs_Certidao = value;
					this.SendPropertyChanged("Obs_Certidao");
				}
			}
		}
		
		/// <summary>
		/// Text with UpdateCheck.Never. Concurrent edits to it go unnoticed at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs_Guia", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_Guia
		{
			get
			{
				return this._Obs_Guia;
			}
			set
			{
				if ((this._Obs_Guia != value))
				{
					this.SendPropertyChanging();
					this._Obs_Guia = value;
					this.SendPropertyChanged("Obs_Guia");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. The setter does not tie it to Meses_meta_j or Dias_meta_j; for example, 0
		/// years, 14 months and 40 days is accepted as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anos_meta_j", DbType="Int")]
		public System.Nullable<int> Anos_meta_j
		{
			get
			{
				return this._Anos_meta_j;
			}
			set
			{
				if ((this._Anos_meta_j != value))
				{
					this.SendPropertyChanging();
					this._Anos_meta_j = value;
					this.SendPropertyChanged("Anos_meta_j");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. No range is enforced, so 13 or -1 are stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meses_meta_j", DbType="Int")]
		public System.Nullable<int> Meses_meta_j
		{
			get
			{
				return this._Meses_meta_j;
			}
			set
			{
				if ((this._Meses_meta_j != value))
				{
					this.SendPropertyChanging();
					this._Meses_meta_j = value;
					this.SendPropertyChanged("Meses_meta_j");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias_meta_j", DbType="Int")]
		public System.Nullable<int> Dias_meta_j
		{
			get
			{
				return this._Dias_meta_j;
			}
			set
			{
				if ((this._Dias_meta_j != value))
				{
					this.SendPropertyChanging();
					this._Dias_meta_j = value;
					this.SendPropertyChanged("Dias_meta_j");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, independent of Anos_meta_j.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anos_meta_vc", DbType="Int")]
		public System.Nullable<int> Anos_meta_vc
		{
			get
			{
				return this._Anos_meta_vc;
			}
			set
			{
				if ((this._Anos_meta_vc != value))
				{
					this.SendPropertyChanging();
					this._Anos_meta_vc = value;
					this.SendPropertyChanged("Anos_meta_vc");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meses_meta_vc", DbType="Int")]
		public System.Nullable<int> Meses_meta_vc
		{
			get
			{
				return this._Meses_meta_vc;
			}
			set
			{
				if ((this._Meses_meta_vc != value))
				{
					this.SendPropertyChanging();
					this._Meses_meta_vc = value;
					this.SendPropertyChanged("Meses_meta_vc");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias_meta_vc", DbType="Int")]
		public System.Nullable<int> Dias_meta_vc
		{
			get
			{
				return this._Dias_meta_vc;
			}
			set
			{
				if ((this._Dias_meta_vc != value))
				{
					this.SendPropertyChanging();
					this._Dias_meta_vc = value;
					this.SendPropertyChanged("Dias_meta_vc");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime. Nothing in this class checks that it precedes Fim_exp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inicio_exp", DbType="DateTime")]
		public System.Nullable<System.DateTime> Inicio_exp
		{
			get
			{
				return this._Inicio_exp;
			}
			set
			{
				if ((this._Inicio_exp != value))
				{
					this.SendPropertyChanging();
					this._Inicio_exp = value;
					this.SendPropertyChanged("Inicio_exp");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime. An end earlier than Inicio_exp is stored without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fim_exp", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fim_exp
		{
			get
			{
				return this._Fim_exp;
			}
			set
			{
				if ((this._Fim_exp != value))
				{
					this.SendPropertyChanging();
					this._Fim_exp = value;
					this.SendPropertyChanged("Fim_exp");
				}
			}
		}
		
		/// <summary>
		/// Char(15) is fixed length. SQL Server pads stored values with spaces, so "AB" reads back
		/// as "AB" followed by 13 spaces. Assigning the unpadded "AB" to a loaded entity therefore
		/// counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Adm_Correio", DbType="Char(15)")]
		public string Cod_Adm_Correio
		{
			get
			{
				return this._Cod_Adm_Correio;
			}
			set
			{
				if ((this._Cod_Adm_Correio != value))
				{
					this.SendPropertyChanging();
					this._Cod_Adm_Correio = value;
					this.SendPropertyChanged("Cod_Adm_Correio");
				}
			}
		}
		
		/// <summary>
		/// Char(15) with the same trailing-space padding as Cod_Adm_Correio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Uni_Correio", DbType="Char(15)")]
		public string Cod_Uni_Correio
		{
			get
			{
				return this._Cod_Uni_Correio;
			}
			set
			{
				if ((this._Cod_Uni_Correio != value))
				{
					this.SendPropertyChanging();
					this._Cod_Uni_Correio = value;
					this.SendPropertyChanged("Cod_Uni_Correio");
				}
			}
		}
		
		/// <summary>
		/// Char(15), space-padded on read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Servico_Correio", DbType="Char(15)")]
		public string Cod_Servico_Correio
		{
			get
			{
				return this._Cod_Servico_Correio;
			}
			set
			{
				if ((this._Cod_Servico_Correio != value))
				{
					this.SendPropertyChanging();
					this._Cod_Servico_Correio = value;
					this.SendPropertyChanged("Cod_Servico_Correio");
				}
			}
		}
		
		/// <summary>
		/// Char(15), space-padded on read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Servicos_Adicionais_Correio", DbType="Char(15)")]
		public string Servicos_Adicionais_Correio
		{
			get
			{
				return this._Servicos_Adicionais_Correio;
			}
			set
			{
				if ((this._Servicos_Adicionais_Correio != value))
				{
					this.SendPropertyChanging();
					this._Servicos_Adicionais_Correio = value;
					this.SendPropertyChanged("Servicos_Adicionais_Correio");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?, so null, false and true are three distinct states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_distribuidor_paralelo", DbType="Bit")]
		public System.Nullable<bool> distribuidor_paralelo
		{
			get
			{
				return this._distribuidor_paralelo;
			}
			set
			{
				if ((this._distribuidor_paralelo != value))
				{
					this.SendPropertyChanging();
					this._distribuidor_paralelo = value;
					this.SendPropertyChanged("distribuidor_paralelo");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?. Changing null to false raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Controle_prox_ativ", DbType="Bit")]
		public System.Nullable<bool> Controle_prox_ativ
		{
			get
			{
				return this._Controle_prox_ativ;
			}
			set
			{
				if ((this._Controle_prox_ativ != value))
				{
					this.SendPropertyChanging();
					this._Controle_prox_ativ = value;
					this.SendPropertyChanged("Controle_prox_ativ");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Negative values pass the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prazo_carga", DbType="Int")]
		public System.Nullable<int> Prazo_carga
		{
			get
			{
				return this._Prazo_carga;
			}
			set
			{
				if ((this._Prazo_carga != value))
				{
					this.SendPropertyChanging();
					this._Prazo_carga = value;
					this.SendPropertyChanged("Prazo_carga");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prazo_dev_ar", DbType="Int")]
		public System.Nullable<int> Prazo_dev_ar
		{
			get
			{
				return this._Prazo_dev_ar;
			}
			set
			{
				if ((this._Prazo_dev_ar != value))
				{
					this.SendPropertyChanging();
					this._Prazo_dev_ar = value;
					this.SendPropertyChanged("Prazo_dev_ar");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?, three-state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sair_sistema", DbType="Bit")]
		public System.Nullable<bool> sair_sistema
		{
			get
			{
				return this._sair_sistema;
			}
			set
			{
				if ((this._sair_sistema != value))
				{
					this.SendPropertyChanging();
					this._sair_sistema = value;
					this.SendPropertyChanged("sair_sistema");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, subject to datetime rounding on storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tempo_manutencao", DbType="DateTime")]
		public System.Nullable<System.DateTime> tempo_manutencao
		{
			get
			{
				return this._tempo_manutencao;
			}
			set
			{
				if ((this._tempo_manutencao != value))
				{
					this.SendPropertyChanging();
					this._tempo_manutencao = value;
					this.SendPropertyChanged("tempo_manutencao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(150), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_justificativa_sair", DbType="VarChar(150)")]
		public string justificativa_sair
		{
			get
			{
				return this._justificativa_sair;
			}
			set
			{
				if ((this._justificativa_sair != value))
				{
					this.SendPropertyChanging();
					this._justificativa_sair = value;
					this.SendPropertyChanged("justificativa_sair");
				}
			}
		}
		
		/// <summary>
		/// VarChar(60), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jornal_publicacao", DbType="VarChar(60)")]
		public string jornal_publicacao
		{
			get
			{
				return this._jornal_publicacao;
			}
			set
			{
				if ((this._jornal_publicacao != value))
				{
					this.SendPropertyChanging();
					this._jornal_publicacao = value;
					this.SendPropertyChanged("jornal_publicacao");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prazo_fluxo", DbType="Bit")]
		public System.Nullable<bool> prazo_fluxo
		{
			get
			{
				return this._prazo_fluxo;
			}
			set
			{
				if ((this._prazo_fluxo != value))
				{
					this.SendPropertyChanging();
					this._prazo_fluxo = value;
					this.SendPropertyChanged("prazo_fluxo");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca_peg", DbType="Int")]
		public System.Nullable<int> Cod_comarca_peg
		{
			get
			{
				return this._Cod_comarca_peg;
			}
			set
			{
				if ((this._Cod_comarca_peg != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca_peg = value;
					this.SendPropertyChanged("Cod_comarca_peg");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Controle_Producao", DbType="TinyInt")]
		public System.Nullable<byte> Controle_Producao
		{
			get
			{
				return this._Controle_Producao;
			}
			set
			{
				if ((this._Controle_Producao != value))
				{
					this.SendPropertyChanging();
					this._Controle_Producao = value;
					this.SendPropertyChanged("Controle_Producao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20). The text is stored as given and is not interpreted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mascara_Arquivo", DbType="VarChar(20)")]
		public string Mascara_Arquivo
		{
			get
			{
				return this._Mascara_Arquivo;
			}
			set
			{
				if ((this._Mascara_Arquivo != value))
				{
					this.SendPropertyChanging();
					this._Mascara_Arquivo = value;
					this.SendPropertyChanged("Mascara_Arquivo");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Servidor_SMTP", DbType="VarChar(50)")]
		public string Servidor_SMTP
		{
			get
			{
				return this._Servidor_SMTP;
			}
			set
			{
				if ((this._Servidor_SMTP != value))
				{
					this.SendPropertyChanging();
					this._Servidor_SMTP = value;
					this.SendPropertyChanged("Servidor_SMTP");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Servidor_POP", DbType="VarChar(50)")]
		public string Servidor_POP
		{
			get
			{
				return this._Servidor_POP;
			}
			set
			{
				if ((this._Servidor_POP != value))
				{
					this.SendPropertyChanging();
					this._Servidor_POP = value;
					this.SendPropertyChanged("Servidor_POP");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40). The format is not validated here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_forum", DbType="VarChar(40)")]
		public string Email_forum
		{
			get
			{
				return this._Email_forum;
			}
			set
			{
				if ((this._Email_forum != value))
				{
					this.SendPropertyChanging();
					this._Email_forum = value;
					this.SendPropertyChanged("Email_forum");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20). The value passes through this setter and CloneEntity unchanged, and is
		/// included in change notifications only by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Senha_email_forum", DbType="VarChar(20)")]
		public string Senha_email_forum
		{
			get
			{
				return this._Senha_email_forum;
			}
			set
			{
				if ((this._Senha_email_forum != value))
				{
					this.SendPropertyChanging();
					this._Senha_email_forum = value;
					this.SendPropertyChanged("Senha_email_forum");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco_consultas", DbType="VarChar(100)")]
		public string Endereco_consultas
		{
			get
			{
				return this._Endereco_consultas;
			}
			set
			{
				if ((this._Endereco_consultas != value))
				{
					this.SendPropertyChanging();
					this._Endereco_consultas = value;
					this.SendPropertyChanged("Endereco_consultas");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Como_protocolar", DbType="TinyInt")]
		public System.Nullable<byte> Como_protocolar
		{
			get
			{
				return this._Como_protocolar;
			}
			set
			{
				if ((this._Como_protocolar != value))
				{
					this.SendPropertyChanging();
					this._Como_protocolar = value;
					this.SendPropertyChanged("Como_protocolar");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_parte_mp", DbType="Int")]
		public System.Nullable<int> Cod_parte_mp
		{
			get
			{
				return this._Cod_parte_mp;
			}
			set
			{
				if ((this._Cod_parte_mp != value))
				{
					this.SendPropertyChanging();
					this._Cod_parte_mp = value;
					this.SendPropertyChanged("Cod_parte_mp");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_adv_mp", DbType="Int")]
		public System.Nullable<int> Cod_adv_mp
		{
			get
			{
				return this._Cod_adv_mp;
			}
			set
			{
				if ((this._Cod_adv_mp != value))
				{
					this.SendPropertyChanging();
					this._Cod_adv_mp = value;
					this.SendPropertyChanged("Cod_adv_mp");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_ent_mp", DbType="Int")]
		public System.Nullable<int> Cod_ent_mp
		{
			get
			{
				return this._Cod_ent_mp;
			}
			set
			{
				if ((this._Cod_ent_mp != value))
				{
					this.SendPropertyChanging();
					this._Cod_ent_mp = value;
					this.SendPropertyChanged("Cod_ent_mp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8). Nine or more characters fail at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lot_mp", DbType="VarChar(8)")]
		public string Lot_mp
		{
			get
			{
				return this._Lot_mp;
			}
			set
			{
				if ((this._Lot_mp != value))
				{
					this.SendPropertyChanging();
					this._Lot_mp = value;
					this.SendPropertyChanged("Lot_mp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_mp", DbType="VarChar(50)")]
		public string Email_mp
		{
			get
			{
				return this._Email_mp;
			}
			set
			{
				if ((this._Email_mp != value))
				{
					this.SendPropertyChanging();
					this._Email_mp = value;
					this.SendPropertyChanged("Email_mp");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mandado_urg_plantao", DbType="Bit")]
		public System.Nullable<bool> Mandado_urg_plantao
		{
			get
			{
				return this._Mandado_urg_plantao;
			}
			set
			{
				if ((this._Mandado_urg_plantao != value))
				{
					this.SendPropertyChanging();
					this._Mandado_urg_plantao = value;
					this.SendPropertyChanged("Mandado_urg_plantao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(80), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Responsavel_CM", DbType="VarChar(80)")]
		public string Responsavel_CM
		{
			get
			{
				return this._Responsavel_CM;
			}
			set
			{
				if ((this._Responsavel_CM != value))
				{
					this.SendPropertyChanging();
					this._Responsavel_CM = value;
					this.SendPropertyChanged("Responsavel_CM");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_balanceamento_carga", DbType="TinyInt")]
		public System.Nullable<byte> Tipo_balanceamento_carga
		{
			get
			{
				return this._Tipo_balanceamento_carga;
			}
			set
			{
				if ((this._Tipo_balanceamento_carga != value))
				{
					this.SendPropertyChanging();
					this._Tipo_balanceamento_carga = value;
					this.SendPropertyChanged("Tipo_balanceamento_carga");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_autentica_mand", DbType="TinyInt")]
		public System.Nullable<byte> Tipo_autentica_mand
		{
			get
			{
				return this._Tipo_autentica_mand;
			}
			set
			{
				if ((this._Tipo_autentica_mand != value))
				{
					this.SendPropertyChanging();
					this._Tipo_autentica_mand = value;
					this.SendPropertyChanged("Tipo_autentica_mand");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?, so at most 255 can be held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_folhas_livro", DbType="TinyInt")]
		public System.Nullable<byte> Qtd_folhas_livro
		{
			get
			{
				return this._Qtd_folhas_livro;
			}
			set
			{
				if ((this._Qtd_folhas_livro != value))
				{
					this.SendPropertyChanging();
					this._Qtd_folhas_livro = value;
					this.SendPropertyChanged("Qtd_folhas_livro");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. It is not incremented anywhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_lote_andamento", DbType="Int")]
		public System.Nullable<int> Seq_lote_andamento
		{
			get
			{
				return this._Seq_lote_andamento;
			}
			set
			{
				if ((this._Seq_lote_andamento != value))
				{
					this.SendPropertyChanging();
					this._Seq_lote_andamento = value;
					this.SendPropertyChanged("Seq_lote_andamento");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Baixa_direto_pelo_and", DbType="Bit")]
		public System.Nullable<bool> Baixa_direto_pelo_and
		{
			get
			{
				return this._Baixa_direto_pelo_and;
			}
			set
			{
				if ((this._Baixa_direto_pelo_and != value))
				{
					this.SendPropertyChanging();
					this._Baixa_direto_pelo_and = value;
					this.SendPropertyChanged("Baixa_direto_pelo_and");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_calc_prazo_mandado", DbType="TinyInt")]
		public System.Nullable<byte> Tipo_calc_prazo_mandado
		{
			get
			{
				return this._Tipo_calc_prazo_mandado;
			}
			set
			{
				if ((this._Tipo_calc_prazo_mandado != value))
				{
					this.SendPropertyChanging();
					this._Tipo_calc_prazo_mandado = value;
					this.SendPropertyChanged("Tipo_calc_prazo_mandado");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GO_Nome_banco", DbType="VarChar(100)")]
		public string GO_Nome_banco
		{
			get
			{
				return this._GO_Nome_banco;
			}
			set
			{
				if ((this._GO_Nome_banco != value))
				{
					this.SendPropertyChanging();
					this._GO_Nome_banco = value;
					this.SendPropertyChanged("GO_Nome_banco");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GO_Cod_banco", DbType="Int")]
		public System.Nullable<int> GO_Cod_banco
		{
			get
			{
				return this._GO_Cod_banco;
			}
			set
			{
				if ((this._GO_Cod_banco != value))
				{
					this.SendPropertyChanging();
					this._GO_Cod_banco = value;
					this.SendPropertyChanged("GO_Cod_banco");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), kept as text, so leading zeros survive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GO_Agencia", DbType="VarChar(20)")]
		public string GO_Agencia
		{
			get
			{
				return this._GO_Agencia;
			}
			set
			{
				if ((this._GO_Agencia != value))
				{
					this.SendPropertyChanging();
					this._GO_Agencia = value;
					this.SendPropertyChanged("GO_Agencia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GO_Nome_Conta", DbType="VarChar(200)")]
		public string GO_Nome_Conta
		{
			get
			{
				return this._GO_Nome_Conta;
			}
			set
			{
				if ((this._GO_Nome_Conta != value))
				{
					this.SendPropertyChanging();
					this._GO_Nome_Conta = value;
					this.SendPropertyChanged("GO_Nome_Conta");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), kept as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GO_Conta_Corrente", DbType="VarChar(20)")]
		public string GO_Conta_Corrente
		{
			get
			{
				return this._GO_Conta_Corrente;
			}
			set
			{
				if ((this._GO_Conta_Corrente != value))
				{
					this.SendPropertyChanging();
					this._GO_Conta_Corrente = value;
					this.SendPropertyChanged("GO_Conta_Corrente");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?, up to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_dias_max_pauta", DbType="SmallInt")]
		public System.Nullable<short> Qtd_dias_max_pauta
		{
			get
			{
				return this._Qtd_dias_max_pauta;
			}
			set
			{
				if ((this._Qtd_dias_max_pauta != value))
				{
					this.SendPropertyChanging();
					this._Qtd_dias_max_pauta = value;
					this.SendPropertyChanged("Qtd_dias_max_pauta");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200). Paths longer than 200 characters fail at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diretorio_AC", DbType="VarChar(200)")]
		public string Diretorio_AC
		{
			get
			{
				return this._Diretorio_AC;
			}
			set
			{
				if ((this._Diretorio_AC != value))
				{
					this.SendPropertyChanging();
					this._Diretorio_AC = value;
					this.SendPropertyChanged("Diretorio_AC");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diretorio_LCR", DbType="VarChar(200)")]
		public string Diretorio_LCR
		{
			get
			{
				return this._Diretorio_LCR;
			}
			set
			{
				if ((this._Diretorio_LCR != value))
				{
					this.SendPropertyChanging();
					this._Diretorio_LCR = value;
					this.SendPropertyChanged("Diretorio_LCR");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mostrar_cpf_cer", DbType="Bit")]
		public System.Nullable<bool> Mostrar_cpf_cer
		{
			get
			{
				return this._Mostrar_cpf_cer;
			}
			set
			{
				if ((this._Mostrar_cpf_cer != value))
				{
					this.SendPropertyChanging();
					this._Mostrar_cpf_cer = value;
					this.SendPropertyChanged("Mostrar_cpf_cer");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mostrar_rg_cer", DbType="Bit")]
		public System.Nullable<bool> Mostrar_rg_cer
		{
			get
			{
				return this._Mostrar_rg_cer;
			}
			set
			{
				if ((this._Mostrar_rg_cer != value))
				{
					this.SendPropertyChanging();
					this._Mostrar_rg_cer = value;
					this.SendPropertyChanged("Mostrar_rg_cer");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mostrar_email_cer", DbType="Bit")]
		public System.Nullable<bool> Mostrar_email_cer
		{
			get
			{
				return this._Mostrar_email_cer;
			}
			set
			{
				if ((this._Mostrar_email_cer != value))
				{
					this.SendPropertyChanging();
					this._Mostrar_email_cer = value;
					this.SendPropertyChanged("Mostrar_email_cer");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mostrar_local_cer", DbType="Bit")]
		public System.Nullable<bool> Mostrar_local_cer
		{
			get
			{
				return this._Mostrar_local_cer;
			}
			set
			{
				if ((this._Mostrar_local_cer != value))
				{
					this.SendPropertyChanging();
					this._Mostrar_local_cer = value;
					this.SendPropertyChanged("Mostrar_local_cer");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mostrar_data_nasc_cer", DbType="Bit")]
		public System.Nullable<bool> Mostrar_data_nasc_cer
		{
			get
			{
				return this._Mostrar_data_nasc_cer;
			}
			set
			{
				if ((this._Mostrar_data_nasc_cer != value))
				{
					this.SendPropertyChanging();
					this._Mostrar_data_nasc_cer = value;
					this.SendPropertyChanged("Mostrar_data_nasc_cer");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtde_dias_ag_original", DbType="Int")]
		public System.Nullable<int> Qtde_dias_ag_original
		{
			get
			{
				return this._Qtde_dias_ag_original;
			}
			set
			{
				if ((this._Qtde_dias_ag_original != value))
				{
					this.SendPropertyChanging();
					this._Qtde_dias_ag_original = value;
					this.SendPropertyChanged("Qtde_dias_ag_original");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime with tick-only equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_ref_estoque_proc", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_ref_estoque_proc
		{
			get
			{
				return this._Data_ref_estoque_proc;
			}
			set
			{
				if ((this._Data_ref_estoque_proc != value))
				{
					this.SendPropertyChanging();
					this._Data_ref_estoque_proc = value;
					this.SendPropertyChanged("Data_ref_estoque_proc");
				}
			}
		}
		
		/// <summary>
		/// Virtual is a legal identifier because C# keywords are lowercase. The column is Bit NULL
		/// as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Virtual", DbType="Bit")]
		public System.Nullable<bool> Virtual
		{
			get
			{
				return this._Virtual;
			}
			set
			{
				if ((this._Virtual != value))
				{
					this.SendPropertyChanging();
					this._Virtual = value;
					this.SendPropertyChanged("Virtual");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_protocolo", DbType="TinyInt")]
		public System.Nullable<byte> Tipo_protocolo
		{
			get
			{
				return this._Tipo_protocolo;
			}
			set
			{
				if ((this._Tipo_protocolo != value))
				{
					this.SendPropertyChanging();
					this._Tipo_protocolo = value;
					this.SendPropertyChanged("Tipo_protocolo");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cartao_postagem", DbType="Int")]
		public System.Nullable<int> Cartao_postagem
		{
			get
			{
				return this._Cartao_postagem;
			}
			set
			{
				if ((this._Cartao_postagem != value))
				{
					this.SendPropertyChanging();
					this._Cartao_postagem = value;
					this.SendPropertyChanged("Cartao_postagem");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lancar_peso_correio", DbType="Bit")]
		public System.Nullable<bool> Lancar_peso_correio
		{
			get
			{
				return this._Lancar_peso_correio;
			}
			set
			{
				if ((this._Lancar_peso_correio != value))
				{
					this.SendPropertyChanging();
					this._Lancar_peso_correio = value;
					this.SendPropertyChanged("Lancar_peso_correio");
				}
			}
		}
		
		/// <summary>
		/// SmallInt as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prazo_prescricional_somente_multa", DbType="SmallInt")]
		public System.Nullable<short> Prazo_prescricional_somente_multa
		{
			get
			{
				return this._Prazo_prescricional_somente_multa;
			}
			set
			{
				if ((this._Prazo_prescricional_somente_multa != value))
				{
					this.SendPropertyChanging();
					this._Prazo_prescricional_somente_multa = value;
					this.SendPropertyChanged("Prazo_prescricional_somente_multa");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?, with a lowercase name used as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exigir_capitulacao", DbType="Bit")]
		public System.Nullable<bool> exigir_capitulacao
		{
			get
			{
				return this._exigir_capitulacao;
			}
			set
			{
				if ((this._exigir_capitulacao != value))
				{
					this.SendPropertyChanging();
					this._exigir_capitulacao = value;
					this.SendPropertyChanged("exigir_capitulacao");
				}
			}
		}
		
		/// <summary>
		/// Char(30) is space-padded, so a value read back carries trailing spaces up to 30
		/// characters, which any comparison with an unpadded string must account for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ip_Servidor_SMTP", DbType="Char(30)")]
		public string Ip_Servidor_SMTP
		{
			get
			{
				return this._Ip_Servidor_SMTP;
			}
			set
			{
				if ((this._Ip_Servidor_SMTP != value))
				{
					this.SendPropertyChanging();
					this._Ip_Servidor_SMTP = value;
					this.SendPropertyChanged("Ip_Servidor_SMTP");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Despite sitting near the end of the column list, it is not part of the
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numreg", DbType="Int")]
		public System.Nullable<int> numreg
		{
			get
			{
				return this._numreg;
			}
			set
			{
				if ((this._numreg != value))
				{
					this.SendPropertyChanging();
					this._numreg = value;
					this.SendPropertyChanged("numreg");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInicioRedLista", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInicioRedLista
		{
			get
			{
				return this._DataInicioRedLista;
			}
			set
			{
				if ((this._DataInicioRedLista != value))
				{
					this.SendPropertyChanging();
					this._DataInicioRedLista = value;
					this.SendPropertyChanged("DataInicioRedLista");
				}
			}
		}
		
		/// <summary>
		/// Money as decimal?, keeping four decimal places in storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorUpf", DbType="Money")]
		public System.Nullable<decimal> ValorUpf
		{
			get
			{
				return this._ValorUpf;
			}
			set
			{
				if ((this._ValorUpf != value))
				{
					this.SendPropertyChanging();
					this._ValorUpf = value;
					this.SendPropertyChanged("ValorUpf");
				}
			}
		}
		
		/// <summary>
		/// Bit NULL as bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistribuirAudienciaCustodia", DbType="Bit")]
		public System.Nullable<bool> DistribuirAudienciaCustodia
		{
			get
			{
				return this._DistribuirAudienciaCustodia;
			}
			set
			{
				if ((this._DistribuirAudienciaCustodia != value))
				{
					this.SendPropertyChanging();
					this._DistribuirAudienciaCustodia = value;
					this.SendPropertyChanged("DistribuirAudienciaCustodia");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, the last mapped column and the last one CloneEntity copies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zoneamento", DbType="Int")]
		public System.Nullable<int> Zoneamento
		{
			get
			{
				return this._Zoneamento;
			}
			set
			{
				if ((this._Zoneamento != value))
				{
					this.SendPropertyChanging();
					this._Zoneamento = value;
					this.SendPropertyChanged("Zoneamento");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes here when it attaches the entity, so it can snapshot original
		/// values only for objects that are about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real value change with the property name, which is what data binding
		/// relies on to refresh.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before assigning. The null check skips the call when nothing is
		/// subscribed, as on a freshly constructed or cloned object. Being virtual, a subclass can
		/// add work here, but it must still raise the event before the field changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static args rather than allocating new ones per call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the field has been updated, so handlers read the new value.
		/// A subclass overriding it changes notification for all properties at once.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Allocates fresh args carrying the literal name supplied by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns a new, untracked instance as object, so callers cast it back. The clone belongs
		/// to no DataContext; persisting it requires inserting it. With keepKey true, inserting it
		/// beside the source would duplicate the primary key. With keepKey false, sequencia stays
		/// 0.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			// The new object has no subscribers, so the setter calls below raise no events even
			// though each one runs its inequality check.
			TALNOBEX.Apolo.Core.Data.Parametros newObj = new TALNOBEX.Apolo.Core.Data.Parametros();
			// The key is copied only on request; every other mapped column below is copied in
			// either case.
			if (keepKey)
			{
				newObj.sequencia = this.sequencia;
			}
			// Strings are immutable, so sharing the references leaves the clone unaffected by
			// later changes to the source.
			newObj.Comarca = this.Comarca;
			newObj.Cidade = this.Cidade;
			newObj.Uf = this.Uf;
			newObj.Endereco = this.Endereco;
			newObj.Complemento = this.Complemento;
			newObj.Bairro = this.Bairro;
			// Nullable values are structs and are copied by value, so the clone and the source
			// never share them.
			newObj.Cep = this.Cep;
			newObj.Telefone1 = this.Telefone1;
			newObj.Ramal1 = this.Ramal1;
			newObj.Telefone2 = this.Telefone2;
			newObj.Ramal2 = this.Ramal2;
			newObj.Endereco_l = this.Endereco_l;
			newObj.Complemento_l = this.Complemento_l;
			newObj.Bairro_l = this.Bairro_l;
			newObj.Cep_l = this.Cep_l;
			newObj.Telefone1_l = this.Telefone1_l;
			newObj.Ramal1_l = this.Ramal1_l;
			newObj.Telefone2_l = this.Telefone2_l;
			newObj.Ramal2_l = this.Ramal2_l;
			// Plain bools copy directly. A source holding false leaves the clone's field
			// untouched, since it already defaults to false and the setter sees no change.
			newObj.JG_Influi_distrib_oj = this.JG_Influi_distrib_oj;
			newObj.OF_Influi_distrib_oj = this.OF_Influi_distrib_oj;
			newObj.Aparece_painel_distribuicao = this.Aparece_painel_distribuicao;
			newObj.Ordem_distribuicao = this.Ordem_distribuicao;
			newObj.Cod_comarca = this.Cod_comarca;
			newObj.Data_ult_transferencia = this.Data_ult_transferencia;
			newObj.Seq_transmissao = this.Seq_transmissao;
			newObj.Data_ult_distribuicao = this.Data_ult_distribuicao;
			newObj.Lote_distrib_no_dia = this.Lote_distrib_no_dia;
			newObj.Cod_comarca_funajuris = this.Cod_comarca_funajuris;
			newObj.Tipo_distribuidor = this.Tipo_distribuidor;
			newObj.Titular_d = this.Titular_d;
			newObj.Substituto_d1 = this.Substituto_d1;
			newObj.Substituto_d2 = this.Substituto_d2;
			newObj.Cgc_cartorio_d = this.Cgc_cartorio_d;
			newObj.IE_cartorio_d = this.IE_cartorio_d;
			newObj.Tipo_recibo_f = this.Tipo_recibo_f;
			newObj.Tipo_recibo_d = this.Tipo_recibo_d;
			newObj.Recibo_automatico_d = this.Recibo_automatico_d;
			newObj.modelo_recibo_d = this.modelo_recibo_d;
			newObj.modelo_recibo_f = this.modelo_recibo_f;
			newObj.tipo_etiq_proc = this.tipo_etiq_proc;
			// The Text columns are copied in full here, even though they are excluded from
			// concurrency checks when saved.
			newObj.Texto_abertura_c = this.Texto_abertura_c;
			newObj.complemento_d = this.complemento_d;
			newObj.Telefone1_d = this.Telefone1_d;
			newObj.Ramal1_d = this.Ramal1_d;
			newObj.Telefone2_d = this.Telefone2_d;
			newObj.Ramal2_d = this.Ramal2_d;
			newObj.Tipo_doc_rec = this.Tipo_doc_rec;
			newObj.Tipo_carga_dist = this.Tipo_carga_dist;
			newObj.Tipo_certidao = this.Tipo_certidao;
			newObj.Controlar_Folhas_Livro = this.Controlar_Folhas_Livro;
			newObj.ValorLimite_Juizado = this.ValorLimite_Juizado;
			newObj.Central_de_Mandados = this.Central_de_Mandados;
			newObj.Contrato_Correio = this.Contrato_Correio;
			newObj.Data_Instalacao = this.Data_Instalacao;
			newObj.Checar_Custas_Iniciais = this.Checar_Custas_Iniciais;
			newObj.Checar_Taxa_Judiciaria = this.Checar_Taxa_Judiciaria;
			newObj.Checar_Dep_Previo = this.Checar_Dep_Previo;
			newObj.Modelo_Recibo_FP = this.Modelo_Recibo_FP;
			newObj.Obs_Certidao = this.Obs_Certidao;
			newObj.Obs_Guia = this.Obs_Guia;
			newObj.Anos_meta_j = this.Anos_meta_j;
			newObj.Meses_meta_j = this.Meses_meta_j;
			newObj.Dias_meta_j = this.Dias_meta_j;
			newObj.Anos_meta_vc = this.Anos_meta_vc;
			newObj.Meses_meta_vc = this.Meses_meta_vc;
			newObj.Dias_meta_vc = this.Dias_meta_vc;
			newObj.Inicio_exp = this.Inicio_exp;
			newObj.Fim_exp = this.Fim_exp;
			// Padded Char values are copied with their trailing spaces intact.
			newObj.Cod_Adm_Correio = this.Cod_Adm_Correio;
			newObj.Cod_Uni_Correio = this.Cod_Uni_Correio;
			newObj.Cod_Servico_Correio = this.Cod_Servico_Correio;
			newObj.Servicos_Adicionais_Correio = this.Servicos_Adicionais_Correio;
			newObj.distribuidor_paralelo = this.distribuidor_paralelo;
			newObj.Controle_prox_ativ = this.Controle_prox_ativ;
			newObj.Prazo_carga = this.Prazo_carga;
			newObj.Prazo_dev_ar = this.Prazo_dev_ar;
			newObj.sair_sistema = this.sair_sistema;
			newObj.tempo_manutencao = this.tempo_manutencao;
			newObj.justificativa_sair = this.justificativa_sair;
			newObj.jornal_publicacao = this.jornal_publicacao;
			newObj.prazo_fluxo = this.prazo_fluxo;
			newObj.Cod_comarca_peg = this.Cod_comarca_peg;
			newObj.Controle_Producao = this.Controle_Producao;
			newObj.Mascara_Arquivo = this.Mascara_Arquivo;
			newObj.Servidor_SMTP = this.Servidor_SMTP;
			newObj.Servidor_POP = this.Servidor_POP;
			newObj.Email_forum = this.Email_forum;
			// Copied like every other string, unchanged.
			newObj.Senha_email_forum = this.Senha_email_forum;
			newObj.Endereco_consultas = this.Endereco_consultas;
			newObj.Como_protocolar = this.Como_protocolar;
			newObj.Cod_parte_mp = this.Cod_parte_mp;
			newObj.Cod_adv_mp = this.Cod_adv_mp;
			newObj.Cod_ent_mp = this.Cod_ent_mp;
			newObj.Lot_mp = this.Lot_mp;
			newObj.Email_mp = this.Email_mp;
			newObj.Mandado_urg_plantao = this.Mandado_urg_plantao;
			newObj.Responsavel_CM = this.Responsavel_CM;
			newObj.Tipo_balanceamento_carga = this.Tipo_balanceamento_carga;
			newObj.Tipo_autentica_mand = this.Tipo_autentica_mand;
			newObj.Qtd_folhas_livro = this.Qtd_folhas_livro;
			newObj.Seq_lote_andamento = this.Seq_lote_andamento;
			newObj.Baixa_direto_pelo_and = this.Baixa_direto_pelo_and;
			newObj.Tipo_calc_prazo_mandado = this.Tipo_calc_prazo_mandado;
			newObj.GO_Nome_banco = this.GO_Nome_banco;
			newObj.GO_Cod_banco = this.GO_Cod_banco;
			newObj.GO_Agencia = this.GO_Agencia;
			newObj.GO_Nome_Conta = this.GO_Nome_Conta;
			newObj.GO_Conta_Corrente = this.GO_Conta_Corrente;
			newObj.Qtd_dias_max_pauta = this.Qtd_dias_max_pauta;
			newObj.Diretorio_AC = this.Diretorio_AC;
			newObj.Diretorio_LCR = this.Diretorio_LCR;
			newObj.Mostrar_cpf_cer = this.Mostrar_cpf_cer;
			newObj.Mostrar_rg_cer = this.Mostrar_rg_cer;
			newObj.Mostrar_email_cer = this.Mostrar_email_cer;
			newObj.Mostrar_local_cer = this.Mostrar_local_cer;
			newObj.Mostrar_data_nasc_cer = this.Mostrar_data_nasc_cer;
			newObj.Qtde_dias_ag_original = this.Qtde_dias_ag_original;
			newObj.Data_ref_estoque_proc = this.Data_ref_estoque_proc;
			newObj.Virtual = this.Virtual;
			newObj.Tipo_protocolo = this.Tipo_protocolo;
			newObj.Cartao_postagem = this.Cartao_postagem;
			newObj.Lancar_peso_correio = this.Lancar_peso_correio;
			newObj.Prazo_prescricional_somente_multa = this.Prazo_prescricional_somente_multa;
			newObj.exigir_capitulacao = this.exigir_capitulacao;
			newObj.Ip_Servidor_SMTP = this.Ip_Servidor_SMTP;
			// numreg is copied regardless of keepKey, because only sequencia is treated as the
			// key.
			newObj.numreg = this.numreg;
			newObj.DataInicioRedLista = this.DataInicioRedLista;
			newObj.ValorUpf = this.ValorUpf;
			newObj.DistribuirAudienciaCustodia = this.DistribuirAudienciaCustodia;
			// The final copy. Any column added to the mapping must also be assigned here, or
			// clones will leave it at its default.
			newObj.Zoneamento = this.Zoneamento;
			// Returned as object to satisfy IEntityCloneable; its runtime type is Parametros.
			return newObj;
		}
	}
}
#pragma warning restore 1591
