/*
 * Maps one row of the dbo.Processo table onto an entity that the LINQ to SQL mapping attributes
 * bind column by column, and reports every change through the two property-notification events.
 * Each scalar setter does nothing when the new value equals the stored one. Otherwise it raises
 * PropertyChanging, writes the backing field, then raises PropertyChanged with the property's
 * name. Six child collections are EntitySets whose attach and detach callbacks point each child
 * back at this instance. Two parent references, Grupos_de_Processo and Lista_Redistribuicao, own
 * the key columns Cod_grupo_processo and Protocolo: once a reference is loaded or assigned, change
 * the key through the reference, not directly. CloneEntity copies the column values into a fresh,
 * unattached instance.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Data
{
	/// <summary>
	/// Bound to the dbo.Processo table; the two notification interfaces let a change tracker learn
	/// of edits before and after each field write.
	/// </summary>
	[Table(Name="dbo.Processo")]
	public class Processo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Backing field of the primary key. Besides the Protocolo setter, the Lista_Redistribuicao
		/// setter writes it directly, which skips both the guard and the Protocolo events.
		/// </summary>
		private int _Protocolo;
		/// <summary>
		/// Field types follow column nullability: NOT NULL columns use plain bool, int or double
		/// and start as false or 0, while the rest use string or Nullable&lt;T&gt; and start as
		/// null.
		/// </summary>
		private string _Cod_lotacao;
		/// <summary>
		/// Key of the Grupos_de_Processo reference; the Grupos_de_Processo setter also writes this
		/// field directly, so it can change without a Cod_grupo_processo event.
		/// </summary>
		private System.Nullable<short> _Cod_grupo_processo;
		private System.Nullable<int> _Ano_Processo;
		private System.Nullable<int> _Numero_Processo;
		private string _Item;
		private System.Nullable<int> _Ano_protocolo_d;
		private System.Nullable<int> _Numero_protocolo_d;
		private System.Nullable<int> _Cod_tipo_feito;
		private System.Nullable<int> _Cod_tipo_processo;
		/// <summary>
		/// Bit NOT NULL column held as a plain bool, so a new instance carries false until set or
		/// loaded.
		/// </summary>
		private bool _Reclassificar;
		private System.Nullable<int> _Cod_tipo_processo2;
		private System.Nullable<int> _Cod_Juiz;
		private System.Nullable<System.DateTime> _Data_protocolo;
		private System.Nullable<System.DateTime> _Hora_protocolo;
		private System.Nullable<System.DateTime> _Data_Distribuicao;
		private System.Nullable<System.DateTime> _Hora_Distribuicao;
		private System.Nullable<System.DateTime> _Data_encerramento;
		private string _Maco_arquivamento;
		private string _Descricao_processo;
		private System.Nullable<short> _Folhas_processo;
		private System.Nullable<short> _Apensos_processo;
		private bool _Segredo;
		private bool _Urgente;
		private bool _Reu_preso;
		private bool _Gratuita;
		private System.Nullable<short> _Pagou;
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		private System.Nullable<int> _Cod_oficial_Justica;
		private System.Nullable<int> _Cod_oficial_justica_p;
		private System.Nullable<System.DateTime> _Data_oficial_justica_p;
		private System.Nullable<short> _Cod_indexador;
		/// <summary>
		/// Float NOT NULL column held as a plain double; a new instance carries 0.0.
		/// </summary>
		private double _Valor_causa;
		private System.Nullable<System.DateTime> _Data_calculo;
		private System.Nullable<short> _Cod_tipo_competencia;
		private bool _dificuldade;
		private System.Nullable<short> _Cod_dificuldade;
		private System.Nullable<short> _Cod_situacao_d;
		private bool _Conexao;
		private string _Cod_lotacao_c;
		private System.Nullable<short> _Cod_grupo_processo_c;
		private System.Nullable<short> _Ano_processo_c;
		/// <summary>
		/// Float column, so this number is a nullable double, whereas the field for Numero_Processo
		/// is a nullable int.
		/// </summary>
		private System.Nullable<double> _Numero_processo_c;
		private string _Item_c;
		private string _Observacao;
		private System.Nullable<double> _Ano_inquerito;
		private System.Nullable<double> _Numero_inquerito;
		private System.Nullable<System.DateTime> _Data_distrib_inquerito;
		private System.Nullable<System.DateTime> _Data_receb_denuncia;
		private string _folhas_receb_denuncia;
		private System.Nullable<short> _Tipo_lancamento;
		private System.Nullable<short> _Lote_distrib_no_dia;
		private System.Nullable<int> _Nr_ordem_distribuicao;
		/// <summary>
		/// Int NOT NULL column; unlike its int? neighbours it can never be null and starts at 0.
		/// </summary>
		private int _Cod_outros_fatores_oj;
		private System.Nullable<int> _Seq_transmissao;
		private System.Nullable<short> _Cod_tipo_conexao;
		private System.Nullable<int> _Cod_tipo_oficial;
		private bool _Conexao_oficial;
		private System.Nullable<int> _Cod_oficial_c;
		private System.Nullable<int> _Cod_oficial_justica2;
		private System.Nullable<int> _Estagio;
		private System.Nullable<System.DateTime> _Data_autuacao;
		private System.Nullable<System.DateTime> _Hora_autuacao;
		private string _Juizo_deprecante;
		private System.Nullable<double> _Total_ficha;
		private System.Nullable<System.DateTime> _Data_prescricao;
		private string _Tipo_acao;
		private string _Localizacao;
		private System.Nullable<int> _Seq_Carga;
		private System.Nullable<short> _Tipo_Destinatario;
		private string _Cod_Destinatario;
		private System.Nullable<int> _Cod_Classe;
		private System.Nullable<int> _Cod_Procedimento;
		private System.Nullable<short> _Isento_Taxa_Judiciaria;
		private bool _Juizado;
		private System.Nullable<short> _Motivo_Gratuidade;
		private System.Nullable<byte> _Seq_dist;
		private bool _Min_Pub;
		private bool _Def_Pub;
		private bool _Faz_Pub;
		private bool _Lit;
		private string _Cod_Lotacao_And;
		private System.Nullable<short> _Volumes;
		/// <summary>
		/// Bit column without NOT NULL, so it is a three-state Nullable&lt;bool&gt;: null, false
		/// and true are all distinct values.
		/// </summary>
		private System.Nullable<bool> _Executando_proprios_autos;
		private System.Nullable<int> _Chave_ult_and;
		private System.Nullable<int> _Subtipo;
		private System.Nullable<int> _Cod_escaninho;
		private System.Nullable<int> _Cod_usuario_destinatario;
		private System.Nullable<bool> _Virtual;
		/// <summary>
		/// Char(1) column held as a nullable char: exactly one character or null.
		/// </summary>
		private System.Nullable<char> _UG_destinatario;
		private System.Nullable<int> _Seq_carga2;
		private System.Nullable<int> _Seq_ref;
		private System.Nullable<byte> _Cod_classe_urgencia;
		private System.Nullable<bool> _Nao_Pode_retirar_cartorio;
		private System.Nullable<System.DateTime> _data_retorno;
		private System.Nullable<int> _NuNumero;
		private System.Nullable<int> _NuAno;
		private System.Nullable<int> _NuDigito;
		private System.Nullable<int> _NuOrigem;
		private string _NumeroUnico;
		private System.Nullable<int> _ProtocoloConexao;
		private System.Nullable<int> _chave_ult_and_ab_bx;
		private System.Nullable<int> _cod_ult_tipo_and_ab_bx;
		private System.Nullable<int> _chave_sentenca;
		private string _sub_escaninho;
		private string _Cod_lotacao_gab;
		/// <summary>
		/// Plain int, so a new instance carries 0 until a value is set or loaded.
		/// </summary>
		private int _Cod_comarca;
		private System.Nullable<byte> _IdProcedimentoEspecializado;
		/// <summary>
		/// The six EntitySet fields are created once in the constructor and never replaced; the
		/// collection setters pour new contents into these same instances.
		/// </summary>
		private EntitySet<Andamento> _Andamentos;
		private EntitySet<Assuntos_CNJ_Processo> _Assuntos_CNJ_Processos;
		private EntitySet<Processo_Parte> _Processo_Partes;
		private EntitySet<ExpedicaoDocumento> _ExpedicaoDocumentos;
		private EntitySet<Mesa_virtualxProcesso> _Mesa_virtualxProcessos;
		private EntitySet<AgendamentoDeCargaProcesso> _AgendamentoDeCargaProcessos;
		/// <summary>
		/// Parent-side references; each starts with no loaded or assigned value, which is what
		/// keeps its key setter open.
		/// </summary>
		private EntityRef<Grupos_de_Processo> _Grupos_de_Processo;
		private EntityRef<Lista_Redistribuicao> _Lista_Redistribuicao;

		/// <summary>
		/// Wires each child collection to its own attach and detach callback, so adding or removing
		/// a child updates that child's back-reference. No column field is initialised here, so NOT
		/// NULL columns keep their type defaults.
		/// </summary>
		public Processo()
		{
			this._Andamentos = new EntitySet<Andamento>(new Action<Andamento>(this.attach_Andamentos), new Action<Andamento>(this.detach_Andamentos));
			this._Assuntos_CNJ_Processos = new EntitySet<Assuntos_CNJ_Processo>(new Action<Assuntos_CNJ_Processo>(this.attach_Assuntos_CNJ_Processos), new Action<Assuntos_CNJ_Processo>(this.detach_Assuntos_CNJ_Processos));
			this._Processo_Partes = new EntitySet<Processo_Parte>(new Action<Processo_Parte>(this.attach_Processo_Partes), new Action<Processo_Parte>(this.detach_Processo_Partes));
			this._ExpedicaoDocumentos = new EntitySet<ExpedicaoDocumento>(new Action<ExpedicaoDocumento>(this.attach_ExpedicaoDocumentos), new Action<ExpedicaoDocumento>(this.detach_ExpedicaoDocumentos));
			this._Mesa_virtualxProcessos = new EntitySet<Mesa_virtualxProcesso>(new Action<Mesa_virtualxProcesso>(this.attach_Mesa_virtualxProcessos), new Action<Mesa_virtualxProcesso>(this.detach_Mesa_virtualxProcessos));
			this._AgendamentoDeCargaProcessos = new EntitySet<AgendamentoDeCargaProcesso>(new Action<AgendamentoDeCargaProcesso>(this.attach_AgendamentoDeCargaProcessos), new Action<AgendamentoDeCargaProcesso>(this.detach_AgendamentoDeCargaProcessos));
			// A default EntityRef reports no loaded or assigned value, so Protocolo and
			// Cod_grupo_processo can still be set directly until a reference is assigned or
			// loaded.
			this._Grupos_de_Processo = default(EntityRef<Grupos_de_Processo>);
			this._Lista_Redistribuicao = default(EntityRef<Lista_Redistribuicao>);
		}

		/// <summary>
		/// Primary key of the row, and also ThisKey of the Lista_Redistribuicao association. The
		/// Andamentos, Assuntos_CNJ_Processos, Processo_Partes, ExpedicaoDocumentos,
		/// Mesa_virtualxProcessos and AgendamentoDeCargaProcessos collections match their children
		/// on it.
		/// </summary>
		[Column(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				// Assigning the value already held returns without events. That is also why
				// assigning the same key never throws, even when the reference is loaded.
				if ((this._Protocolo != value))
				{
					// With a Lista_Redistribuicao loaded or assigned, a direct key change would
					// disagree with that reference, so LINQ to SQL's exception is thrown. Change
					// the key by assigning Lista_Redistribuicao instead.
					if (this._Lista_Redistribuicao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging goes out before the field write so a listener can still see
					// the old state. PropertyChanged follows the write so a listener sees the new
					// one.
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) column. The string != compares characters ordinally, not references, so a
		/// different instance with the same text raises nothing; null and "" count as different.
		/// Length is not checked here.
		/// </summary>
		[Column(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		/// <summary>
		/// Foreign key of the Grupos_de_Processo association. The Grupos_de_Processo setter keeps
		/// it in step with the referenced group's Cod_grupo_processo.
		/// </summary>
		[Column(Storage="_Cod_grupo_processo", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				if ((this._Cod_grupo_processo != value))
				{
					// Same rule as for Protocolo: once Grupos_de_Processo is loaded or assigned,
					// only that reference may move this key.
					if (this._Grupos_de_Processo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_grupo_processo = value;
					this.SendPropertyChanged("Cod_grupo_processo");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison is lifted: null to 2020 raises both events, 2020 to 2020 raises
		/// none, and 2020 to null raises both again.
		/// </summary>
		[Column(Storage="_Ano_Processo", DbType="Int")]
		public System.Nullable<int> Ano_Processo
		{
			get
			{
				return this._Ano_Processo;
			}
			set
			{
				if ((this._Ano_Processo != value))
				{
					this.SendPropertyChanging();
					this._Ano_Processo = value;
					this.SendPropertyChanged("Ano_Processo");
				}
			}
		}
		
		/// <summary>
		/// Int column kept apart from Numero_processo_c, which is a Float; no code in this class
		/// relates the two.
		/// </summary>
		[Column(Storage="_Numero_Processo", DbType="Int")]
		public System.Nullable<int> Numero_Processo
		{
			get
			{
				return this._Numero_Processo;
			}
			set
			{
				if ((this._Numero_Processo != value))
				{
					this.SendPropertyChanging();
					this._Numero_Processo = value;
					this.SendPropertyChanged("Numero_Processo");
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) column; the setter accepts any string, with no length check.
		/// </summary>
		[Column(Storage="_Item", DbType="VarChar(4)")]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
				}
			}
		}
		
		/// <summary>
		/// Plain nullable int column with no association, so no guard applies to it.
		/// </summary>
		[Column(Storage="_Ano_protocolo_d", DbType="Int")]
		public System.Nullable<int> Ano_protocolo_d
		{
			get
			{
				return this._Ano_protocolo_d;
			}
			set
			{
				if ((this._Ano_protocolo_d != value))
				{
					this.SendPropertyChanging();
					this._Ano_protocolo_d = value;
					this.SendPropertyChanged("Ano_protocolo_d");
				}
			}
		}
		
		/// <summary>
		/// Like Ano_protocolo_d, this value is stored exactly as given; nothing here derives one
		/// from the other.
		/// </summary>
		[Column(Storage="_Numero_protocolo_d", DbType="Int")]
		public System.Nullable<int> Numero_protocolo_d
		{
			get
			{
				return this._Numero_protocolo_d;
			}
			set
			{
				if ((this._Numero_protocolo_d != value))
				{
					this.SendPropertyChanging();
					this._Numero_protocolo_d = value;
					this.SendPropertyChanged("Numero_protocolo_d");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; equality decides whether the events fire.
		/// </summary>
		[Column(Storage="_Cod_tipo_feito", DbType="Int")]
		public System.Nullable<int> Cod_tipo_feito
		{
			get
			{
				return this._Cod_tipo_feito;
			}
			set
			{
				if ((this._Cod_tipo_feito != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_feito = value;
					this.SendPropertyChanged("Cod_tipo_feito");
				}
			}
		}
		
		/// <summary>
		/// Independent of Cod_tipo_processo2; setting one never touches the other.
		/// </summary>
		[Column(Storage="_Cod_tipo_processo", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo
		{
			get
			{
				return this._Cod_tipo_processo;
			}
			set
			{
				if ((this._Cod_tipo_processo != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_processo = value;
					this.SendPropertyChanged("Cod_tipo_processo");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Bit, so the property is a plain bool and cannot represent null.
		/// </summary>
		[Column(Storage="_Reclassificar", DbType="Bit NOT NULL")]
		public bool Reclassificar
		{
			get
			{
				return this._Reclassificar;
			}
			set
			{
				if ((this._Reclassificar != value))
				{
					this.SendPropertyChanging();
					this._Reclassificar = value;
					this.SendPropertyChanged("Reclassificar");
				}
			}
		}
		
		/// <summary>
		/// Separate column from Cod_tipo_processo, with no association and no guard.
		/// </summary>
		[Column(Storage="_Cod_tipo_processo2", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo2
		{
			get
			{
				return this._Cod_tipo_processo2;
			}
			set
			{
				if ((this._Cod_tipo_processo2 != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_processo2 = value;
					this.SendPropertyChanged("Cod_tipo_processo2");
				}
			}
		}
		
		/// <summary>
		/// Plain int? column with no association in this class, so any value, including null, is
		/// accepted without a check.
		/// </summary>
		[Column(Storage="_Cod_Juiz", DbType="Int")]
		public System.Nullable<int> Cod_Juiz
		{
			get
			{
				return this._Cod_Juiz;
			}
			set
			{
				if ((this._Cod_Juiz != value))
				{
					this.SendPropertyChanging();
					this._Cod_Juiz = value;
					this.SendPropertyChanged("Cod_Juiz");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only, ignoring DateTimeKind. The same instant marked
		/// Local or Utc counts as unchanged, but a different time of day on the same date counts as
		/// a change.
		/// </summary>
		[Column(Storage="_Data_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_protocolo
		{
			get
			{
				return this._Data_protocolo;
			}
			set
			{
				if ((this._Data_protocolo != value))
				{
					this.SendPropertyChanging();
					this._Data_protocolo = value;
					this.SendPropertyChanged("Data_protocolo");
				}
			}
		}
		
		/// <summary>
		/// Stored in its own DateTime column apart from Data_protocolo; this class never merges the
		/// two.
		/// </summary>
		[Column(Storage="_Hora_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_protocolo
		{
			get
			{
				return this._Hora_protocolo;
			}
			set
			{
				if ((this._Hora_protocolo != value))
				{
					this.SendPropertyChanging();
					this._Hora_protocolo = value;
					this.SendPropertyChanged("Hora_protocolo");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column; null and any date compare as different, so setting the first
		/// date raises events.
		/// </summary>
		[Column(Storage="_Data_Distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Distribuicao
		{
			get
			{
				return this._Data_Distribuicao;
			}
			set
			{
				if ((this._Data_Distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Data_Distribuicao = value;
					this.SendPropertyChanged("Data_Distribuicao");
				}
			}
		}
		
		/// <summary>
		/// Kept separately from Data_Distribuicao, with the same tick-based comparison.
		/// </summary>
		[Column(Storage="_Hora_Distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_Distribuicao
		{
			get
			{
				return this._Hora_Distribuicao;
			}
			set
			{
				if ((this._Hora_Distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Hora_Distribuicao = value;
					this.SendPropertyChanged("Hora_Distribuicao");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime like the other date columns; assigning null clears it and raises
		/// events when a date was held.
		/// </summary>
		[Column(Storage="_Data_encerramento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_encerramento
		{
			get
			{
				return this._Data_encerramento;
			}
			set
			{
				if ((this._Data_encerramento != value))
				{
					this.SendPropertyChanging();
					this._Data_encerramento = value;
					this.SendPropertyChanged("Data_encerramento");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) column, same comparison rules as Cod_lotacao.
		/// </summary>
		[Column(Storage="_Maco_arquivamento", DbType="VarChar(8)")]
		public string Maco_arquivamento
		{
			get
			{
				return this._Maco_arquivamento;
			}
			set
			{
				if ((this._Maco_arquivamento != value))
				{
					this.SendPropertyChanging();
					this._Maco_arquivamento = value;
					this.SendPropertyChanged("Maco_arquivamento");
				}
			}
		}
		
		/// <summary>
		/// Text column with UpdateCheck.Never, so LINQ to SQL leaves it out of the original-value
		/// comparison it makes when updating the row. A concurrent change to it alone is not
		/// detected as a conflict.
		/// </summary>
		[Column(Storage="_Descricao_processo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Descricao_processo
		{
			get
			{
				return this._Descricao_processo;
			}
			set
			{
				if ((this._Descricao_processo != value))
				{
					this.SendPropertyChanging();
					this._Descricao_processo = value;
					this.SendPropertyChanged("Descricao_processo");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column held as a nullable short, so values run from -32768 to 32767.
		/// </summary>
		[Column(Storage="_Folhas_processo", DbType="SmallInt")]
		public System.Nullable<short> Folhas_processo
		{
			get
			{
				return this._Folhas_processo;
			}
			set
			{
				if ((this._Folhas_processo != value))
				{
					this.SendPropertyChanging();
					this._Folhas_processo = value;
					this.SendPropertyChanged("Folhas_processo");
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt range as Folhas_processo; the setter does not check for negative values.
		/// </summary>
		[Column(Storage="_Apensos_processo", DbType="SmallInt")]
		public System.Nullable<short> Apensos_processo
		{
			get
			{
				return this._Apensos_processo;
			}
			set
			{
				if ((this._Apensos_processo != value))
				{
					this.SendPropertyChanging();
					this._Apensos_processo = value;
					this.SendPropertyChanged("Apensos_processo");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL flag; false on a new instance.
		/// </summary>
		[Column(Storage="_Segredo", DbType="Bit NOT NULL")]
		public bool Segredo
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
		
		/// <summary>
		/// Plain bool; toggling false to true raises both events once.
		/// </summary>
		[Column(Storage="_Urgente", DbType="Bit NOT NULL")]
		public bool Urgente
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
		
		/// <summary>
		/// NOT NULL Bit, so only true or false, never null.
		/// </summary>
		[Column(Storage="_Reu_preso", DbType="Bit NOT NULL")]
		public bool Reu_preso
		{
			get
			{
				return this._Reu_preso;
			}
			set
			{
				if ((this._Reu_preso != value))
				{
					this.SendPropertyChanging();
					this._Reu_preso = value;
					this.SendPropertyChanged("Reu_preso");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; this class does not relate it to Motivo_Gratuidade or
		/// Isento_Taxa_Judiciaria.
		/// </summary>
		[Column(Storage="_Gratuita", DbType="Bit NOT NULL")]
		public bool Gratuita
		{
			get
			{
				return this._Gratuita;
			}
			set
			{
				if ((this._Gratuita != value))
				{
					this.SendPropertyChanging();
					this._Gratuita = value;
					this.SendPropertyChanged("Gratuita");
				}
			}
		}
		
		/// <summary>
		/// SmallInt rather than Bit, so any short value or null can be held here, not only 0 and 1.
		/// </summary>
		[Column(Storage="_Pagou", DbType="SmallInt")]
		public System.Nullable<short> Pagou
		{
			get
			{
				return this._Pagou;
			}
			set
			{
				if ((this._Pagou != value))
				{
					this.SendPropertyChanging();
					this._Pagou = value;
					this.SendPropertyChanged("Pagou");
				}
			}
		}
		
		/// <summary>
		/// Never stamped by this class on any change; it moves only when assigned or loaded.
		/// </summary>
		[Column(Storage="_Ultima_atualizacao", DbType="DateTime")]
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
		
		/// <summary>
		/// Nullable int column; compare Cod_oficial_justica_p, Cod_oficial_c and
		/// Cod_oficial_justica2, which are each independent columns.
		/// </summary>
		[Column(Storage="_Cod_oficial_Justica", DbType="Int")]
		public System.Nullable<int> Cod_oficial_Justica
		{
			get
			{
				return this._Cod_oficial_Justica;
			}
			set
			{
				if ((this._Cod_oficial_Justica != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_Justica = value;
					this.SendPropertyChanged("Cod_oficial_Justica");
				}
			}
		}
		
		/// <summary>
		/// Independent of Cod_oficial_Justica; no code ties them together.
		/// </summary>
		[Column(Storage="_Cod_oficial_justica_p", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica_p
		{
			get
			{
				return this._Cod_oficial_justica_p;
			}
			set
			{
				if ((this._Cod_oficial_justica_p != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_justica_p = value;
					this.SendPropertyChanged("Cod_oficial_justica_p");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime with the same tick-based comparison as the other dates.
		/// </summary>
		[Column(Storage="_Data_oficial_justica_p", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_oficial_justica_p
		{
			get
			{
				return this._Data_oficial_justica_p;
			}
			set
			{
				if ((this._Data_oficial_justica_p != value))
				{
					this.SendPropertyChanging();
					this._Data_oficial_justica_p = value;
					this.SendPropertyChanged("Data_oficial_justica_p");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column as a nullable short.
		/// </summary>
		[Column(Storage="_Cod_indexador", DbType="SmallInt")]
		public System.Nullable<short> Cod_indexador
		{
			get
			{
				return this._Cod_indexador;
			}
			set
			{
				if ((this._Cod_indexador != value))
				{
					this.SendPropertyChanging();
					this._Cod_indexador = value;
					this.SendPropertyChanged("Cod_indexador");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL as a plain double. Because NaN != NaN is true in C#, assigning NaN raises
		/// both events on every call, even when NaN is already stored.
		/// </summary>
		[Column(Storage="_Valor_causa", DbType="Float NOT NULL")]
		public double Valor_causa
		{
			get
			{
				return this._Valor_causa;
			}
			set
			{
				if ((this._Valor_causa != value))
				{
					this.SendPropertyChanging();
					this._Valor_causa = value;
					this.SendPropertyChanged("Valor_causa");
				}
			}
		}
		
		/// <summary>
		/// Date column kept apart from Valor_causa; nothing here recalculates either.
		/// </summary>
		[Column(Storage="_Data_calculo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_calculo
		{
			get
			{
				return this._Data_calculo;
			}
			set
			{
				if ((this._Data_calculo != value))
				{
					this.SendPropertyChanging();
					this._Data_calculo = value;
					this.SendPropertyChanged("Data_calculo");
				}
			}
		}
		
		/// <summary>
		/// Nullable short from a SmallInt column.
		/// </summary>
		[Column(Storage="_Cod_tipo_competencia", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_competencia
		{
			get
			{
				return this._Cod_tipo_competencia;
			}
			set
			{
				if ((this._Cod_tipo_competencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_competencia = value;
					this.SendPropertyChanged("Cod_tipo_competencia");
				}
			}
		}
		
		/// <summary>
		/// The lowercase name is passed to SendPropertyChanged exactly as written, so listeners
		/// must match "dificuldade" case for case. It is a Bit NOT NULL column, separate from
		/// Cod_dificuldade.
		/// </summary>
		[Column(Storage="_dificuldade", DbType="Bit NOT NULL")]
		public bool dificuldade
		{
			get
			{
				return this._dificuldade;
			}
			set
			{
				if ((this._dificuldade != value))
				{
					this.SendPropertyChanging();
					this._dificuldade = value;
					this.SendPropertyChanged("dificuldade");
				}
			}
		}
		
		/// <summary>
		/// Nullable short stored independently of the dificuldade flag; setting one does not clear
		/// or set the other.
		/// </summary>
		[Column(Storage="_Cod_dificuldade", DbType="SmallInt")]
		public System.Nullable<short> Cod_dificuldade
		{
			get
			{
				return this._Cod_dificuldade;
			}
			set
			{
				if ((this._Cod_dificuldade != value))
				{
					this.SendPropertyChanging();
					this._Cod_dificuldade = value;
					this.SendPropertyChanged("Cod_dificuldade");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column held as a nullable short.
		/// </summary>
		[Column(Storage="_Cod_situacao_d", DbType="SmallInt")]
		public System.Nullable<short> Cod_situacao_d
		{
			get
			{
				return this._Cod_situacao_d;
			}
			set
			{
				if ((this._Cod_situacao_d != value))
				{
					this.SendPropertyChanging();
					this._Cod_situacao_d = value;
					this.SendPropertyChanged("Cod_situacao_d");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Bit; this class does not relate it to Cod_tipo_conexao or ProtocoloConexao.
		/// </summary>
		[Column(Storage="_Conexao", DbType="Bit NOT NULL")]
		public bool Conexao
		{
			get
			{
				return this._Conexao;
			}
			set
			{
				if ((this._Conexao != value))
				{
					this.SendPropertyChanging();
					this._Conexao = value;
					this.SendPropertyChanged("Conexao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8), same shape as Cod_lotacao but a distinct column.
		/// </summary>
		[Column(Storage="_Cod_lotacao_c", DbType="VarChar(8)")]
		public string Cod_lotacao_c
		{
			get
			{
				return this._Cod_lotacao_c;
			}
			set
			{
				if ((this._Cod_lotacao_c != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_c = value;
					this.SendPropertyChanged("Cod_lotacao_c");
				}
			}
		}
		
		/// <summary>
		/// Unlike Cod_grupo_processo, this column is not the key of any association here, so it has
		/// no ForeignKeyReferenceAlreadyHasValueException guard.
		/// </summary>
		[Column(Storage="_Cod_grupo_processo_c", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo_c
		{
			get
			{
				return this._Cod_grupo_processo_c;
			}
			set
			{
				if ((this._Cod_grupo_processo_c != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_processo_c = value;
					this.SendPropertyChanged("Cod_grupo_processo_c");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, so this year-like value is a nullable short, narrower than the int used for
		/// Ano_Processo.
		/// </summary>
		[Column(Storage="_Ano_processo_c", DbType="SmallInt")]
		public System.Nullable<short> Ano_processo_c
		{
			get
			{
				return this._Ano_processo_c;
			}
			set
			{
				if ((this._Ano_processo_c != value))
				{
					this.SendPropertyChanging();
					this._Ano_processo_c = value;
					this.SendPropertyChanged("Ano_processo_c");
				}
			}
		}
		
		/// <summary>
		/// Float column as nullable double; any NaN assigned here also counts as changed on every
		/// call, since NaN never equals itself.
		/// </summary>
		[Column(Storage="_Numero_processo_c", DbType="Float")]
		public System.Nullable<double> Numero_processo_c
		{
			get
			{
				return this._Numero_processo_c;
			}
			set
			{
				if ((this._Numero_processo_c != value))
				{
					this.SendPropertyChanging();
					this._Numero_processo_c = value;
					this.SendPropertyChanged("Numero_processo_c");
				}
			}
		}
		
		/// <summary>
		/// VarChar(4), like Item.
		/// </summary>
		[Column(Storage="_Item_c", DbType="VarChar(4)")]
		public string Item_c
		{
			get
			{
				return this._Item_c;
			}
			set
			{
				if ((this._Item_c != value))
				{
					this.SendPropertyChanging();
					this._Item_c = value;
					this.SendPropertyChanged("Item_c");
				}
			}
		}
		
		/// <summary>
		/// Text column left out of update conflict checks, as with Descricao_processo.
		/// </summary>
		[Column(Storage="_Observacao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Observacao
		{
			get
			{
				return this._Observacao;
			}
			set
			{
				if ((this._Observacao != value))
				{
					this.SendPropertyChanging();
					this._Observacao = value;
					this.SendPropertyChanged("Observacao");
				}
			}
		}
		
		/// <summary>
		/// Float column as a nullable double; whole numbers up to 2^53 are held exactly.
		/// </summary>
		[Column(Storage="_Ano_inquerito", DbType="Float")]
		public System.Nullable<double> Ano_inquerito
		{
			get
			{
				return this._Ano_inquerito;
			}
			set
			{
				if ((this._Ano_inquerito != value))
				{
					this.SendPropertyChanging();
					this._Ano_inquerito = value;
					this.SendPropertyChanged("Ano_inquerito");
				}
			}
		}
		
		/// <summary>
		/// Same Float mapping as Ano_inquerito.
		/// </summary>
		[Column(Storage="_Numero_inquerito", DbType="Float")]
		public System.Nullable<double> Numero_inquerito
		{
			get
			{
				return this._Numero_inquerito;
			}
			set
			{
				if ((this._Numero_inquerito != value))
				{
					this.SendPropertyChanging();
					this._Numero_inquerito = value;
					this.SendPropertyChanged("Numero_inquerito");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column.
		/// </summary>
		[Column(Storage="_Data_distrib_inquerito", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_distrib_inquerito
		{
			get
			{
				return this._Data_distrib_inquerito;
			}
			set
			{
				if ((this._Data_distrib_inquerito != value))
				{
					this.SendPropertyChanging();
					this._Data_distrib_inquerito = value;
					this.SendPropertyChanged("Data_distrib_inquerito");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, compared by ticks.
		/// </summary>
		[Column(Storage="_Data_receb_denuncia", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_receb_denuncia
		{
			get
			{
				return this._Data_receb_denuncia;
			}
			set
			{
				if ((this._Data_receb_denuncia != value))
				{
					this.SendPropertyChanging();
					this._Data_receb_denuncia = value;
					this.SendPropertyChanged("Data_receb_denuncia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(15) string; the lowercase property name is also the name raised in
		/// PropertyChanged.
		/// </summary>
		[Column(Storage="_folhas_receb_denuncia", DbType="VarChar(15)")]
		public string folhas_receb_denuncia
		{
			get
			{
				return this._folhas_receb_denuncia;
			}
			set
			{
				if ((this._folhas_receb_denuncia != value))
				{
					this.SendPropertyChanging();
					this._folhas_receb_denuncia = value;
					this.SendPropertyChanged("folhas_receb_denuncia");
				}
			}
		}
		
		/// <summary>
		/// Nullable short from a SmallInt column.
		/// </summary>
		[Column(Storage="_Tipo_lancamento", DbType="SmallInt")]
		public System.Nullable<short> Tipo_lancamento
		{
			get
			{
				return this._Tipo_lancamento;
			}
			set
			{
				if ((this._Tipo_lancamento != value))
				{
					this.SendPropertyChanging();
					this._Tipo_lancamento = value;
					this.SendPropertyChanged("Tipo_lancamento");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, so at most 32767; nothing here increments it.
		/// </summary>
		[Column(Storage="_Lote_distrib_no_dia", DbType="SmallInt")]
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
		/// Nullable int; stored as given, with no sequencing logic in this class.
		/// </summary>
		[Column(Storage="_Nr_ordem_distribuicao", DbType="Int")]
		public System.Nullable<int> Nr_ordem_distribuicao
		{
			get
			{
				return this._Nr_ordem_distribuicao;
			}
			set
			{
				if ((this._Nr_ordem_distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Nr_ordem_distribuicao = value;
					this.SendPropertyChanged("Nr_ordem_distribuicao");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so a new instance holds 0, which CloneEntity also copies.
		/// </summary>
		[Column(Storage="_Cod_outros_fatores_oj", DbType="Int NOT NULL")]
		public int Cod_outros_fatores_oj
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
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Seq_transmissao", DbType="Int")]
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
		/// Nullable short from SmallInt.
		/// </summary>
		[Column(Storage="_Cod_tipo_conexao", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_conexao
		{
			get
			{
				return this._Cod_tipo_conexao;
			}
			set
			{
				if ((this._Cod_tipo_conexao != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_conexao = value;
					this.SendPropertyChanged("Cod_tipo_conexao");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Cod_tipo_oficial", DbType="Int")]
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
		
		/// <summary>
		/// NOT NULL Bit, false by default.
		/// </summary>
		[Column(Storage="_Conexao_oficial", DbType="Bit NOT NULL")]
		public bool Conexao_oficial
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
		
		/// <summary>
		/// Nullable int, unguarded.
		/// </summary>
		[Column(Storage="_Cod_oficial_c", DbType="Int")]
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
		
		/// <summary>
		/// Another independent nullable int.
		/// </summary>
		[Column(Storage="_Cod_oficial_justica2", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica2
		{
			get
			{
				return this._Cod_oficial_justica2;
			}
			set
			{
				if ((this._Cod_oficial_justica2 != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_justica2 = value;
					this.SendPropertyChanged("Cod_oficial_justica2");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; no range check.
		/// </summary>
		[Column(Storage="_Estagio", DbType="Int")]
		public System.Nullable<int> Estagio
		{
			get
			{
				return this._Estagio;
			}
			set
			{
				if ((this._Estagio != value))
				{
					this.SendPropertyChanging();
					this._Estagio = value;
					this.SendPropertyChanged("Estagio");
				}
			}
		}
		
		/// <summary>
		/// Date and time of this event are kept in two DateTime columns, this one and
		/// Hora_autuacao.
		/// </summary>
		[Column(Storage="_Data_autuacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_autuacao
		{
			get
			{
				return this._Data_autuacao;
			}
			set
			{
				if ((this._Data_autuacao != value))
				{
					this.SendPropertyChanging();
					this._Data_autuacao = value;
					this.SendPropertyChanged("Data_autuacao");
				}
			}
		}
		
		/// <summary>
		/// Compared by full ticks like every other DateTime property.
		/// </summary>
		[Column(Storage="_Hora_autuacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_autuacao
		{
			get
			{
				return this._Hora_autuacao;
			}
			set
			{
				if ((this._Hora_autuacao != value))
				{
					this.SendPropertyChanging();
					this._Hora_autuacao = value;
					this.SendPropertyChanged("Hora_autuacao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) string.
		/// </summary>
		[Column(Storage="_Juizo_deprecante", DbType="VarChar(50)")]
		public string Juizo_deprecante
		{
			get
			{
				return this._Juizo_deprecante;
			}
			set
			{
				if ((this._Juizo_deprecante != value))
				{
					this.SendPropertyChanging();
					this._Juizo_deprecante = value;
					this.SendPropertyChanged("Juizo_deprecante");
				}
			}
		}
		
		/// <summary>
		/// Float as nullable double.
		/// </summary>
		[Column(Storage="_Total_ficha", DbType="Float")]
		public System.Nullable<double> Total_ficha
		{
			get
			{
				return this._Total_ficha;
			}
			set
			{
				if ((this._Total_ficha != value))
				{
					this.SendPropertyChanging();
					this._Total_ficha = value;
					this.SendPropertyChanged("Total_ficha");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column.
		/// </summary>
		[Column(Storage="_Data_prescricao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_prescricao
		{
			get
			{
				return this._Data_prescricao;
			}
			set
			{
				if ((this._Data_prescricao != value))
				{
					this.SendPropertyChanging();
					this._Data_prescricao = value;
					this.SendPropertyChanged("Data_prescricao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) string.
		/// </summary>
		[Column(Storage="_Tipo_acao", DbType="VarChar(50)")]
		public string Tipo_acao
		{
			get
			{
				return this._Tipo_acao;
			}
			set
			{
				if ((this._Tipo_acao != value))
				{
					this.SendPropertyChanging();
					this._Tipo_acao = value;
					this.SendPropertyChanged("Tipo_acao");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) string.
		/// </summary>
		[Column(Storage="_Localizacao", DbType="VarChar(20)")]
		public string Localizacao
		{
			get
			{
				return this._Localizacao;
			}
			set
			{
				if ((this._Localizacao != value))
				{
					this.SendPropertyChanging();
					this._Localizacao = value;
					this.SendPropertyChanged("Localizacao");
				}
			}
		}
		
		/// <summary>
		/// Separate from Seq_carga2; each has its own column and setter.
		/// </summary>
		[Column(Storage="_Seq_Carga", DbType="Int")]
		public System.Nullable<int> Seq_Carga
		{
			get
			{
				return this._Seq_Carga;
			}
			set
			{
				if ((this._Seq_Carga != value))
				{
					this.SendPropertyChanging();
					this._Seq_Carga = value;
					this.SendPropertyChanged("Seq_Carga");
				}
			}
		}
		
		/// <summary>
		/// SmallInt nullable short, stored independently of Cod_Destinatario.
		/// </summary>
		[Column(Storage="_Tipo_Destinatario", DbType="SmallInt")]
		public System.Nullable<short> Tipo_Destinatario
		{
			get
			{
				return this._Tipo_Destinatario;
			}
			set
			{
				if ((this._Tipo_Destinatario != value))
				{
					this.SendPropertyChanging();
					this._Tipo_Destinatario = value;
					this.SendPropertyChanged("Tipo_Destinatario");
				}
			}
		}
		
		/// <summary>
		/// A VarChar(15) string, whereas Cod_usuario_destinatario is an int, so the two are not
		/// interchangeable.
		/// </summary>
		[Column(Storage="_Cod_Destinatario", DbType="VarChar(15)")]
		public string Cod_Destinatario
		{
			get
			{
				return this._Cod_Destinatario;
			}
			set
			{
				if ((this._Cod_Destinatario != value))
				{
					this.SendPropertyChanging();
					this._Cod_Destinatario = value;
					this.SendPropertyChanged("Cod_Destinatario");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Cod_Classe", DbType="Int")]
		public System.Nullable<int> Cod_Classe
		{
			get
			{
				return this._Cod_Classe;
			}
			set
			{
				if ((this._Cod_Classe != value))
				{
					this.SendPropertyChanging();
					this._Cod_Classe = value;
					this.SendPropertyChanged("Cod_Classe");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Cod_Procedimento", DbType="Int")]
		public System.Nullable<int> Cod_Procedimento
		{
			get
			{
				return this._Cod_Procedimento;
			}
			set
			{
				if ((this._Cod_Procedimento != value))
				{
					this.SendPropertyChanging();
					this._Cod_Procedimento = value;
					this.SendPropertyChanged("Cod_Procedimento");
				}
			}
		}
		
		/// <summary>
		/// SmallInt rather than Bit, so it holds a short, not a bool.
		/// </summary>
		[Column(Storage="_Isento_Taxa_Judiciaria", DbType="SmallInt")]
		public System.Nullable<short> Isento_Taxa_Judiciaria
		{
			get
			{
				return this._Isento_Taxa_Judiciaria;
			}
			set
			{
				if ((this._Isento_Taxa_Judiciaria != value))
				{
					this.SendPropertyChanging();
					this._Isento_Taxa_Judiciaria = value;
					this.SendPropertyChanged("Isento_Taxa_Judiciaria");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Bit flag.
		/// </summary>
		[Column(Storage="_Juizado", DbType="Bit NOT NULL")]
		public bool Juizado
		{
			get
			{
				return this._Juizado;
			}
			set
			{
				if ((this._Juizado != value))
				{
					this.SendPropertyChanging();
					this._Juizado = value;
					this.SendPropertyChanged("Juizado");
				}
			}
		}
		
		/// <summary>
		/// Nullable short from SmallInt.
		/// </summary>
		[Column(Storage="_Motivo_Gratuidade", DbType="SmallInt")]
		public System.Nullable<short> Motivo_Gratuidade
		{
			get
			{
				return this._Motivo_Gratuidade;
			}
			set
			{
				if ((this._Motivo_Gratuidade != value))
				{
					this.SendPropertyChanging();
					this._Motivo_Gratuidade = value;
					this.SendPropertyChanged("Motivo_Gratuidade");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to a nullable byte, range 0 to 255. An unchecked cast such as (byte)256
		/// wraps to 0 before it reaches this setter.
		/// </summary>
		[Column(Storage="_Seq_dist", DbType="TinyInt")]
		public System.Nullable<byte> Seq_dist
		{
			get
			{
				return this._Seq_dist;
			}
			set
			{
				if ((this._Seq_dist != value))
				{
					this.SendPropertyChanging();
					this._Seq_dist = value;
					this.SendPropertyChanged("Seq_dist");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Bit; this and the next three flags are independent plain bools.
		/// </summary>
		[Column(Storage="_Min_Pub", DbType="Bit NOT NULL")]
		public bool Min_Pub
		{
			get
			{
				return this._Min_Pub;
			}
			set
			{
				if ((this._Min_Pub != value))
				{
					this.SendPropertyChanging();
					this._Min_Pub = value;
					this.SendPropertyChanged("Min_Pub");
				}
			}
		}
		
		/// <summary>
		/// Plain bool, false on a new instance.
		/// </summary>
		[Column(Storage="_Def_Pub", DbType="Bit NOT NULL")]
		public bool Def_Pub
		{
			get
			{
				return this._Def_Pub;
			}
			set
			{
				if ((this._Def_Pub != value))
				{
					this.SendPropertyChanging();
					this._Def_Pub = value;
					this.SendPropertyChanged("Def_Pub");
				}
			}
		}
		
		/// <summary>
		/// Plain bool, false on a new instance.
		/// </summary>
		[Column(Storage="_Faz_Pub", DbType="Bit NOT NULL")]
		public bool Faz_Pub
		{
			get
			{
				return this._Faz_Pub;
			}
			set
			{
				if ((this._Faz_Pub != value))
				{
					this.SendPropertyChanging();
					this._Faz_Pub = value;
					this.SendPropertyChanged("Faz_Pub");
				}
			}
		}
		
		/// <summary>
		/// Plain bool, false on a new instance.
		/// </summary>
		[Column(Storage="_Lit", DbType="Bit NOT NULL")]
		public bool Lit
		{
			get
			{
				return this._Lit;
			}
			set
			{
				if ((this._Lit != value))
				{
					this.SendPropertyChanging();
					this._Lit = value;
					this.SendPropertyChanged("Lit");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8), distinct from Cod_lotacao, Cod_lotacao_c and Cod_lotacao_gab.
		/// </summary>
		[Column(Storage="_Cod_Lotacao_And", DbType="VarChar(8)")]
		public string Cod_Lotacao_And
		{
			get
			{
				return this._Cod_Lotacao_And;
			}
			set
			{
				if ((this._Cod_Lotacao_And != value))
				{
					this.SendPropertyChanging();
					this._Cod_Lotacao_And = value;
					this.SendPropertyChanged("Cod_Lotacao_And");
				}
			}
		}
		
		/// <summary>
		/// SmallInt nullable short.
		/// </summary>
		[Column(Storage="_Volumes", DbType="SmallInt")]
		public System.Nullable<short> Volumes
		{
			get
			{
				return this._Volumes;
			}
			set
			{
				if ((this._Volumes != value))
				{
					this.SendPropertyChanging();
					this._Volumes = value;
					this.SendPropertyChanged("Volumes");
				}
			}
		}
		
		/// <summary>
		/// Tri-state: null to false raises events just as false to true does.
		/// </summary>
		[Column(Storage="_Executando_proprios_autos", DbType="Bit")]
		public System.Nullable<bool> Executando_proprios_autos
		{
			get
			{
				return this._Executando_proprios_autos;
			}
			set
			{
				if ((this._Executando_proprios_autos != value))
				{
					this.SendPropertyChanging();
					this._Executando_proprios_autos = value;
					this.SendPropertyChanged("Executando_proprios_autos");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; not mapped as an association in this class.
		/// </summary>
		[Column(Storage="_Chave_ult_and", DbType="Int")]
		public System.Nullable<int> Chave_ult_and
		{
			get
			{
				return this._Chave_ult_and;
			}
			set
			{
				if ((this._Chave_ult_and != value))
				{
					this.SendPropertyChanging();
					this._Chave_ult_and = value;
					this.SendPropertyChanged("Chave_ult_and");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Subtipo", DbType="Int")]
		public System.Nullable<int> Subtipo
		{
			get
			{
				return this._Subtipo;
			}
			set
			{
				if ((this._Subtipo != value))
				{
					this.SendPropertyChanging();
					this._Subtipo = value;
					this.SendPropertyChanged("Subtipo");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column, separate from the string sub_escaninho.
		/// </summary>
		[Column(Storage="_Cod_escaninho", DbType="Int")]
		public System.Nullable<int> Cod_escaninho
		{
			get
			{
				return this._Cod_escaninho;
			}
			set
			{
				if ((this._Cod_escaninho != value))
				{
					this.SendPropertyChanging();
					this._Cod_escaninho = value;
					this.SendPropertyChanged("Cod_escaninho");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Cod_usuario_destinatario", DbType="Int")]
		public System.Nullable<int> Cod_usuario_destinatario
		{
			get
			{
				return this._Cod_usuario_destinatario;
			}
			set
			{
				if ((this._Cod_usuario_destinatario != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_destinatario = value;
					this.SendPropertyChanged("Cod_usuario_destinatario");
				}
			}
		}
		
		/// <summary>
		/// Nullable bool column; null is a third state distinct from false.
		/// </summary>
		[Column(Storage="_Virtual", DbType="Bit")]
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
		/// Nullable char from Char(1).
		/// </summary>
		[Column(Storage="_UG_destinatario", DbType="Char(1)")]
		public System.Nullable<char> UG_destinatario
		{
			get
			{
				return this._UG_destinatario;
			}
			set
			{
				if ((this._UG_destinatario != value))
				{
					this.SendPropertyChanging();
					this._UG_destinatario = value;
					this.SendPropertyChanged("UG_destinatario");
				}
			}
		}
		
		/// <summary>
		/// Independent of Seq_Carga.
		/// </summary>
		[Column(Storage="_Seq_carga2", DbType="Int")]
		public System.Nullable<int> Seq_carga2
		{
			get
			{
				return this._Seq_carga2;
			}
			set
			{
				if ((this._Seq_carga2 != value))
				{
					this.SendPropertyChanging();
					this._Seq_carga2 = value;
					this.SendPropertyChanged("Seq_carga2");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_Seq_ref", DbType="Int")]
		public System.Nullable<int> Seq_ref
		{
			get
			{
				return this._Seq_ref;
			}
			set
			{
				if ((this._Seq_ref != value))
				{
					this.SendPropertyChanging();
					this._Seq_ref = value;
					this.SendPropertyChanged("Seq_ref");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, so a nullable byte in 0 to 255.
		/// </summary>
		[Column(Storage="_Cod_classe_urgencia", DbType="TinyInt")]
		public System.Nullable<byte> Cod_classe_urgencia
		{
			get
			{
				return this._Cod_classe_urgencia;
			}
			set
			{
				if ((this._Cod_classe_urgencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_classe_urgencia = value;
					this.SendPropertyChanged("Cod_classe_urgencia");
				}
			}
		}
		
		/// <summary>
		/// Nullable bool; null and false are different values here.
		/// </summary>
		[Column(Storage="_Nao_Pode_retirar_cartorio", DbType="Bit")]
		public System.Nullable<bool> Nao_Pode_retirar_cartorio
		{
			get
			{
				return this._Nao_Pode_retirar_cartorio;
			}
			set
			{
				if ((this._Nao_Pode_retirar_cartorio != value))
				{
					this.SendPropertyChanging();
					this._Nao_Pode_retirar_cartorio = value;
					this.SendPropertyChanged("Nao_Pode_retirar_cartorio");
				}
			}
		}
		
		/// <summary>
		/// Lowercase property name, which is also the name raised in PropertyChanged.
		/// </summary>
		[Column(Storage="_data_retorno", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_retorno
		{
			get
			{
				return this._data_retorno;
			}
			set
			{
				if ((this._data_retorno != value))
				{
					this.SendPropertyChanging();
					this._data_retorno = value;
					this.SendPropertyChanged("data_retorno");
				}
			}
		}
		
		/// <summary>
		/// No code in this class keeps NumeroUnico in step with NuNumero, NuAno, NuDigito and
		/// NuOrigem; each column is stored exactly as assigned.
		/// </summary>
		[Column(Storage="_NuNumero", DbType="Int")]
		public System.Nullable<int> NuNumero
		{
			get
			{
				return this._NuNumero;
			}
			set
			{
				if ((this._NuNumero != value))
				{
					this.SendPropertyChanging();
					this._NuNumero = value;
					this.SendPropertyChanged("NuNumero");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_NuAno", DbType="Int")]
		public System.Nullable<int> NuAno
		{
			get
			{
				return this._NuAno;
			}
			set
			{
				if ((this._NuAno != value))
				{
					this.SendPropertyChanging();
					this._NuAno = value;
					this.SendPropertyChanged("NuAno");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; nothing here computes or checks it.
		/// </summary>
		[Column(Storage="_NuDigito", DbType="Int")]
		public System.Nullable<int> NuDigito
		{
			get
			{
				return this._NuDigito;
			}
			set
			{
				if ((this._NuDigito != value))
				{
					this.SendPropertyChanging();
					this._NuDigito = value;
					this.SendPropertyChanged("NuDigito");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_NuOrigem", DbType="Int")]
		public System.Nullable<int> NuOrigem
		{
			get
			{
				return this._NuOrigem;
			}
			set
			{
				if ((this._NuOrigem != value))
				{
					this.SendPropertyChanging();
					this._NuOrigem = value;
					this.SendPropertyChanged("NuOrigem");
				}
			}
		}
		
		/// <summary>
		/// VarChar(25) string, set independently of the Nu columns above.
		/// </summary>
		[Column(Storage="_NumeroUnico", DbType="VarChar(25)")]
		public string NumeroUnico
		{
			get
			{
				return this._NumeroUnico;
			}
			set
			{
				if ((this._NumeroUnico != value))
				{
					this.SendPropertyChanging();
					this._NumeroUnico = value;
					this.SendPropertyChanged("NumeroUnico");
				}
			}
		}
		
		/// <summary>
		/// Only a plain column: unlike Protocolo it belongs to no association, so it has no guard
		/// and sets up no reference.
		/// </summary>
		[Column(Storage="_ProtocoloConexao", DbType="Int")]
		public System.Nullable<int> ProtocoloConexao
		{
			get
			{
				return this._ProtocoloConexao;
			}
			set
			{
				if ((this._ProtocoloConexao != value))
				{
					this.SendPropertyChanging();
					this._ProtocoloConexao = value;
					this.SendPropertyChanged("ProtocoloConexao");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_chave_ult_and_ab_bx", DbType="Int")]
		public System.Nullable<int> chave_ult_and_ab_bx
		{
			get
			{
				return this._chave_ult_and_ab_bx;
			}
			set
			{
				if ((this._chave_ult_and_ab_bx != value))
				{
					this.SendPropertyChanging();
					this._chave_ult_and_ab_bx = value;
					this.SendPropertyChanged("chave_ult_and_ab_bx");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_cod_ult_tipo_and_ab_bx", DbType="Int")]
		public System.Nullable<int> cod_ult_tipo_and_ab_bx
		{
			get
			{
				return this._cod_ult_tipo_and_ab_bx;
			}
			set
			{
				if ((this._cod_ult_tipo_and_ab_bx != value))
				{
					this.SendPropertyChanging();
					this._cod_ult_tipo_and_ab_bx = value;
					this.SendPropertyChanged("cod_ult_tipo_and_ab_bx");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[Column(Storage="_chave_sentenca", DbType="Int")]
		public System.Nullable<int> chave_sentenca
		{
			get
			{
				return this._chave_sentenca;
			}
			set
			{
				if ((this._chave_sentenca != value))
				{
					this.SendPropertyChanging();
					this._chave_sentenca = value;
					this.SendPropertyChanged("chave_sentenca");
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) string.
		/// </summary>
		[Column(Storage="_sub_escaninho", DbType="VarChar(4)")]
		public string sub_escaninho
		{
			get
			{
				return this._sub_escaninho;
			}
			set
			{
				if ((this._sub_escaninho != value))
				{
					this.SendPropertyChanging();
					this._sub_escaninho = value;
					this.SendPropertyChanged("sub_escaninho");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) string.
		/// </summary>
		[Column(Storage="_Cod_lotacao_gab", DbType="VarChar(8)")]
		public string Cod_lotacao_gab
		{
			get
			{
				return this._Cod_lotacao_gab;
			}
			set
			{
				if ((this._Cod_lotacao_gab != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_gab = value;
					this.SendPropertyChanged("Cod_lotacao_gab");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int, so a new instance carries 0 until a value is set or loaded.
		/// </summary>
		[Column(Storage="_Cod_comarca", DbType="int (System.Int32)")]
		public int Cod_comarca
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
		/// TinyInt mapped to a nullable byte.
		/// </summary>
		[Column(Storage="_IdProcedimentoEspecializado", DbType="TinyInt")]
		public System.Nullable<byte> IdProcedimentoEspecializado
		{
			get
			{
				return this._IdProcedimentoEspecializado;
			}
			set
			{
				if ((this._IdProcedimentoEspecializado != value))
				{
					this.SendPropertyChanging();
					this._IdProcedimentoEspecializado = value;
					this.SendPropertyChanged("IdProcedimentoEspecializado");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: Andamento rows whose Protocolo equals this Protocolo. The getter always
		/// returns the same EntitySet. The setter calls Assign to fill that set instead of
		/// replacing the field, so the constructor's attach and detach callbacks stay in force.
		/// </summary>
		[Association(Name="Processo_Andamento", Storage="_Andamentos", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<Andamento> Andamentos
		{
			get
			{
				return this._Andamentos;
			}
			set
			{
				this._Andamentos.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern for Assuntos_CNJ_Processo children, joined on Protocolo.
		/// </summary>
		[Association(Name="Processo_Assuntos_CNJ_Processo", Storage="_Assuntos_CNJ_Processos", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<Assuntos_CNJ_Processo> Assuntos_CNJ_Processos
		{
			get
			{
				return this._Assuntos_CNJ_Processos;
			}
			set
			{
				this._Assuntos_CNJ_Processos.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern for Processo_Parte children; assigning routes through Assign into the
		/// existing set.
		/// </summary>
		[Association(Name="Processo_Processo_Parte", Storage="_Processo_Partes", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<Processo_Parte> Processo_Partes
		{
			get
			{
				return this._Processo_Partes;
			}
			set
			{
				this._Processo_Partes.Assign(value);
			}
		}
		
		/// <summary>
		/// ExpedicaoDocumento children joined on Protocolo; the backing set is never swapped out.
		/// </summary>
		[Association(Name="Processo_ExpedicaoDocumento", Storage="_ExpedicaoDocumentos", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<ExpedicaoDocumento> ExpedicaoDocumentos
		{
			get
			{
				return this._ExpedicaoDocumentos;
			}
			set
			{
				this._ExpedicaoDocumentos.Assign(value);
			}
		}
		
		/// <summary>
		/// Mesa_virtualxProcesso children joined on Protocolo.
		/// </summary>
		[Association(Name="Processo_Mesa_virtualxProcesso", Storage="_Mesa_virtualxProcessos", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<Mesa_virtualxProcesso> Mesa_virtualxProcessos
		{
			get
			{
				return this._Mesa_virtualxProcessos;
			}
			set
			{
				this._Mesa_virtualxProcessos.Assign(value);
			}
		}
		
		/// <summary>
		/// AgendamentoDeCargaProcesso children joined on Protocolo.
		/// </summary>
		[Association(Name="Processo_AgendamentoDeCargaProcesso", Storage="_AgendamentoDeCargaProcessos", ThisKey="Protocolo", OtherKey="Protocolo")]
		public EntitySet<AgendamentoDeCargaProcesso> AgendamentoDeCargaProcessos
		{
			get
			{
				return this._AgendamentoDeCargaProcessos;
			}
			set
			{
				this._AgendamentoDeCargaProcessos.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of a many-to-one link; this row's Cod_grupo_processo must equal the group's
		/// Cod_grupo_processo.
		/// </summary>
		[Association(Name="Grupos_de_Processo_Processo", Storage="_Grupos_de_Processo", ThisKey="Cod_grupo_processo", OtherKey="Cod_grupo_processo", IsForeignKey=true)]
		public Grupos_de_Processo Grupos_de_Processo
		{
			get
			{
				return this._Grupos_de_Processo.Entity;
			}
			set
			{
				// The old parent is captured before anything changes so it can be unlinked below.
				Grupos_de_Processo previousValue = this._Grupos_de_Processo.Entity;
				// Runs when the reference really changes, or when nothing was ever loaded or
				// assigned. Assigning null to an unloaded reference therefore still marks it
				// assigned, and from then on the Cod_grupo_processo setter throws on any change.
				if (((previousValue != value) 
							|| (this._Grupos_de_Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before the old parent's Processos.Remove. Any call that
					// re-enters this setter then sees null equal to null on an assigned reference
					// and stops.
					if ((previousValue != null))
					{
						this._Grupos_de_Processo.Entity = null;
						previousValue.Processos.Remove(this);
					}
					// The new parent is stored before Processos.Add, so a re-entrant call finds
					// previousValue equal to value and returns at once.
					this._Grupos_de_Processo.Entity = value;
					if ((value != null))
					{
						value.Processos.Add(this);
						// The key is copied straight into the field. The public setter would throw
						// now that the reference is assigned, and no Cod_grupo_processo event is
						// raised, only "Grupos_de_Processo" below.
						this._Cod_grupo_processo = value.Cod_grupo_processo;
					}
					else
					{
						// Clearing the reference also clears the key, to a null short.
						this._Cod_grupo_processo = default(Nullable<short>);
					}
					this.SendPropertyChanged("Grupos_de_Processo");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link sharing the primary key: both sides use Protocolo, and the other side's
		/// Processos property is a single reference, not a collection.
		/// </summary>
		[Association(Name="Lista_Redistribuicao_Processo", Storage="_Lista_Redistribuicao", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true)]
		public Lista_Redistribuicao Lista_Redistribuicao
		{
			get
			{
				return this._Lista_Redistribuicao.Entity;
			}
			set
			{
				Lista_Redistribuicao previousValue = this._Lista_Redistribuicao.Entity;
				if (((previousValue != value) 
							|| (this._Lista_Redistribuicao.HasLoadedOrAssignedValue == false)))
				{
					// Raised once for the whole swap, before either side is touched.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Lista_Redistribuicao.Entity = null;
						// Drops the old Lista_Redistribuicao's single back-reference to this row.
						previousValue.Processos = null;
					}
					// Stored before the back-reference is set, so a setter that re-enters from the
					// other side finds the same value and stops.
					this._Lista_Redistribuicao.Entity = value;
					if ((value != null))
					{
						value.Processos = this;
						// Takes the primary key from the linked object without Protocolo events;
						// linking one whose Protocolo is 500 makes this row's Protocolo 500.
						this._Protocolo = value.Protocolo;
					}
					else
					{
						// Clearing the reference resets the primary key itself to 0.
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Lista_Redistribuicao");
				}
			}
		}

		/// <summary>
		/// One shared, immutable instance with an empty name, allocated once and passed on every
		/// PropertyChanging call, so no allocation is needed per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Raised before a field write; with the shared arguments above it never names the
		/// property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a field write with the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Subscribers learn that some property of this instance is about to change, but not which.
		/// Virtual, so a subclass can intercept every change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new arguments per call so each notification carries the exact name passed by
		/// the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the Andamentos set when a child is added. It announces the change on this
		/// parent, then points the child's Processo at this instance so both sides agree.
		/// </summary>
		private void attach_Andamentos(Andamento entity)
		{
			this.SendPropertyChanging();
			entity.Processo = this;
		}
		
		/// <summary>
		/// Called when a child leaves the Andamentos set; it clears the child's back-reference.
		/// </summary>
		private void detach_Andamentos(Andamento entity)
		{
			this.SendPropertyChanging();
			entity.Processo = null;
		}
		
		/// <summary>
		/// Attach callback for Assuntos_CNJ_Processos, same two steps: notify, then link the child.
		/// </summary>
		private void attach_Assuntos_CNJ_Processos(Assuntos_CNJ_Processo entity)
		{
			this.SendPropertyChanging();
			entity.Processo = this;
		}
		
		/// <summary>
		/// Detach callback that unlinks an Assuntos_CNJ_Processo from this parent.
		/// </summary>
		private void detach_Assuntos_CNJ_Processos(Assuntos_CNJ_Processo entity)
		{
			this.SendPropertyChanging();
			entity.Processo = null;
		}
		
		/// <summary>
		/// Attach callback for Processo_Partes.
		/// </summary>
		private void attach_Processo_Partes(Processo_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo = this;
		}
		
		/// <summary>
		/// Detach callback for Processo_Partes; the child's Processo becomes null.
		/// </summary>
		private void detach_Processo_Partes(Processo_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo = null;
		}
		
		/// <summary>
		/// Attach callback for ExpedicaoDocumentos.
		/// </summary>
		private void attach_ExpedicaoDocumentos(ExpedicaoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.Processo = this;
		}
		
		/// <summary>
		/// Detach callback for ExpedicaoDocumentos.
		/// </summary>
		private void detach_ExpedicaoDocumentos(ExpedicaoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.Processo = null;
		}
		
		/// <summary>
		/// Attach callback for Mesa_virtualxProcessos.
		/// </summary>
		private void attach_Mesa_virtualxProcessos(Mesa_virtualxProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Processo = this;
		}
		
		/// <summary>
		/// Detach callback for Mesa_virtualxProcessos.
		/// </summary>
		private void detach_Mesa_virtualxProcessos(Mesa_virtualxProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Processo = null;
		}
		
		/// <summary>
		/// Attach callback for AgendamentoDeCargaProcessos.
		/// </summary>
		private void attach_AgendamentoDeCargaProcessos(AgendamentoDeCargaProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Processo = this;
		}
		
		/// <summary>
		/// Detach callback for AgendamentoDeCargaProcessos, last of the six pairs wired in the
		/// constructor.
		/// </summary>
		private void detach_AgendamentoDeCargaProcessos(AgendamentoDeCargaProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Processo = null;
		}
		

        /// <summary>
        /// Builds a copy that holds column values only. The child collections start empty, and
        /// neither parent reference is carried over. keepKey decides whether the copy keeps
        /// Protocolo or stays at 0.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            // A fresh instance has unset references and no subscribers, so the setter calls below
            // raise events that reach no one.
            Processo entity = new Processo();
            
			// The fresh copy's Lista_Redistribuicao is unset, so the Protocolo guard cannot throw
			// here. With keepKey false the key stays 0.
			if (keepKey)
                 entity.Protocolo = Protocolo;
                 
			entity.Cod_lotacao = Cod_lotacao;
			// Only the key value is copied. The copy's Grupos_de_Processo reference stays unset,
			// which is also why this assignment cannot trip the guard.
			entity.Cod_grupo_processo = Cod_grupo_processo;
			entity.Ano_Processo = Ano_Processo;
			entity.Numero_Processo = Numero_Processo;
			entity.Item = Item;
			entity.Ano_protocolo_d = Ano_protocolo_d;
			entity.Numero_protocolo_d = Numero_protocolo_d;
			entity.Cod_tipo_feito = Cod_tipo_feito;
			entity.Cod_tipo_processo = Cod_tipo_processo;
			entity.Reclassificar = Reclassificar;
			entity.Cod_tipo_processo2 = Cod_tipo_processo2;
			entity.Cod_Juiz = Cod_Juiz;
			entity.Data_protocolo = Data_protocolo;
			entity.Hora_protocolo = Hora_protocolo;
			entity.Data_Distribuicao = Data_Distribuicao;
			entity.Hora_Distribuicao = Hora_Distribuicao;
			entity.Data_encerramento = Data_encerramento;
			entity.Maco_arquivamento = Maco_arquivamento;
			// Text columns are copied as the same string references.
			entity.Descricao_processo = Descricao_processo;
			entity.Folhas_processo = Folhas_processo;
			entity.Apensos_processo = Apensos_processo;
			entity.Segredo = Segredo;
			entity.Urgente = Urgente;
			entity.Reu_preso = Reu_preso;
			entity.Gratuita = Gratuita;
			entity.Pagou = Pagou;
			entity.Ultima_atualizacao = Ultima_atualizacao;
			entity.Cod_oficial_Justica = Cod_oficial_Justica;
			entity.Cod_oficial_justica_p = Cod_oficial_justica_p;
			entity.Data_oficial_justica_p = Data_oficial_justica_p;
			entity.Cod_indexador = Cod_indexador;
			// Copied as a plain double, including NaN or 0.0 when that is what the source holds.
			entity.Valor_causa = Valor_causa;
			entity.Data_calculo = Data_calculo;
			entity.Cod_tipo_competencia = Cod_tipo_competencia;
			entity.dificuldade = dificuldade;
			entity.Cod_dificuldade = Cod_dificuldade;
			entity.Cod_situacao_d = Cod_situacao_d;
			entity.Conexao = Conexao;
			entity.Cod_lotacao_c = Cod_lotacao_c;
			entity.Cod_grupo_processo_c = Cod_grupo_processo_c;
			entity.Ano_processo_c = Ano_processo_c;
			entity.Numero_processo_c = Numero_processo_c;
			entity.Item_c = Item_c;
			entity.Observacao = Observacao;
			entity.Ano_inquerito = Ano_inquerito;
			entity.Numero_inquerito = Numero_inquerito;
			entity.Data_distrib_inquerito = Data_distrib_inquerito;
			entity.Data_receb_denuncia = Data_receb_denuncia;
			entity.folhas_receb_denuncia = folhas_receb_denuncia;
			entity.Tipo_lancamento = Tipo_lancamento;
			entity.Lote_distrib_no_dia = Lote_distrib_no_dia;
			entity.Nr_ordem_distribuicao = Nr_ordem_distribuicao;
			// NOT NULL column copied even when it still holds its default 0.
			entity.Cod_outros_fatores_oj = Cod_outros_fatores_oj;
			entity.Seq_transmissao = Seq_transmissao;
			entity.Cod_tipo_conexao = Cod_tipo_conexao;
			entity.Cod_tipo_oficial = Cod_tipo_oficial;
			entity.Conexao_oficial = Conexao_oficial;
			entity.Cod_oficial_c = Cod_oficial_c;
			entity.Cod_oficial_justica2 = Cod_oficial_justica2;
			entity.Estagio = Estagio;
			entity.Data_autuacao = Data_autuacao;
			entity.Hora_autuacao = Hora_autuacao;
			entity.Juizo_deprecante = Juizo_deprecante;
			entity.Total_ficha = Total_ficha;
			entity.Data_prescricao = Data_prescricao;
			entity.Tipo_acao = Tipo_acao;
			entity.Localizacao = Localizacao;
			entity.Seq_Carga = Seq_Carga;
			entity.Tipo_Destinatario = Tipo_Destinatario;
			entity.Cod_Destinatario = Cod_Destinatario;
			entity.Cod_Classe = Cod_Classe;
			entity.Cod_Procedimento = Cod_Procedimento;
			entity.Isento_Taxa_Judiciaria = Isento_Taxa_Judiciaria;
			entity.Juizado = Juizado;
			entity.Motivo_Gratuidade = Motivo_Gratuidade;
			entity.Seq_dist = Seq_dist;
			entity.Min_Pub = Min_Pub;
			entity.Def_Pub = Def_Pub;
			entity.Faz_Pub = Faz_Pub;
			entity.Lit = Lit;
			entity.Cod_Lotacao_And = Cod_Lotacao_And;
			entity.Volumes = Volumes;
			entity.Executando_proprios_autos = Executando_proprios_autos;
			entity.Chave_ult_and = Chave_ult_and;
			entity.Subtipo = Subtipo;
			entity.Cod_escaninho = Cod_escaninho;
			entity.Cod_usuario_destinatario = Cod_usuario_destinatario;
			entity.Virtual = Virtual;
			entity.UG_destinatario = UG_destinatario;
			entity.Seq_carga2 = Seq_carga2;
			entity.Seq_ref = Seq_ref;
			entity.Cod_classe_urgencia = Cod_classe_urgencia;
			entity.Nao_Pode_retirar_cartorio = Nao_Pode_retirar_cartorio;
			entity.data_retorno = data_retorno;
			entity.NuNumero = NuNumero;
			entity.NuAno = NuAno;
			entity.NuDigito = NuDigito;
			entity.NuOrigem = NuOrigem;
			entity.NumeroUnico = NumeroUnico;
			// Copied whatever keepKey says; only Protocolo depends on that flag.
			entity.ProtocoloConexao = ProtocoloConexao;
			entity.chave_ult_and_ab_bx = chave_ult_and_ab_bx;
			entity.cod_ult_tipo_and_ab_bx = cod_ult_tipo_and_ab_bx;
			entity.chave_sentenca = chave_sentenca;
			entity.sub_escaninho = sub_escaninho;
			entity.Cod_lotacao_gab = Cod_lotacao_gab;
			// Non-nullable, so the copy receives 0 when the source never had a value set.
			entity.Cod_comarca = Cod_comarca;
			entity.IdProcedimentoEspecializado = IdProcedimentoEspecializado;
			// Returned typed as object; callers cast it back to Processo.
			return entity;
        }
	}
}
