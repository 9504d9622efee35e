/*
 * Maps one row of the dbo.Andamento table to an object through LINQ to SQL attributes. Each column
 * has a private field and a property whose setter raises PropertyChanging before the write and
 * PropertyChanged after it, and only when the value really differs. Six associations link the row
 * to a single AndamentoParteDispositiva, to sets of AndamentoTexto, Sentenca and
 * CorreicaoxProcesso rows, and to its parent Tipo_de_andamento and Processo. The association
 * setters keep both ends in step and copy the parent's key into the foreign-key field. CloneEntity
 * builds a new instance holding the same column values but no associations.
 */
#pragma warning disable 1591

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
	/// The entity implements both change-notification interfaces, so a LINQ to SQL DataContext can
	/// learn about each edit through PropertyChanging instead of comparing against a saved copy.
	/// For that to work, every write to a mapped field must go through a path that raises
	/// SendPropertyChanging first.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Andamento")]
	public class Andamento : INotifyPropertyChanging, INotifyPropertyChanged, TALNOBEX.Apolo.Core.Data.IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event. Listeners learn that this object is about to change, but not which property, so
		/// no handler should depend on the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the mapped columns. Outside the property setters, only the Processo
		/// and Tipo_de_andamento association setters write _Protocolo and _Cod_tipo_andamento
		/// directly.
		/// </summary>
		private int _Protocolo;
		
		private int _Chave_ocorrencia;
		
		private string _Cod_lotacao;
		
		private System.Nullable<System.DateTime> _Data_andamento;
		
		private System.Nullable<System.DateTime> _Hora_digitacao;
		
		private System.Nullable<System.DateTime> _Data_digitacao;
		
		private System.Nullable<int> _Cod_tipo_andamento;
		
		private System.Nullable<int> _Cod_usuario;
		
		private string _Descricao_ocorrencia;
		
		private System.Nullable<System.DateTime> _Ultima_Atualizacao;
		
		private string _Folhas;
		
		private bool _Agendar;
		
		private System.Nullable<short> _Tipo_lancamento;
		
		private System.Nullable<int> _Cod_juiz;
		
		private bool _Corregedoria;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<int> _Ano_doc;
		
		private System.Nullable<int> _Numero_doc;
		
		private System.Nullable<int> _Seq_carga;
		
		private System.Nullable<int> _Cod_tipo_audiencia;
		
		private bool _Imprensa;
		
		private System.Nullable<int> _Cod_Classe_Imprensa;
		
		private System.Nullable<short> _Ano_publicacao;
		
		private System.Nullable<int> _Seq_publicacao;
		
		private System.Nullable<byte> _Cod_Tipo_Pendencia;
		
		private string _Cod_Identificador;
		
		private bool _Impedir_Alt;
		
		private bool _Baixa_Estoque;
		
		private bool _Confirmado;
		
		private System.Nullable<bool> _visto_correicao;
		
		private System.Nullable<int> _Cod_entidade;
		
		private System.Nullable<int> _Cod_responsavel;
		
		private System.Nullable<bool> _Divulgar;
		
		private System.Nullable<bool> _Padronizavel;
		
		private System.Nullable<System.DateTime> _Data_confirmacao;
		
		private System.Nullable<int> _Cod_usuario_confirmacao;
		
		private System.Nullable<int> _Cod_usuario_inclusao;
		
		private System.Nullable<byte> _confidencial;
		
		private System.Nullable<byte> _situacao;
		
		private System.Nullable<int> _Lote;
		
		private System.Nullable<int> _subtipo;
		
		private System.Data.Linq.Binary _Assinatura_digital_pkcs7_d;
		
		private System.Nullable<int> _id_documento;
		
		private System.Nullable<byte> _Tipo_assinatura;
		
		private System.Nullable<int> _id_documento_juntada;
		
		private System.Nullable<int> _Cod_escaninho;
		
		private System.Nullable<bool> _Desentranhado;

		private string _SHA1_Autoridade_certificadora;
		
		private string _Serial;
		
		private System.Nullable<int> _Cod_quem_pre_analisou;
		
		private string _sub_escaninho;
		
		private System.Nullable<int> _Cod_comarca;
		
		private System.Nullable<int> _Chave_andamento_ref;
		
		/// <summary>
		/// EntityRef and EntitySet hold the associated rows. An EntityRef left at its default has
		/// no loaded or assigned value, and the foreign-key setters below check exactly that state.
		/// </summary>
		private EntityRef<AndamentoParteDispositiva> _AndamentoParteDispositivas;
		
		private EntitySet<AndamentoTexto> _AndamentoTextos;
		
		private EntitySet<Sentenca> _Sentencas;
		
		private EntitySet<CorreicaoxProcesso> _CorreicaoxProcessos;
		
		private EntityRef<Tipo_de_andamento> _Tipo_de_andamento;
		
		private EntityRef<Processo> _Processo;
		
		/// <summary>
		/// Each EntitySet gets this instance's attach and detach callbacks, so adding a child to or
		/// removing a child from a collection also sets or clears that child's Andamento
		/// back-reference. The EntityRefs start unassigned so that the key properties can still be
		/// set freely.
		/// </summary>
		public Andamento()
		{
			this._AndamentoParteDispositivas = default(EntityRef<AndamentoParteDispositiva>);
			this._AndamentoTextos = new EntitySet<AndamentoTexto>(new Action<AndamentoTexto>(this.attach_AndamentoTextos), new Action<AndamentoTexto>(this.detach_AndamentoTextos));
			this._Sentencas = new EntitySet<Sentenca>(new Action<Sentenca>(this.attach_Sentencas), new Action<Sentenca>(this.detach_Sentencas));
			this._CorreicaoxProcessos = new EntitySet<CorreicaoxProcesso>(new Action<CorreicaoxProcesso>(this.attach_CorreicaoxProcessos), new Action<CorreicaoxProcesso>(this.detach_CorreicaoxProcessos));
			this._Tipo_de_andamento = default(EntityRef<Tipo_de_andamento>);
			this._Processo = default(EntityRef<Processo>);
		}
		
		/// <summary>
		/// The NOT NULL int key points to the owning Processo. When no Processo is assigned, it
		/// keeps the int default of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				// The equality guard means that assigning the current value raises no events and
				// does not mark the entity as changed.
				if ((this._Protocolo != value))
				{
                    // Once the Processo reference has been loaded or assigned, the key can no
                    // longer be edited on its own and an exception is thrown. Assign the Processo
                    // property instead, because that setter rewrites _Protocolo itself.
                    if (this._Processo.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					// PropertyChanging must fire before the field changes so that the tracker sees
					// the object while it still holds its old value. Reversing these two steps
					// would hide the original state.
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		/// <summary>
		/// The identity primary key is generated by the database. AutoSync.OnInsert reads the new
		/// value back into the entity after an insert, so a new Andamento holds 0 here until
		/// SubmitChanges has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_ocorrencia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Chave_ocorrencia
		{
			get
			{
				return this._Chave_ocorrencia;
			}
			set
			{
				if ((this._Chave_ocorrencia != value))
				{
					this.SendPropertyChanging();
					this._Chave_ocorrencia = value;
					this.SendPropertyChanged("Chave_ocorrencia");
				}
			}
		}
		
		/// <summary>
		/// The column is VarChar(8). The setter does not check length, so a longer string only
		/// fails when the database write happens.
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
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_andamento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_andamento
		{
			get
			{
				return this._Data_andamento;
			}
			// Nullable comparison: null to null raises no events, while null to a date, or one
			// date to another, raises both events.
			set
			{
				if ((this._Data_andamento != value))
				{
					this.SendPropertyChanging();
					this._Data_andamento = value;
					this.SendPropertyChanged("Data_andamento");
				}
			}
		}
		
		/// <summary>
		/// Marked as database-generated with AutoSync.Always, so LINQ to SQL leaves this column out
		/// of the INSERT and reads it back after every insert and update. Any value set here before
		/// saving is replaced by the database's value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_digitacao", AutoSync=AutoSync.Always, DbType="DateTime", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> Hora_digitacao
		{
			get
			{
				return this._Hora_digitacao;
			}
			set
			{
				if ((this._Hora_digitacao != value))
				{
					this.SendPropertyChanging();
					this._Hora_digitacao = value;
					this.SendPropertyChanged("Hora_digitacao");
				}
			}
		}
		
		/// <summary>
		/// Also database-generated, but without an explicit AutoSync, so it follows the framework
		/// default rather than always being refreshed like Hora_digitacao.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_digitacao", DbType="DateTime", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> Data_digitacao
		{
			get
			{
				return this._Data_digitacao;
			}
			set
			{
				if ((this._Data_digitacao != value))
				{
					this.SendPropertyChanging();
					this._Data_digitacao = value;
					this.SendPropertyChanged("Data_digitacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_andamento", DbType="Int")]
		public System.Nullable<int> Cod_tipo_andamento
		{
			get
			{
				return this._Cod_tipo_andamento;
			}
			set
			{
				if ((this._Cod_tipo_andamento != value))
				{
                    // Same guard as Protocolo: once Tipo_de_andamento has been loaded or assigned,
                    // changing the raw code throws, and the association setter must be used
                    // instead.
                    if (this._Tipo_de_andamento.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._Cod_tipo_andamento = value;
					this.SendPropertyChanged("Cod_tipo_andamento");
				}
			}
		}
		
		/// <summary>
		/// The column is not database-generated, but AutoSync.Always still reloads it from the
		/// database after each insert and update. A value the database changes on write therefore
		/// replaces what was set here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", AutoSync=AutoSync.Always, DbType="Int")]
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
		/// The Text column is left out of the optimistic-concurrency WHERE clause through
		/// UpdateCheck.Never, so a concurrent edit to this description alone is not detected as a
		/// conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao_ocorrencia", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Descricao_ocorrencia
		{
			get
			{
				return this._Descricao_ocorrencia;
			}
			set
			{
				if ((this._Descricao_ocorrencia != value))
				{
					this.SendPropertyChanging();
					this._Descricao_ocorrencia = value;
					this.SendPropertyChanged("Descricao_ocorrencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_Atualizacao", DbType="DateTime", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> Ultima_Atualizacao
		{
			get
			{
				return this._Ultima_Atualizacao;
			}
			set
			{
				if ((this._Ultima_Atualizacao != value))
				{
					this.SendPropertyChanging();
					this._Ultima_Atualizacao = value;
					this.SendPropertyChanged("Ultima_Atualizacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Folhas", DbType="VarChar(15)")]
		public string Folhas
		{
			get
			{
				return this._Folhas;
			}
			set
			{
				if ((this._Folhas != value))
				{
					this.SendPropertyChanging();
					this._Folhas = value;
					this.SendPropertyChanged("Folhas");
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL bit is generated by the database. A new entity reports false, which is the
		/// CLR default, until the row has been inserted and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agendar", DbType="Bit NOT NULL", IsDbGenerated=true)]
		public bool Agendar
		{
			get
			{
				return this._Agendar;
			}
			set
			{
				if ((this._Agendar != value))
				{
					this.SendPropertyChanging();
					this._Agendar = value;
					this.SendPropertyChanged("Agendar");
				}
			}
		}
		
		/// <summary>
		/// This and the other IsDbGenerated columns (Seq_transmissao, Ano_doc, Numero_doc,
		/// Cod_tipo_audiencia, Ano_publicacao, Seq_publicacao, Cod_Tipo_Pendencia, Impedir_Alt,
		/// Cod_comarca) are filled in by the database rather than by values set on a new entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_lancamento", DbType="SmallInt", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Corregedoria", DbType="Bit NOT NULL")]
		public bool Corregedoria
		{
			get
			{
				return this._Corregedoria;
			}
			set
			{
				if ((this._Corregedoria != value))
				{
					this.SendPropertyChanging();
					this._Corregedoria = value;
					this.SendPropertyChanged("Corregedoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_doc", DbType="Int", IsDbGenerated=true)]
		public System.Nullable<int> Ano_doc
		{
			get
			{
				return this._Ano_doc;
			}
			set
			{
				if ((this._Ano_doc != value))
				{
					this.SendPropertyChanging();
					this._Ano_doc = value;
					this.SendPropertyChanged("Ano_doc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_doc", DbType="Int", IsDbGenerated=true)]
		public System.Nullable<int> Numero_doc
		{
			get
			{
				return this._Numero_doc;
			}
			set
			{
				if ((this._Numero_doc != value))
				{
					this.SendPropertyChanging();
					this._Numero_doc = value;
					this.SendPropertyChanged("Numero_doc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_carga", DbType="Int")]
		public System.Nullable<int> Seq_carga
		{
			get
			{
				return this._Seq_carga;
			}
			set
			{
				if ((this._Seq_carga != value))
				{
					this.SendPropertyChanging();
					this._Seq_carga = value;
					this.SendPropertyChanged("Seq_carga");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_audiencia", DbType="Int", IsDbGenerated=true)]
		public System.Nullable<int> Cod_tipo_audiencia
		{
			get
			{
				return this._Cod_tipo_audiencia;
			}
			set
			{
				if ((this._Cod_tipo_audiencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_audiencia = value;
					this.SendPropertyChanged("Cod_tipo_audiencia");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit with AutoSync.Always, so the stored value is read back after each insert
		/// and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imprensa", AutoSync=AutoSync.Always, DbType="Bit NOT NULL")]
		public bool Imprensa
		{
			get
			{
				return this._Imprensa;
			}
			set
			{
				if ((this._Imprensa != value))
				{
					this.SendPropertyChanging();
					this._Imprensa = value;
					this.SendPropertyChanged("Imprensa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Classe_Imprensa", DbType="Int")]
		public System.Nullable<int> Cod_Classe_Imprensa
		{
			get
			{
				return this._Cod_Classe_Imprensa;
			}
			set
			{
				if ((this._Cod_Classe_Imprensa != value))
				{
					this.SendPropertyChanging();
					this._Cod_Classe_Imprensa = value;
					this.SendPropertyChanged("Cod_Classe_Imprensa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_publicacao", DbType="SmallInt", IsDbGenerated=true)]
		public System.Nullable<short> Ano_publicacao
		{
			get
			{
				return this._Ano_publicacao;
			}
			set
			{
				if ((this._Ano_publicacao != value))
				{
					this.SendPropertyChanging();
					this._Ano_publicacao = value;
					this.SendPropertyChanged("Ano_publicacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_publicacao", DbType="Int", IsDbGenerated=true)]
		public System.Nullable<int> Seq_publicacao
		{
			get
			{
				return this._Seq_publicacao;
			}
			set
			{
				if ((this._Seq_publicacao != value))
				{
					this.SendPropertyChanging();
					this._Seq_publicacao = value;
					this.SendPropertyChanged("Seq_publicacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Pendencia", DbType="TinyInt", IsDbGenerated=true)]
		public System.Nullable<byte> Cod_Tipo_Pendencia
		{
			get
			{
				return this._Cod_Tipo_Pendencia;
			}
			set
			{
				if ((this._Cod_Tipo_Pendencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_Tipo_Pendencia = value;
					this.SendPropertyChanged("Cod_Tipo_Pendencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Identificador", DbType="VarChar(40)")]
		public string Cod_Identificador
		{
			get
			{
				return this._Cod_Identificador;
			}
			set
			{
				if ((this._Cod_Identificador != value))
				{
					this.SendPropertyChanging();
					this._Cod_Identificador = value;
					this.SendPropertyChanged("Cod_Identificador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Impedir_Alt", DbType="Bit NOT NULL", IsDbGenerated=true)]
		public bool Impedir_Alt
		{
			get
			{
				return this._Impedir_Alt;
			}
			set
			{
				if ((this._Impedir_Alt != value))
				{
					this.SendPropertyChanging();
					this._Impedir_Alt = value;
					this.SendPropertyChanged("Impedir_Alt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Baixa_Estoque", DbType="Bit NOT NULL")]
		public bool Baixa_Estoque
		{
			get
			{
				return this._Baixa_Estoque;
			}
			set
			{
				if ((this._Baixa_Estoque != value))
				{
					this.SendPropertyChanging();
					this._Baixa_Estoque = value;
					this.SendPropertyChanged("Baixa_Estoque");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Confirmado", DbType="Bit NOT NULL")]
		public bool Confirmado
		{
			get
			{
				return this._Confirmado;
			}
			set
			{
				if ((this._Confirmado != value))
				{
					this.SendPropertyChanging();
					this._Confirmado = value;
					this.SendPropertyChanged("Confirmado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_visto_correicao", DbType="Bit")]
		public System.Nullable<bool> visto_correicao
		{
			get
			{
				return this._visto_correicao;
			}
			set
			{
				if ((this._visto_correicao != value))
				{
					this.SendPropertyChanging();
					this._visto_correicao = value;
					this.SendPropertyChanged("visto_correicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_entidade", DbType="Int")]
		public System.Nullable<int> Cod_entidade
		{
			get
			{
				return this._Cod_entidade;
			}
			set
			{
				if ((this._Cod_entidade != value))
				{
					this.SendPropertyChanging();
					this._Cod_entidade = value;
					this.SendPropertyChanged("Cod_entidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_responsavel", DbType="Int")]
		public System.Nullable<int> Cod_responsavel
		{
			get
			{
				return this._Cod_responsavel;
			}
			set
			{
				if ((this._Cod_responsavel != value))
				{
					this.SendPropertyChanging();
					this._Cod_responsavel = value;
					this.SendPropertyChanged("Cod_responsavel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Divulgar", DbType="Bit")]
		public System.Nullable<bool> Divulgar
		{
			get
			{
				return this._Divulgar;
			}
			set
			{
				if ((this._Divulgar != value))
				{
					this.SendPropertyChanging();
					this._Divulgar = value;
					this.SendPropertyChanged("Divulgar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Padronizavel", DbType="Bit")]
		public System.Nullable<bool> Padronizavel
		{
			get
			{
				return this._Padronizavel;
			}
			set
			{
				if ((this._Padronizavel != value))
				{
					this.SendPropertyChanging();
					this._Padronizavel = value;
					this.SendPropertyChanged("Padronizavel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_confirmacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_confirmacao
		{
			get
			{
				return this._Data_confirmacao;
			}
			set
			{
				if ((this._Data_confirmacao != value))
				{
					this.SendPropertyChanging();
					this._Data_confirmacao = value;
					this.SendPropertyChanged("Data_confirmacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_confirmacao", DbType="Int")]
		public System.Nullable<int> Cod_usuario_confirmacao
		{
			get
			{
				return this._Cod_usuario_confirmacao;
			}
			set
			{
				if ((this._Cod_usuario_confirmacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_confirmacao = value;
					this.SendPropertyChanged("Cod_usuario_confirmacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_inclusao", DbType="Int")]
		public System.Nullable<int> Cod_usuario_inclusao
		{
			get
			{
				return this._Cod_usuario_inclusao;
			}
			set
			{
				if ((this._Cod_usuario_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_inclusao = value;
					this.SendPropertyChanged("Cod_usuario_inclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_confidencial", DbType="TinyInt")]
		public System.Nullable<byte> confidencial
		{
			get
			{
				return this._confidencial;
			}
			set
			{
				if ((this._confidencial != value))
				{
					this.SendPropertyChanging();
					this._confidencial = value;
					this.SendPropertyChanged("confidencial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_situacao", DbType="TinyInt")]
		public System.Nullable<byte> situacao
		{
			get
			{
				return this._situacao;
			}
			set
			{
				if ((this._situacao != value))
				{
					this.SendPropertyChanging();
					this._situacao = value;
					this.SendPropertyChanged("situacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lote", DbType="Int")]
		public System.Nullable<int> Lote
		{
			get
			{
				return this._Lote;
			}
			set
			{
				if ((this._Lote != value))
				{
					this.SendPropertyChanging();
					this._Lote = value;
					this.SendPropertyChanged("Lote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subtipo", DbType="Int")]
		public System.Nullable<int> subtipo
		{
			get
			{
				return this._subtipo;
			}
			set
			{
				if ((this._subtipo != value))
				{
					this.SendPropertyChanging();
					this._subtipo = value;
					this.SendPropertyChanged("subtipo");
				}
			}
		}
		
		/// <summary>
		/// The Image column holds a binary blob. It is also excluded from concurrency checks,
		/// because UpdateCheck.Never applies here just as it does for the Text description.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assinatura_digital_pkcs7_d", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Assinatura_digital_pkcs7_d
		{
			get
			{
				return this._Assinatura_digital_pkcs7_d;
			}
			set
			{
				if ((this._Assinatura_digital_pkcs7_d != value))
				{
					this.SendPropertyChanging();
					this._Assinatura_digital_pkcs7_d = value;
					this.SendPropertyChanged("Assinatura_digital_pkcs7_d");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_documento", DbType="Int")]
		public System.Nullable<int> id_documento
		{
			get
			{
				return this._id_documento;
			}
			set
			{
				if ((this._id_documento != value))
				{
					this.SendPropertyChanging();
					this._id_documento = value;
					this.SendPropertyChanged("id_documento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_assinatura", DbType="TinyInt")]
		public System.Nullable<byte> Tipo_assinatura
		{
			get
			{
				return this._Tipo_assinatura;
			}
			set
			{
				if ((this._Tipo_assinatura != value))
				{
					this.SendPropertyChanging();
					this._Tipo_assinatura = value;
					this.SendPropertyChanged("Tipo_assinatura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_documento_juntada", DbType="Int")]
		public System.Nullable<int> id_documento_juntada
		{
			get
			{
				return this._id_documento_juntada;
			}
			set
			{
				if ((this._id_documento_juntada != value))
				{
					this.SendPropertyChanging();
					this._id_documento_juntada = value;
					this.SendPropertyChanged("id_documento_juntada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_escaninho", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Desentranhado", DbType="Bit")]
		public System.Nullable<bool> Desentranhado
		{
			get
			{
				return this._Desentranhado;
			}
			set
			{
				if ((this._Desentranhado != value))
				{
					this.SendPropertyChanging();
					this._Desentranhado = value;
					this.SendPropertyChanged("Desentranhado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHA1_Autoridade_certificadora", DbType="VarChar(50)")]
		public string SHA1_Autoridade_certificadora
		{
			get
			{
				return this._SHA1_Autoridade_certificadora;
			}
			set
			{
				if ((this._SHA1_Autoridade_certificadora != value))
				{
					this.SendPropertyChanging();
					this._SHA1_Autoridade_certificadora = value;
					this.SendPropertyChanged("SHA1_Autoridade_certificadora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(100)")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_quem_pre_analisou", DbType="Int")]
		public System.Nullable<int> Cod_quem_pre_analisou
		{
			get
			{
				return this._Cod_quem_pre_analisou;
			}
			set
			{
				if ((this._Cod_quem_pre_analisou != value))
				{
					this.SendPropertyChanging();
					this._Cod_quem_pre_analisou = value;
					this.SendPropertyChanged("Cod_quem_pre_analisou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sub_escaninho", DbType="VarChar(4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int", IsDbGenerated=true)]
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
		/// The Name in the attribute maps this property to the lower-case column
		/// chave_andamento_ref. The column name and the property name differ only in case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="chave_andamento_ref", Storage="_Chave_andamento_ref", DbType="Int")]
		public System.Nullable<int> Chave_andamento_ref
		{
			get
			{
				return this._Chave_andamento_ref;
			}
			set
			{
				if ((this._Chave_andamento_ref != value))
				{
					this.SendPropertyChanging();
					this._Chave_andamento_ref = value;
					this.SendPropertyChanged("Chave_andamento_ref");
				}
			}
		}

		
		/// <summary>
		/// A one-to-one association keyed on Chave_ocorrencia at both ends, with IsForeignKey
		/// false. This row is the parent side, and the AndamentoParteDispositiva row points back to
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Andamento_AndamentoParteDispositiva", Storage="_AndamentoParteDispositivas", ThisKey="Chave_ocorrencia", OtherKey="Chave_ocorrencia", IsUnique=true, IsForeignKey=false)]
		public AndamentoParteDispositiva AndamentoParteDispositivas
		{
			get
			{
				return this._AndamentoParteDispositivas.Entity;
			}
			set
			{
				AndamentoParteDispositiva previousValue = this._AndamentoParteDispositivas.Entity;
				// The second condition lets the first assignment go through even when the value
				// equals the current one, including null, so that the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._AndamentoParteDispositivas.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old child is detached first: this side's reference is cleared, then the
					// child's back-reference is set to null, so no object is left pointing to a
					// partner that no longer points back.
					if ((previousValue != null))
					{
						this._AndamentoParteDispositivas.Entity = null;
						previousValue.Andamento = null;
					}
					this._AndamentoParteDispositivas.Entity = value;
					if ((value != null))
					{
						// After the reference is stored, the new child's Andamento is set to this
						// instance. That keeps both ends consistent without the caller setting
						// them separately.
						value.Andamento = this;
					}
					this.SendPropertyChanged("AndamentoParteDispositivas");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the whole collection. Each removed item passes through
		/// detach_AndamentoTextos and each added item through attach_AndamentoTextos, so every
		/// back-reference is rewritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Andamento_AndamentoTexto", Storage="_AndamentoTextos", ThisKey="Chave_ocorrencia", OtherKey="Chave_ocorrencia")]
		public EntitySet<AndamentoTexto> AndamentoTextos
		{
			get
			{
				return this._AndamentoTextos;
			}
			set
			{
				this._AndamentoTextos.Assign(value);
			}
		}
		
		/// <summary>
		/// The join goes from this row's Chave_ocorrencia to the Chave column of Sentenca, not to a
		/// column with the same name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Andamento_Sentenca", Storage="_Sentencas", ThisKey="Chave_ocorrencia", OtherKey="Chave")]
		public EntitySet<Sentenca> Sentencas
		{
			get
			{
				return this._Sentencas;
			}
			set
			{
				this._Sentencas.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows in CorreicaoxProcesso point here through their chave_and_vistos column, which
		/// matches Chave_ocorrencia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Andamento_CorreicaoxProcesso", Storage="_CorreicaoxProcessos", ThisKey="Chave_ocorrencia", OtherKey="chave_and_vistos")]
		public EntitySet<CorreicaoxProcesso> CorreicaoxProcessos
		{
			get
			{
				return this._CorreicaoxProcessos;
			}
			set
			{
				this._CorreicaoxProcessos.Assign(value);
			}
		}
		
		/// <summary>
		/// A foreign-key association: Cod_tipo_andamento on this row matches Cod_tipo_andamento on
		/// the parent type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tipo_de_andamento_Andamento", Storage="_Tipo_de_andamento", ThisKey="Cod_tipo_andamento", OtherKey="Cod_tipo_andamento", IsForeignKey=true)]
		public Tipo_de_andamento Tipo_de_andamento
		{
			get
			{
				return this._Tipo_de_andamento.Entity;
			}
			set
			{
				Tipo_de_andamento previousValue = this._Tipo_de_andamento.Entity;
				if (((previousValue != value) 
							|| (this._Tipo_de_andamento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tipo_de_andamento.Entity = null;
						// The row is removed from the old parent's Andamentos collection before it
						// joins the new one, so it never appears under two types at the same time.
						previousValue.Andamentos.Remove(this);
					}
					this._Tipo_de_andamento.Entity = value;
					if ((value != null))
					{
						value.Andamentos.Add(this);
						// The key is written straight to the field, because the Cod_tipo_andamento
						// setter would throw now that the reference is assigned. For that reason
						// no PropertyChanged event names Cod_tipo_andamento.
						this._Cod_tipo_andamento = value.Cod_tipo_andamento;
					}
					else
					{
						// Clearing the association also clears the key to null, so the row keeps
						// no type code without a type.
						this._Cod_tipo_andamento = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tipo_de_andamento");
				}
			}
		}
		
		/// <summary>
		/// A foreign-key association from Protocolo to the Processo with the same Protocolo. Its
		/// setter follows the same steps as the Tipo_de_andamento setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo_Andamento", Storage="_Processo", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true)]
		public Processo Processo
		{
			get
			{
				return this._Processo.Entity;
			}
			set
			{
				Processo previousValue = this._Processo.Entity;
				if (((previousValue != value) 
							|| (this._Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo.Entity = null;
						previousValue.Andamentos.Remove(this);
					}
					this._Processo.Entity = value;
					if ((value != null))
					{
						value.Andamentos.Add(this);
						// The parent's Protocolo is copied into the field directly, which skips
						// the guarded property setter. For example, assigning a Processo whose
						// Protocolo is 42 leaves Protocolo equal to 42.
						this._Protocolo = value.Protocolo;
					}
					else
					{
						// Because Protocolo is a non-nullable int, clearing the association sets
						// it to 0 rather than null.
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo");
				}
			}
		}

		/// <summary>
		/// Raised before any mapped value or association of this object changes. Every raise uses
		/// the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change and carries the property's name. Direct field writes in the
		/// association setters do not raise it for the key properties.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing, and so do the collection callbacks. A subclass
		/// that overrides it must still raise the event, or edits may go unnoticed by the change
		/// tracker.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new arguments object is created for each call, holding the name passed by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet created in the constructor runs this when an AndamentoTexto is added. It
		/// announces a change on this object, then points the child's Andamento at this instance.
		/// </summary>
		private void attach_AndamentoTextos(AndamentoTexto entity)
		{
			this.SendPropertyChanging();
			entity.Andamento = this;
		}
		/// <summary>
		/// Runs when an AndamentoTexto leaves the collection, and clears the child's back-reference
		/// so the child no longer points to this row.
		/// </summary>
		private void detach_AndamentoTextos(AndamentoTexto entity)
		{
			this.SendPropertyChanging();
			entity.Andamento = null;
		}
		/// <summary>
		/// The same attach step for Sentenca rows added to Sentencas.
		/// </summary>
		private void attach_Sentencas(Sentenca entity)
		{
			this.SendPropertyChanging();
			entity.Andamento = this;
		}
		/// <summary>
		/// The same detach step for Sentenca rows removed from Sentencas.
		/// </summary>
		private void detach_Sentencas(Sentenca entity)
		{
			this.SendPropertyChanging();
			entity.Andamento = null;
		}
		/// <summary>
		/// The same attach step for CorreicaoxProcesso rows added to CorreicaoxProcessos.
		/// </summary>
		private void attach_CorreicaoxProcessos(CorreicaoxProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Andamento = this;
		}
		/// <summary>
		/// The same detach step for CorreicaoxProcesso rows removed from CorreicaoxProcessos.
		/// </summary>
		private void detach_CorreicaoxProcessos(CorreicaoxProcesso entity)
		{
			this.SendPropertyChanging();
			entity.Andamento = null;
		}



		/// <summary>
		/// Copies each column property onto a new Andamento through its public setter, and returns
		/// it typed as object, so callers must cast it. No association is copied: the clone's
		/// EntityRefs stay unassigned and its EntitySets stay empty. This is also why setting the
		/// foreign-key columns on the clone does not throw.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Andamento clone = new Andamento();
			// The clone's Processo reference is still unassigned, so this setter passes its guard
			// even though the source may have a loaded Processo.
			clone.Protocolo = this.Protocolo;
			// When keepKey is false, Chave_ocorrencia keeps the int default of 0, so the clone
			// looks like a new row waiting for a database-generated key. When it is true, the
			// source's key is copied.
			if (keepKey) clone.Chave_ocorrencia = this.Chave_ocorrencia;
			clone.Cod_lotacao = this.Cod_lotacao;
			clone.Data_andamento = this.Data_andamento;
			clone.Hora_digitacao = this.Hora_digitacao;
			clone.Data_digitacao = this.Data_digitacao;
			// The setter allows this because the clone has no Tipo_de_andamento assigned yet.
			// Assigning Tipo_de_andamento afterwards would overwrite this code with the new
			// parent's code.
			clone.Cod_tipo_andamento = this.Cod_tipo_andamento;
			clone.Cod_usuario = this.Cod_usuario;
			clone.Descricao_ocorrencia = this.Descricao_ocorrencia;
			clone.Ultima_Atualizacao = this.Ultima_Atualizacao;
			clone.Folhas = this.Folhas;
			clone.Agendar = this.Agendar;
			clone.Tipo_lancamento = this.Tipo_lancamento;
			clone.Cod_juiz = this.Cod_juiz;
			clone.Corregedoria = this.Corregedoria;
			clone.Seq_transmissao = this.Seq_transmissao;
			clone.Ano_doc = this.Ano_doc;
			clone.Numero_doc = this.Numero_doc;
			clone.Seq_carga = this.Seq_carga;
			clone.Cod_tipo_audiencia = this.Cod_tipo_audiencia;
			clone.Imprensa = this.Imprensa;
			clone.Cod_Classe_Imprensa = this.Cod_Classe_Imprensa;
			clone.Ano_publicacao = this.Ano_publicacao;
			clone.Seq_publicacao = this.Seq_publicacao;
			clone.Cod_Tipo_Pendencia = this.Cod_Tipo_Pendencia;
			clone.Cod_Identificador = this.Cod_Identificador;
			clone.Impedir_Alt = this.Impedir_Alt;
			clone.Baixa_Estoque = this.Baixa_Estoque;
			clone.Confirmado = this.Confirmado;
			clone.visto_correicao = this.visto_correicao;
			clone.Cod_entidade = this.Cod_entidade;
			clone.Cod_responsavel = this.Cod_responsavel;
			clone.Divulgar = this.Divulgar;
			clone.Padronizavel = this.Padronizavel;
			clone.Data_confirmacao = this.Data_confirmacao;
			clone.Cod_usuario_confirmacao = this.Cod_usuario_confirmacao;
			clone.Cod_usuario_inclusao = this.Cod_usuario_inclusao;
			clone.confidencial = this.confidencial;
			clone.situacao = this.situacao;
			clone.Lote = this.Lote;
			clone.subtipo = this.subtipo;
			// Only the reference is assigned, so the clone and the source hold the same Binary
			// instance.
			clone.Assinatura_digital_pkcs7_d = this.Assinatura_digital_pkcs7_d;
			clone.id_documento = this.id_documento;
			clone.Tipo_assinatura = this.Tipo_assinatura;
			clone.id_documento_juntada = this.id_documento_juntada;
			clone.Cod_escaninho = this.Cod_escaninho;
			clone.Desentranhado = this.Desentranhado;
			clone.SHA1_Autoridade_certificadora = this.SHA1_Autoridade_certificadora;
			clone.Serial = this.Serial;
			clone.Cod_quem_pre_analisou = this.Cod_quem_pre_analisou;
			clone.sub_escaninho = this.sub_escaninho;
			clone.Cod_comarca = this.Cod_comarca;
			clone.Chave_andamento_ref = this.Chave_andamento_ref;
			return clone;
		}
	}
}
#pragma warning restore 1591
