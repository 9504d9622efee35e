/*
 * Maps one row of the dbo.Parte table to a LINQ to SQL entity and tracks edits to it. Every scalar
 * setter that sees a new value raises PropertyChanging with a shared argument, stores the value
 * and then raises PropertyChanged with the property's name. Foreign-key columns refuse direct
 * changes once their related reference has been loaded or assigned. The association setters
 * instead update the reference, point the other entity's Partes at this object and copy its key
 * into the backing fields. Child collections fire attach and detach callbacks that set each
 * child's Parte, and CloneEntity builds a new instance from the scalar columns only.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	#region Elin-Tools information
	/// <summary>
	/// The class maps to dbo.Parte and implements both change-notification interfaces, which LINQ
	/// to SQL uses to track edits. It also implements IEntityCloneable through CloneEntity at the
	/// end of the class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Parte")]
	public class Parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared, static argument object with an empty property name is reused for every
		/// PropertyChanging event. This avoids an allocation per edit, but listeners to
		/// PropertyChanging cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key of the row. It is also the first half of the composite key (Cod_parte,
		/// Seq_endereco) that links this entity to Enderecos_Parte.
		/// </summary>
		private int _Cod_parte;
		
		private string _Nome_parte;
		
		private string _Telefone1;
		
		private string _Telefone2;
		
		private string _Contato;
		
		private string _Cpf_cgc;
		
		private string _Filiacao;
		
		private bool _Emitir_etiqueta;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private string _Rg_ie;
		
		private string _Orgao_expedidor;
		
		private string _Uf_expedidor;
		
		/// <summary>
		/// Foreign-key value that matches Instrucao.Cod_instrucao. It is written directly by the
		/// Instrucao setter and through the Cod_instrucao property otherwise.
		/// </summary>
		private System.Nullable<short> _Cod_instrucao;
		
		private System.Nullable<short> _Cod_cor;
		
		private System.Nullable<System.DateTime> _Data_Nascimento;
		
		private string _Profissao;
		
		/// <summary>
		/// Foreign-key value that matches Pais.Cod_pais according to the Pais association mapping
		/// below.
		/// </summary>
		private System.Nullable<short> _Cod_nacionalidade;
		
		/// <summary>
		/// Foreign-key value that matches Estado_Civil.Cod_estado_civil. It is kept in step by the
		/// Estado_Civil setter.
		/// </summary>
		private System.Nullable<short> _Cod_estado_civil;
		
		private string _Nome_do_conjuge;
		
		private string _Fisica_Juridica;
		
		private string _Apelido;
		
		private string _Naturalidade;
		
		private string _Uf_Naturalidade;
		
		private string _Sexo;
		
		private string _Observacoes;
		
		private System.Nullable<int> _Referencias_outros_nomes;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private string _Outros_dados_pessoais;
		
		private string _E_Mail;
		
		private Nullable<byte> _Reu_Primario;
		
		private Nullable<byte> _Classe_Parte;
		
		private System.Nullable<bool> _doenca_terminal;
		
		private string _complemento;
		
		private string _Alerta;
		
		private System.Nullable<bool> _Autoriza_push;
		
		private string _NomePai;
		
		private string _NomeMae;
		
		private int _Cod_Comarca;
		
		/// <summary>
		/// Second half of the composite key that, together with _Cod_parte, selects the
		/// Enderecos_Parte row.
		/// </summary>
		private System.Nullable<int> _Seq_endereco;
		
		/// <summary>
		/// Held as a nullable char to match the Char(1) column. Fisica_Juridica, by contrast, keeps
		/// its one-character VarChar(1) column as a string.
		/// </summary>
		private Nullable<char> _NaturezaJuridica;
		
		private string _Endereco;
		
		private string _Bairro;
		
		private string _Cidade;
		
		/// <summary>
		/// The Cep column is declared as Float, so the value is held as a nullable double rather
		/// than as text.
		/// </summary>
		private Nullable<double> _Cep;
		
		private string _Uf;
		
		/// <summary>
		/// The two child collections of rows whose Cod_parte equals this Parte's Cod_parte. They
		/// are created in the constructor with callbacks that maintain each child's back-reference.
		/// </summary>
		private EntitySet<Testemunhas_da_parte> _Testemunhas_da_partes;
		
		private EntitySet<Processo_Parte> _Processo_Partes;
		
		/// <summary>
		/// Single-valued references to parent rows. In their default state they are neither loaded
		/// nor assigned, so HasLoadedOrAssignedValue is false until the data context fills them or
		/// a setter assigns them.
		/// </summary>
		private EntityRef<Pais> _Pais;
		
		private EntityRef<Estado_Civil> _Estado_Civil;
		
		private EntityRef<Enderecos_Parte> _Enderecos_Parte;
		
		private EntityRef<Instrucao> _Instrucao;

		/// <summary>
		/// Wires each EntitySet to its attach and detach methods, so adding or removing a child
		/// runs attach_* or detach_*. The EntityRefs start at default, which leaves every
		/// foreign-key property free to be set directly until a reference is loaded or assigned.
		/// </summary>
		public Parte()
		{
			this._Testemunhas_da_partes = new EntitySet<Testemunhas_da_parte>(new Action<Testemunhas_da_parte>(this.attach_Testemunhas_da_partes), new Action<Testemunhas_da_parte>(this.detach_Testemunhas_da_partes));
			this._Processo_Partes = new EntitySet<Processo_Parte>(new Action<Processo_Parte>(this.attach_Processo_Partes), new Action<Processo_Parte>(this.detach_Processo_Partes));
			this._Pais = default(EntityRef<Pais>);
			this._Estado_Civil = default(EntityRef<Estado_Civil>);
			this._Enderecos_Parte = default(EntityRef<Enderecos_Parte>);
			this._Instrucao = default(EntityRef<Instrucao>);
		}

		/// <summary>
		/// The primary key property. Because Cod_parte also forms part of the Enderecos_Parte
		/// foreign key, its setter applies the same guard as the other foreign-key columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_parte", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_parte
		{
			get
			{
				return this._Cod_parte;
			}
			set
			{
				// Assigning the value already held returns without raising events. Change tracking
				// therefore sees nothing for a no-op write.
				if ((this._Cod_parte != value))
				{
					// Once Enderecos_Parte has been loaded or assigned, changing the key directly
					// would leave it out of step with that reference. The setter throws in that
					// case, and the key must then change through the Enderecos_Parte setter.
					if (this._Enderecos_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field is overwritten so that LINQ to
					// SQL can record the original value. PropertyChanged follows the write and
					// carries the property name.
					this.SendPropertyChanging();
					this._Cod_parte = value;
					this.SendPropertyChanged("Cod_parte");
				}
			}
		}

		/// <summary>
		/// No length check happens here, so the VarChar(80) size is not enforced by this setter.
		/// The same holds for every string column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_parte", DbType="VarChar(80)")]
		public string Nome_parte
		{
			get
			{
				return this._Nome_parte;
			}
			set
			{
				// The string != operator compares contents, not references. Assigning an equal
				// string, or null when the field is already null, raises no events.
				if ((this._Nome_parte != value))
				{
					this.SendPropertyChanging();
					this._Nome_parte = value;
					this.SendPropertyChanged("Nome_parte");
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contato", DbType="VarChar(80)")]
		public string Contato
		{
			get
			{
				return this._Contato;
			}
			set
			{
				if ((this._Contato != value))
				{
					this.SendPropertyChanging();
					this._Contato = value;
					this.SendPropertyChanged("Contato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cpf_cgc", DbType="VarChar(18)")]
		public string Cpf_cgc
		{
			get
			{
				return this._Cpf_cgc;
			}
			set
			{
				if ((this._Cpf_cgc != value))
				{
					this.SendPropertyChanging();
					this._Cpf_cgc = value;
					this.SendPropertyChanged("Cpf_cgc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filiacao", DbType="VarChar(90)")]
		public string Filiacao
		{
			get
			{
				return this._Filiacao;
			}
			set
			{
				if ((this._Filiacao != value))
				{
					this.SendPropertyChanging();
					this._Filiacao = value;
					this.SendPropertyChanged("Filiacao");
				}
			}
		}

		/// <summary>
		/// A non-nullable bool mapped to a NOT NULL Bit column. A new Parte therefore starts with
		/// false rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emitir_etiqueta", DbType="Bit NOT NULL")]
		public bool Emitir_etiqueta
		{
			get
			{
				return this._Emitir_etiqueta;
			}
			set
			{
				if ((this._Emitir_etiqueta != value))
				{
					this.SendPropertyChanging();
					this._Emitir_etiqueta = value;
					this.SendPropertyChanged("Emitir_etiqueta");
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
				// Lifted != on nullable values treats two nulls as equal and null versus a value
				// as different. For example, going from null to a date fires both events, while
				// null to null fires none.
				if ((this._Ultima_atualizacao != value))
				{
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rg_ie", DbType="VarChar(15)")]
		public string Rg_ie
		{
			get
			{
				return this._Rg_ie;
			}
			set
			{
				if ((this._Rg_ie != value))
				{
					this.SendPropertyChanging();
					this._Rg_ie = value;
					this.SendPropertyChanged("Rg_ie");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orgao_expedidor", DbType="VarChar(5)")]
		public string Orgao_expedidor
		{
			get
			{
				return this._Orgao_expedidor;
			}
			set
			{
				if ((this._Orgao_expedidor != value))
				{
					this.SendPropertyChanging();
					this._Orgao_expedidor = value;
					this.SendPropertyChanged("Orgao_expedidor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf_expedidor", DbType="VarChar(2)")]
		public string Uf_expedidor
		{
			get
			{
				return this._Uf_expedidor;
			}
			set
			{
				if ((this._Uf_expedidor != value))
				{
					this.SendPropertyChanging();
					this._Uf_expedidor = value;
					this.SendPropertyChanged("Uf_expedidor");
				}
			}
		}

		/// <summary>
		/// Foreign key to Instrucao. Once the Instrucao reference is loaded or assigned, this
		/// setter throws on any change, and the reference setter must be used instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_instrucao", DbType="SmallInt")]
		public System.Nullable<short> Cod_instrucao
		{
			get
			{
				return this._Cod_instrucao;
			}
			set
			{
				if ((this._Cod_instrucao != value))
				{
					if (this._Instrucao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_instrucao = value;
					this.SendPropertyChanged("Cod_instrucao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_cor", DbType="SmallInt")]
		public System.Nullable<short> Cod_cor
		{
			get
			{
				return this._Cod_cor;
			}
			set
			{
				if ((this._Cod_cor != value))
				{
					this.SendPropertyChanging();
					this._Cod_cor = value;
					this.SendPropertyChanged("Cod_cor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Nascimento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Nascimento
		{
			get
			{
				return this._Data_Nascimento;
			}
			set
			{
				if ((this._Data_Nascimento != value))
				{
					this.SendPropertyChanging();
					this._Data_Nascimento = value;
					this.SendPropertyChanged("Data_Nascimento");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profissao", DbType="VarChar(40)")]
		public string Profissao
		{
			get
			{
				return this._Profissao;
			}
			set
			{
				if ((this._Profissao != value))
				{
					this.SendPropertyChanging();
					this._Profissao = value;
					this.SendPropertyChanged("Profissao");
				}
			}
		}

		/// <summary>
		/// Foreign key to Pais through Cod_pais. A direct change is blocked once _Pais holds a
		/// loaded or assigned value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_nacionalidade", DbType="SmallInt")]
		public System.Nullable<short> Cod_nacionalidade
		{
			get
			{
				return this._Cod_nacionalidade;
			}
			set
			{
				if ((this._Cod_nacionalidade != value))
				{
					if (this._Pais.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_nacionalidade = value;
					this.SendPropertyChanged("Cod_nacionalidade");
				}
			}
		}

		/// <summary>
		/// Foreign key to Estado_Civil. It is guarded in the same way against changes while
		/// _Estado_Civil is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_estado_civil", DbType="SmallInt")]
		public System.Nullable<short> Cod_estado_civil
		{
			get
			{
				return this._Cod_estado_civil;
			}
			set
			{
				if ((this._Cod_estado_civil != value))
				{
					if (this._Estado_Civil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_estado_civil = value;
					this.SendPropertyChanged("Cod_estado_civil");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_do_conjuge", DbType="VarChar(40)")]
		public string Nome_do_conjuge
		{
			get
			{
				return this._Nome_do_conjuge;
			}
			set
			{
				if ((this._Nome_do_conjuge != value))
				{
					this.SendPropertyChanging();
					this._Nome_do_conjuge = value;
					this.SendPropertyChanged("Nome_do_conjuge");
				}
			}
		}

		/// <summary>
		/// A one-character code held as a string. Nothing here limits it to one character or to
		/// particular letters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fisica_Juridica", DbType="VarChar(1)")]
		public string Fisica_Juridica
		{
			get
			{
				return this._Fisica_Juridica;
			}
			set
			{
				if ((this._Fisica_Juridica != value))
				{
					this.SendPropertyChanging();
					this._Fisica_Juridica = value;
					this.SendPropertyChanged("Fisica_Juridica");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apelido", DbType="VarChar(120)")]
		public string Apelido
		{
			get
			{
				return this._Apelido;
			}
			set
			{
				if ((this._Apelido != value))
				{
					this.SendPropertyChanging();
					this._Apelido = value;
					this.SendPropertyChanged("Apelido");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naturalidade", DbType="VarChar(25)")]
		public string Naturalidade
		{
			get
			{
				return this._Naturalidade;
			}
			set
			{
				if ((this._Naturalidade != value))
				{
					this.SendPropertyChanging();
					this._Naturalidade = value;
					this.SendPropertyChanged("Naturalidade");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf_Naturalidade", DbType="VarChar(2)")]
		public string Uf_Naturalidade
		{
			get
			{
				return this._Uf_Naturalidade;
			}
			set
			{
				if ((this._Uf_Naturalidade != value))
				{
					this.SendPropertyChanging();
					this._Uf_Naturalidade = value;
					this.SendPropertyChanged("Uf_Naturalidade");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sexo", DbType="VarChar(1)")]
		public string Sexo
		{
			get
			{
				return this._Sexo;
			}
			set
			{
				if ((this._Sexo != value))
				{
					this.SendPropertyChanging();
					this._Sexo = value;
					this.SendPropertyChanged("Sexo");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// that LINQ to SQL builds for updates. Concurrent edits to it are therefore not detected
		/// through this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacoes", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Observacoes
		{
			get
			{
				return this._Observacoes;
			}
			set
			{
				if ((this._Observacoes != value))
				{
					this.SendPropertyChanging();
					this._Observacoes = value;
					this.SendPropertyChanged("Observacoes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencias_outros_nomes", DbType="Int")]
		public System.Nullable<int> Referencias_outros_nomes
		{
			get
			{
				return this._Referencias_outros_nomes;
			}
			set
			{
				if ((this._Referencias_outros_nomes != value))
				{
					this.SendPropertyChanging();
					this._Referencias_outros_nomes = value;
					this.SendPropertyChanged("Referencias_outros_nomes");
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

		/// <summary>
		/// Another Text column excluded from update checks, like Observacoes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Outros_dados_pessoais", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Outros_dados_pessoais
		{
			get
			{
				return this._Outros_dados_pessoais;
			}
			set
			{
				if ((this._Outros_dados_pessoais != value))
				{
					this.SendPropertyChanging();
					this._Outros_dados_pessoais = value;
					this.SendPropertyChanged("Outros_dados_pessoais");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Mail", DbType="VarChar(40)")]
		public string E_Mail
		{
			get
			{
				return this._E_Mail;
			}
			set
			{
				if ((this._E_Mail != value))
				{
					this.SendPropertyChanging();
					this._E_Mail = value;
					this.SendPropertyChanged("E_Mail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reu_Primario", DbType="TinyInt")]
		public Nullable<byte> Reu_Primario
		{
			get
			{
				return this._Reu_Primario;
			}
			set
			{
				if ((this._Reu_Primario != value))
				{
					this.SendPropertyChanging();
					this._Reu_Primario = value;
					this.SendPropertyChanged("Reu_Primario");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Classe_Parte", DbType="TinyInt")]
		public Nullable<byte> Classe_Parte
		{
			get
			{
				return this._Classe_Parte;
			}
			set
			{
				if ((this._Classe_Parte != value))
				{
					this.SendPropertyChanging();
					this._Classe_Parte = value;
					this.SendPropertyChanged("Classe_Parte");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doenca_terminal", DbType="Bit")]
		public Nullable<bool> doenca_terminal
		{
			get
			{
				return this._doenca_terminal;
			}
			set
			{
				if ((this._doenca_terminal != value))
				{
					this.SendPropertyChanging();
					this._doenca_terminal = value;
					this.SendPropertyChanged("doenca_terminal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_complemento", DbType="VarChar(300)")]
		public string complemento
		{
			get
			{
				return this._complemento;
			}
			set
			{
				if ((this._complemento != value))
				{
					this.SendPropertyChanging();
					this._complemento = value;
					this.SendPropertyChanged("complemento");
				}
			}
		}

		/// <summary>
		/// Also a Text column with UpdateCheck.Never, so it does not take part in conflict
		/// detection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alerta", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Alerta
		{
			get
			{
				return this._Alerta;
			}
			set
			{
				if ((this._Alerta != value))
				{
					this.SendPropertyChanging();
					this._Alerta = value;
					this.SendPropertyChanged("Alerta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autoriza_push", DbType="Bit")]
		public System.Nullable<bool> Autoriza_push
		{
			get
			{
				return this._Autoriza_push;
			}
			set
			{
				if ((this._Autoriza_push != value))
				{
					this.SendPropertyChanging();
					this._Autoriza_push = value;
					this.SendPropertyChanged("Autoriza_push");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomePai", DbType="VarChar(50)")]
		public string NomePai
		{
			get
			{
				return this._NomePai;
			}
			set
			{
				if ((this._NomePai != value))
				{
					this.SendPropertyChanging();
					this._NomePai = value;
					this.SendPropertyChanged("NomePai");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeMae", DbType="VarChar(50)")]
		public string NomeMae
		{
			get
			{
				return this._NomeMae;
			}
			set
			{
				if ((this._NomeMae != value))
				{
					this.SendPropertyChanging();
					this._NomeMae = value;
					this.SendPropertyChanged("NomeMae");
				}
			}
		}

		/// <summary>
		/// NOT NULL int with no association guard. A new Parte leaves it at 0 unless the caller
		/// sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
		public int Cod_Comarca
		{
			get
			{
				return this._Cod_Comarca;
			}
			set
			{
				if ((this._Cod_Comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
				}
			}
		}

		/// <summary>
		/// Shares the Enderecos_Parte guard with Cod_parte, because the pair together forms that
		/// reference's key. Once the address reference is loaded or assigned, neither half can be
		/// changed directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_endereco", DbType="Int")]
		public System.Nullable<int> Seq_endereco
		{
			get
			{
				return this._Seq_endereco;
			}
			set
			{
				if ((this._Seq_endereco != value))
				{
					if (this._Enderecos_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Seq_endereco = value;
					this.SendPropertyChanged("Seq_endereco");
				}
			}
		}

		/// <summary>
		/// Char(1) mapped to Nullable&lt;char&gt;. Comparison and change events follow the same
		/// nullable rules as the other nullable columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaturezaJuridica", DbType="Char(1)")]
		public Nullable<char> NaturezaJuridica
		{
			get
			{
				return this._NaturezaJuridica;
			}
			set
			{
				if ((this._NaturezaJuridica != value))
				{
					this.SendPropertyChanging();
					this._NaturezaJuridica = value;
					this.SendPropertyChanged("NaturezaJuridica");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco", DbType="VarChar(80)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(25)")]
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
		/// The postal code is held as a floating-point number. Any leading zeros or formatting are
		/// lost once the value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="Float")]
		public Nullable<double> Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				if ((this._Cep != value))
				{
					this.SendPropertyChanging();
					this._Cep = value;
					this.SendPropertyChanged("Cep");
				}
			}
		}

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
		/// One-to-many link in which every Testemunhas_da_parte whose Cod_parte equals this
		/// Cod_parte belongs to the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Parte_Testemunhas_da_parte", Storage="_Testemunhas_da_partes", ThisKey="Cod_parte", OtherKey="Cod_parte")]
		public EntitySet<Testemunhas_da_parte> Testemunhas_da_partes
		{
			get
			{
				return this._Testemunhas_da_partes;
			}
			set
			{
				// Assign loads the given items into the existing EntitySet instead of replacing
				// the field. The callbacks wired in the constructor therefore stay attached.
				this._Testemunhas_da_partes.Assign(value);
			}
		}

		/// <summary>
		/// One-to-many link to Processo_Parte rows, matched on Cod_parte on both sides in the same
		/// way as the witnesses set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Parte_Processo_Parte", Storage="_Processo_Partes", ThisKey="Cod_parte", OtherKey="Cod_parte")]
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
		/// Many-to-one reference in which Cod_nacionalidade on this row matches Cod_pais on Pais.
		/// IsForeignKey marks this side as the one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pais_Parte", Storage="_Pais", ThisKey="Cod_nacionalidade", OtherKey="Cod_pais", IsForeignKey=true)]
		public Pais Pais
		{
			get
			{
				return this._Pais.Entity;
			}
			set
			{
				Pais previousValue = this._Pais.Entity;
				// The body runs when the entity changes, or when the reference has never been
				// loaded or assigned. Assigning null to a fresh Parte therefore still marks the
				// reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Pais.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is detached first: the reference is cleared, and then the old
					// Pais has its Partes set to null, before the new value is stored.
					if ((previousValue != null))
					{
						this._Pais.Entity = null;
						previousValue.Partes = null;
					}
					// After the new entity is stored, its Partes is pointed back at this Parte,
					// and the key is copied from Pais.Cod_pais into the backing field.
					this._Pais.Entity = value;
					if ((value != null))
					{
						value.Partes = this;
						// Writing the field directly skips the guard in Cod_nacionalidade, which
						// would otherwise throw because the reference now has an assigned value.
						this._Cod_nacionalidade = value.Cod_pais;
					}
					else
					{
						// Clearing the reference also clears the foreign-key value to null. The
						// Cod_nacionalidade property raises no event of its own for this change.
						this._Cod_nacionalidade = default(Nullable<short>);
					}
					this.SendPropertyChanged("Pais");
				}
			}
		}

		/// <summary>
		/// Same pattern as Pais. The reference and the Cod_estado_civil field are updated together,
		/// and the other side's Partes is pointed at this object or cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Civil_Parte", Storage="_Estado_Civil", ThisKey="Cod_estado_civil", OtherKey="Cod_estado_civil", IsForeignKey=true)]
		public Estado_Civil Estado_Civil
		{
			get
			{
				return this._Estado_Civil.Entity;
			}
			set
			{
				Estado_Civil previousValue = this._Estado_Civil.Entity;
				if (((previousValue != value) 
							|| (this._Estado_Civil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Estado_Civil.Entity = null;
						previousValue.Partes = null;
					}
					this._Estado_Civil.Entity = value;
					if ((value != null))
					{
						value.Partes = this;
						this._Cod_estado_civil = value.Cod_estado_civil;
					}
					else
					{
						this._Cod_estado_civil = default(Nullable<short>);
					}
					this.SendPropertyChanged("Estado_Civil");
				}
			}
		}

		/// <summary>
		/// Composite foreign key: the pair (Cod_parte, Seq_endereco) here matches (Cod_Parte,
		/// Seq_Endereco) on Enderecos_Parte.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enderecos_Parte_Parte", Storage="_Enderecos_Parte", ThisKey="Cod_parte,Seq_endereco", OtherKey="Cod_Parte,Seq_Endereco", IsForeignKey=true)]
		public Enderecos_Parte Enderecos_Parte
		{
			get
			{
				return this._Enderecos_Parte.Entity;
			}
			set
			{
				Enderecos_Parte previousValue = this._Enderecos_Parte.Entity;
				if (((previousValue != value) 
							|| (this._Enderecos_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enderecos_Parte.Entity = null;
						previousValue.Partes = null;
					}
					this._Enderecos_Parte.Entity = value;
					if ((value != null))
					{
						value.Partes = this;
						// Both key fields are copied from the address, so assigning an address
						// also overwrites this row's Cod_parte with the address's Cod_Parte.
						this._Cod_parte = value.Cod_Parte;
						this._Seq_endereco = value.Seq_Endereco;
					}
					else
					{
						// Clearing the address resets both key parts to their defaults. Cod_parte
						// returns to 0 and Seq_endereco to null.
						this._Cod_parte = default(int);
						this._Seq_endereco = default(Nullable<int>);
					}
					this.SendPropertyChanged("Enderecos_Parte");
				}
			}
		}

		/// <summary>
		/// Same pattern once more, linking Cod_instrucao to Instrucao.Cod_instrucao.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Instrucao_Parte", Storage="_Instrucao", ThisKey="Cod_instrucao", OtherKey="Cod_instrucao", IsForeignKey=true)]
		public Instrucao Instrucao
		{
			get
			{
				return this._Instrucao.Entity;
			}
			set
			{
				Instrucao previousValue = this._Instrucao.Entity;
				if (((previousValue != value) 
							|| (this._Instrucao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Instrucao.Entity = null;
						previousValue.Partes = null;
					}
					this._Instrucao.Entity = value;
					if ((value != null))
					{
						value.Partes = this;
						this._Cod_instrucao = value.Cod_instrucao;
					}
					else
					{
						this._Cod_instrucao = default(Nullable<short>);
					}
					this.SendPropertyChanged("Instrucao");
				}
			}
		}

		/// <summary>
		/// LINQ to SQL and any UI binding subscribe to these two events. Each is raised only from
		/// the two helper methods below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name argument. It is virtual so a derived
		/// class can add behaviour, and it does nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with a new argument naming the property, unlike the changing
		/// event. It does nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a witness is added to Testemunhas_da_partes. It announces a change on this
		/// Parte, then points the child's Parte back at this object.
		/// </summary>
		private void attach_Testemunhas_da_partes(Testemunhas_da_parte entity)
		{
			this.SendPropertyChanging();
			entity.Parte = this;
		}
		
		/// <summary>
		/// Runs when a witness is removed. It announces a change, then sets the child's Parte to
		/// null.
		/// </summary>
		private void detach_Testemunhas_da_partes(Testemunhas_da_parte entity)
		{
			this.SendPropertyChanging();
			entity.Parte = null;
		}

		/// <summary>
		/// Runs when a row is added to Processo_Partes, pointing its Parte back at this object in
		/// the same way as the witness callback.
		/// </summary>
		private void attach_Processo_Partes(Processo_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Parte = this;
		}
		
		/// <summary>
		/// Runs when a row is removed from Processo_Partes and clears that row's Parte.
		/// </summary>
		private void detach_Processo_Partes(Processo_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Parte = null;
		}

		/// <summary>
		/// Builds a new Parte by copying every mapped scalar column through the public setters.
		/// Associations and child sets are not copied, so the copy starts with empty collections
		/// and unassigned references. The result is returned as object, so callers must cast it.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Parte ret = new Parte();

			// When keepKey is false, the clone's Cod_parte stays 0, leaving the key for the caller
			// to set. When it is true, the copy keeps the source's primary key.
			if (keepKey)
			{
				// On a fresh Parte the Enderecos_Parte reference is unassigned, so this guarded
				// setter cannot throw here.
				ret.Cod_parte = this.Cod_parte;
			}

			ret.Nome_parte = this.Nome_parte;
			ret.Telefone1 = this.Telefone1;
			ret.Telefone2 = this.Telefone2;
			ret.Contato = this.Contato;
			ret.Cpf_cgc = this.Cpf_cgc;
			ret.Filiacao = this.Filiacao;
			ret.Emitir_etiqueta = this.Emitir_etiqueta;
			ret.Ultima_atualizacao = this.Ultima_atualizacao;
			ret.Rg_ie = this.Rg_ie;
			ret.Orgao_expedidor = this.Orgao_expedidor;
			ret.Uf_expedidor = this.Uf_expedidor;
			// The foreign-key columns are copied as plain values. The new instance has no loaded
			// references yet, so their guards do not trigger.
			ret.Cod_instrucao = this.Cod_instrucao;
			ret.Cod_cor = this.Cod_cor;
			ret.Data_Nascimento = this.Data_Nascimento;
			ret.Profissao = this.Profissao;
			ret.Cod_nacionalidade = this.Cod_nacionalidade;
			ret.Cod_estado_civil = this.Cod_estado_civil;
			ret.Nome_do_conjuge = this.Nome_do_conjuge;
			ret.Fisica_Juridica = this.Fisica_Juridica;
			ret.Apelido = this.Apelido;
			ret.Naturalidade = this.Naturalidade;
			ret.Uf_Naturalidade = this.Uf_Naturalidade;
			ret.Sexo = this.Sexo;
			ret.Observacoes = this.Observacoes;
			ret.Referencias_outros_nomes = this.Referencias_outros_nomes;
			ret.Seq_transmissao = this.Seq_transmissao;
			ret.Outros_dados_pessoais = this.Outros_dados_pessoais;
			ret.E_Mail = this.E_Mail;
			ret.Reu_Primario = this.Reu_Primario;
			ret.Classe_Parte = this.Classe_Parte;
			ret.doenca_terminal = this.doenca_terminal;
			ret.complemento = this.complemento;
			ret.Alerta = this.Alerta;
			ret.Autoriza_push = this.Autoriza_push;
			ret.NomePai = this.NomePai;
			ret.NomeMae = this.NomeMae;
			ret.Cod_Comarca = this.Cod_Comarca;
			// Seq_endereco is copied after Cod_parte. Both setters pass, because the clone's
			// Enderecos_Parte reference is still unassigned.
			ret.Seq_endereco = this.Seq_endereco;
			ret.NaturezaJuridica = this.NaturezaJuridica;
			ret.Endereco = this.Endereco;
			ret.Bairro = this.Bairro;
			ret.Cidade = this.Cidade;
			ret.Cep = this.Cep;
			ret.Uf = this.Uf;

			// The clone has no subscribers yet, so the events raised by the setters above go
			// unheard.
			return ret;
		}
	}
	#endregion
}
