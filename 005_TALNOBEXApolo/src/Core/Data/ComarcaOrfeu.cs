/*
 * Maps one row of the dbo.Comarca table to a change-tracking object for LINQ to SQL, with one
 * private field and one mapped public property for each column. Each property setter runs the same
 * sequence: compare with the stored value, call the matching partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property's name, then call the
 * partial Changed hook. A DataContext and any UI bindings observe the two events. CloneEntity
 * reuses the same setters to build a copy, with or without the primary key, and the partial hooks
 * let another part of this partial class add checks or side effects without touching the
 * properties.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comarca")]
	public partial class ComarcaOrfeu : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One args instance is shared by all objects and all properties, and its property name is
		/// empty. A PropertyChanging listener therefore learns only that this entity is about to
		/// change, not which member, and no allocation happens per assignment. SendPropertyChanged,
		/// by contrast, builds fresh args on each call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Backing store for the primary key. As an int it starts at 0 in a new object, which is
		/// also the value CloneEntity leaves in place when keepKey is false.
		/// </summary>
		private int _CodigoComarca;
		
		private string _Comarca;
		
		private string _CodigoEntrancia;
		
		/// <summary>
		/// Nullable fields such as this one mirror columns declared without NOT NULL, so null here
		/// stands for SQL NULL rather than a default date or number.
		/// </summary>
		private System.Nullable<System.DateTime> _DataInstalacao;
		
		private string _CGC;
		
		private string _Endereco;
		
		private string _Bairro;
		
		private System.Nullable<int> _CodigoCidade;
		
		private string _CEP;
		
		private System.Nullable<int> _CodigoRais;
		
		private string _Classificacao;
		
		private System.Nullable<byte> _internet;
		
		private System.Nullable<int> _Cod_comarca_peg;
		
		private string _servidor;
		
		private string _banco_de_dados;
		
		private string _usuario;
		
		private string _senha;
		
		private string _diretorio;
		
		private string _dsn;
		
		private string _driver;
		
		private string _network;
		
		private string _obs_servidor;
		
		private string _usuario_sa;
		
		private string _senha_sa;
		
		private string _usuario_rede;
		
		private string _senha_rede;
		
		private System.Nullable<bool> _conexao_ok;
		
		private System.Nullable<bool> _atualizar;
		
		private string _versao_apolo;
		
		private string _versao_apolo_bd;
		
		private string _erro_atualizacao;
		
		private string _ip_servidor;
		
		private System.Nullable<System.DateTime> _data_ult_atu_apolo;
		
		private System.Nullable<bool> _dominio_filho;
		
		private string _email;
		
		private string _email_responsavel;
		
		private System.Nullable<bool> _enviar_push;
		
		private string _SCP_versao_base;
		
		private string _SCP_versao_exe;
		
		private System.Nullable<byte> _PeticionamentoEletronico;
		
		private System.Nullable<byte> _CartaPrecatoria;
		
		private System.Nullable<byte> _ExecutivoFiscal;
		
		private string _IPServidorArquivo;
		
		private System.Nullable<byte> _ApoloDocumentos;
		
		private System.Nullable<byte> _ComTabelaCNJ;
		
		private string _VersaoTabelaCNJ;
		
		private System.Nullable<short> _ComApoloVirtual;
		
		private System.Nullable<System.DateTime> _ultima_atualizacao;
		
		private System.Nullable<System.DateTime> _checagem_servico;
		
		private string _nomeMde;

		/// <summary>
		/// Only runs the OnCreated hook. Every field keeps its CLR default (0 for the key, null for
		/// each string and nullable), so a new instance has no column values until setters or a
		/// query fill them.
		/// </summary>
		public ComarcaOrfeu()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Declared as the primary key but not as generated by the database, so the number stored
		/// here is the one inserted. A DataContext uses it as the identity of the tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoComarca", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CodigoComarca
		{
			get
			{
				return this._CodigoComarca;
			}
			// Shared setter pattern, shown once here. When the value differs,
			// OnCodigoComarcaChanging sees the new value while the field still holds the old one.
			// SendPropertyChanging then fires before the store, so a tracking DataContext can
			// capture the original state. Finally the field is written and PropertyChanged plus
			// OnCodigoComarcaChanged report the finished change. If the Changing hook throws,
			// neither the field nor any event is touched.
			set
			{
				// An equal value returns at once with no hooks and no events, so assigning 12 over
				// 12 is not recorded as a change.
				if ((this._CodigoComarca != value))
				{
					this.OnCodigoComarcaChanging(value);
					this.SendPropertyChanging();
					this._CodigoComarca = value;
					this.SendPropertyChanged("CodigoComarca");
					this.OnCodigoComarcaChanged();
				}
			}
		}
		
		/// <summary>
		/// The only non-key column marked NOT NULL with CanBeNull=false. The non-null rule lives in
		/// the mapping and the column definition; the setter itself accepts any value, including
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comarca", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Comarca
		{
			get
			{
				return this._Comarca;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string from
				// another source raises nothing. Null and an empty string count as different, so
				// switching between them runs the hooks and fires both events.
				if ((this._Comarca != value))
				{
					this.OnComarcaChanging(value);
					this.SendPropertyChanging();
					this._Comarca = value;
					this.SendPropertyChanged("Comarca");
					this.OnComarcaChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped to VarChar(1). The setter neither trims nor truncates, so the length limit of
		/// this and every other VarChar column is held by the database, not by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoEntrancia", DbType="VarChar(1)")]
		public string CodigoEntrancia
		{
			get
			{
				return this._CodigoEntrancia;
			}
			set
			{
				if ((this._CodigoEntrancia != value))
				{
					this.OnCodigoEntranciaChanging(value);
					this.SendPropertyChanging();
					this._CodigoEntrancia = value;
					this.SendPropertyChanged("CodigoEntrancia");
					this.OnCodigoEntranciaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;DateTime&gt; comparison is lifted. Null against null is equal and skips the
		/// events; null against a date is unequal and fires them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInstalacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInstalacao
		{
			get
			{
				return this._DataInstalacao;
			}
			set
			{
				if ((this._DataInstalacao != value))
				{
					this.OnDataInstalacaoChanging(value);
					this.SendPropertyChanging();
					this._DataInstalacao = value;
					this.SendPropertyChanged("DataInstalacao");
					this.OnDataInstalacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGC", DbType="VarChar(20)")]
		public string CGC
		{
			get
			{
				return this._CGC;
			}
			set
			{
				if ((this._CGC != value))
				{
					this.OnCGCChanging(value);
					this.SendPropertyChanging();
					this._CGC = value;
					this.SendPropertyChanged("CGC");
					this.OnCGCChanged();
				}
			}
		}
		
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
					this.OnEnderecoChanging(value);
					this.SendPropertyChanging();
					this._Endereco = value;
					this.SendPropertyChanged("Endereco");
					this.OnEnderecoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro", DbType="VarChar(40)")]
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
					this.OnBairroChanging(value);
					this.SendPropertyChanging();
					this._Bairro = value;
					this.SendPropertyChanged("Bairro");
					this.OnBairroChanged();
				}
			}
		}
		
		/// <summary>
		/// An int? compare treats 0 and null as different. Setting 0 over null therefore fires both
		/// events and stores 0, which is then written as a number rather than SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoCidade", DbType="Int")]
		public System.Nullable<int> CodigoCidade
		{
			get
			{
				return this._CodigoCidade;
			}
			set
			{
				if ((this._CodigoCidade != value))
				{
					this.OnCodigoCidadeChanging(value);
					this.SendPropertyChanging();
					this._CodigoCidade = value;
					this.SendPropertyChanged("CodigoCidade");
					this.OnCodigoCidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CEP", DbType="VarChar(10)")]
		public string CEP
		{
			get
			{
				return this._CEP;
			}
			set
			{
				if ((this._CEP != value))
				{
					this.OnCEPChanging(value);
					this.SendPropertyChanging();
					this._CEP = value;
					this.SendPropertyChanged("CEP");
					this.OnCEPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoRais", DbType="Int")]
		public System.Nullable<int> CodigoRais
		{
			get
			{
				return this._CodigoRais;
			}
			set
			{
				if ((this._CodigoRais != value))
				{
					this.OnCodigoRaisChanging(value);
					this.SendPropertyChanging();
					this._CodigoRais = value;
					this.SendPropertyChanged("CodigoRais");
					this.OnCodigoRaisChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(2) is fixed-length in SQL Server, so a one-character value such as "A" is stored
		/// padded to "A " and reads back with the trailing space. A later compare against the
		/// original "A" then counts as unequal and fires the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Classificacao", DbType="Char(2)")]
		public string Classificacao
		{
			get
			{
				return this._Classificacao;
			}
			set
			{
				if ((this._Classificacao != value))
				{
					this.OnClassificacaoChanging(value);
					this.SendPropertyChanging();
					this._Classificacao = value;
					this.SendPropertyChanged("Classificacao");
					this.OnClassificacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so valid values are 0 to 255, or null for SQL NULL. The same range
		/// applies to the other byte? columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_internet", DbType="TinyInt")]
		public System.Nullable<byte> internet
		{
			get
			{
				return this._internet;
			}
			set
			{
				if ((this._internet != value))
				{
					this.OninternetChanging(value);
					this.SendPropertyChanging();
					this._internet = value;
					this.SendPropertyChanged("internet");
					this.OninternetChanged();
				}
			}
		}
		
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
					this.OnCod_comarca_pegChanging(value);
					this.SendPropertyChanging();
					this._Cod_comarca_peg = value;
					this.SendPropertyChanged("Cod_comarca_peg");
					this.OnCod_comarca_pegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_servidor", DbType="VarChar(50)")]
		public string servidor
		{
			get
			{
				return this._servidor;
			}
			set
			{
				if ((this._servidor != value))
				{
					this.OnservidorChanging(value);
					this.SendPropertyChanging();
					this._servidor = value;
					this.SendPropertyChanged("servidor");
					this.OnservidorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_banco_de_dados", DbType="VarChar(50)")]
		public string banco_de_dados
		{
			get
			{
				return this._banco_de_dados;
			}
			set
			{
				if ((this._banco_de_dados != value))
				{
					this.Onbanco_de_dadosChanging(value);
					this.SendPropertyChanging();
					this._banco_de_dados = value;
					this.SendPropertyChanged("banco_de_dados");
					this.Onbanco_de_dadosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usuario", DbType="VarChar(50)")]
		public string usuario
		{
			get
			{
				return this._usuario;
			}
			set
			{
				if ((this._usuario != value))
				{
					this.OnusuarioChanging(value);
					this.SendPropertyChanging();
					this._usuario = value;
					this.SendPropertyChanged("usuario");
					this.OnusuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_senha", DbType="VarChar(50)")]
		public string senha
		{
			get
			{
				return this._senha;
			}
			set
			{
				if ((this._senha != value))
				{
					this.OnsenhaChanging(value);
					this.SendPropertyChanging();
					this._senha = value;
					this.SendPropertyChanged("senha");
					this.OnsenhaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_diretorio", DbType="VarChar(200)")]
		public string diretorio
		{
			get
			{
				return this._diretorio;
			}
			set
			{
				if ((this._diretorio != value))
				{
					this.OndiretorioChanging(value);
					this.SendPropertyChanging();
					this._diretorio = value;
					this.SendPropertyChanged("diretorio");
					this.OndiretorioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dsn", DbType="VarChar(50)")]
		public string dsn
		{
			get
			{
				return this._dsn;
			}
			set
			{
				if ((this._dsn != value))
				{
					this.OndsnChanging(value);
					this.SendPropertyChanging();
					this._dsn = value;
					this.SendPropertyChanged("dsn");
					this.OndsnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_driver", DbType="VarChar(50)")]
		public string driver
		{
			get
			{
				return this._driver;
			}
			set
			{
				if ((this._driver != value))
				{
					this.OndriverChanging(value);
					this.SendPropertyChanging();
					this._driver = value;
					this.SendPropertyChanged("driver");
					this.OndriverChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_network", DbType="VarChar(100)")]
		public string network
		{
			get
			{
				return this._network;
			}
			set
			{
				if ((this._network != value))
				{
					this.OnnetworkChanging(value);
					this.SendPropertyChanging();
					this._network = value;
					this.SendPropertyChanged("network");
					this.OnnetworkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obs_servidor", DbType="VarChar(150)")]
		public string obs_servidor
		{
			get
			{
				return this._obs_servidor;
			}
			set
			{
				if ((this._obs_servidor != value))
				{
					this.Onobs_servidorChanging(value);
					this.SendPropertyChanging();
					this._obs_servidor = value;
					this.SendPropertyChanged("obs_servidor");
					this.Onobs_servidorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usuario_sa", DbType="VarChar(50)")]
		public string usuario_sa
		{
			get
			{
				return this._usuario_sa;
			}
			set
			{
				if ((this._usuario_sa != value))
				{
					this.Onusuario_saChanging(value);
					this.SendPropertyChanging();
					this._usuario_sa = value;
					this.SendPropertyChanged("usuario_sa");
					this.Onusuario_saChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_senha_sa", DbType="VarChar(50)")]
		public string senha_sa
		{
			get
			{
				return this._senha_sa;
			}
			set
			{
				if ((this._senha_sa != value))
				{
					this.Onsenha_saChanging(value);
					this.SendPropertyChanging();
					this._senha_sa = value;
					this.SendPropertyChanged("senha_sa");
					this.Onsenha_saChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usuario_rede", DbType="VarChar(50)")]
		public string usuario_rede
		{
			get
			{
				return this._usuario_rede;
			}
			set
			{
				if ((this._usuario_rede != value))
				{
					this.Onusuario_redeChanging(value);
					this.SendPropertyChanging();
					this._usuario_rede = value;
					this.SendPropertyChanged("usuario_rede");
					this.Onusuario_redeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_senha_rede", DbType="VarChar(50)")]
		public string senha_rede
		{
			get
			{
				return this._senha_rede;
			}
			set
			{
				if ((this._senha_rede != value))
				{
					this.Onsenha_redeChanging(value);
					this.SendPropertyChanging();
					this._senha_rede = value;
					this.SendPropertyChanged("senha_rede");
					this.Onsenha_redeChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool?, which gives three states: true, false and null. The setter treats
		/// null as distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_conexao_ok", DbType="Bit")]
		public System.Nullable<bool> conexao_ok
		{
			get
			{
				return this._conexao_ok;
			}
			set
			{
				if ((this._conexao_ok != value))
				{
					this.Onconexao_okChanging(value);
					this.SendPropertyChanging();
					this._conexao_ok = value;
					this.SendPropertyChanged("conexao_ok");
					this.Onconexao_okChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atualizar", DbType="Bit")]
		public System.Nullable<bool> atualizar
		{
			get
			{
				return this._atualizar;
			}
			set
			{
				if ((this._atualizar != value))
				{
					this.OnatualizarChanging(value);
					this.SendPropertyChanging();
					this._atualizar = value;
					this.SendPropertyChanged("atualizar");
					this.OnatualizarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_versao_apolo", DbType="VarChar(50)")]
		public string versao_apolo
		{
			get
			{
				return this._versao_apolo;
			}
			set
			{
				if ((this._versao_apolo != value))
				{
					this.Onversao_apoloChanging(value);
					this.SendPropertyChanging();
					this._versao_apolo = value;
					this.SendPropertyChanged("versao_apolo");
					this.Onversao_apoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_versao_apolo_bd", DbType="VarChar(50)")]
		public string versao_apolo_bd
		{
			get
			{
				return this._versao_apolo_bd;
			}
			set
			{
				if ((this._versao_apolo_bd != value))
				{
					this.Onversao_apolo_bdChanging(value);
					this.SendPropertyChanging();
					this._versao_apolo_bd = value;
					this.SendPropertyChanged("versao_apolo_bd");
					this.Onversao_apolo_bdChanged();
				}
			}
		}
		
		/// <summary>
		/// The widest string column in this class at 250 characters. Like the others, the setter
		/// accepts longer text unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_erro_atualizacao", DbType="VarChar(250)")]
		public string erro_atualizacao
		{
			get
			{
				return this._erro_atualizacao;
			}
			set
			{
				if ((this._erro_atualizacao != value))
				{
					this.Onerro_atualizacaoChanging(value);
					this.SendPropertyChanging();
					this._erro_atualizacao = value;
					this.SendPropertyChanged("erro_atualizacao");
					this.Onerro_atualizacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ip_servidor", DbType="VarChar(50)")]
		public string ip_servidor
		{
			get
			{
				return this._ip_servidor;
			}
			set
			{
				if ((this._ip_servidor != value))
				{
					this.Onip_servidorChanging(value);
					this.SendPropertyChanging();
					this._ip_servidor = value;
					this.SendPropertyChanged("ip_servidor");
					this.Onip_servidorChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike DataInstalacao, this column is SmallDateTime, which keeps whole minutes and a
		/// narrower range than DateTime. A value written here can come back rounded; for example,
		/// 10:15:40 reads back as 10:16.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_ult_atu_apolo", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> data_ult_atu_apolo
		{
			get
			{
				return this._data_ult_atu_apolo;
			}
			set
			{
				if ((this._data_ult_atu_apolo != value))
				{
					this.Ondata_ult_atu_apoloChanging(value);
					this.SendPropertyChanging();
					this._data_ult_atu_apolo = value;
					this.SendPropertyChanged("data_ult_atu_apolo");
					this.Ondata_ult_atu_apoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dominio_filho", DbType="Bit")]
		public System.Nullable<bool> dominio_filho
		{
			get
			{
				return this._dominio_filho;
			}
			set
			{
				if ((this._dominio_filho != value))
				{
					this.Ondominio_filhoChanging(value);
					this.SendPropertyChanging();
					this._dominio_filho = value;
					this.SendPropertyChanged("dominio_filho");
					this.Ondominio_filhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="VarChar(40)")]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this.OnemailChanging(value);
					this.SendPropertyChanging();
					this._email = value;
					this.SendPropertyChanged("email");
					this.OnemailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email_responsavel", DbType="VarChar(80)")]
		public string email_responsavel
		{
			get
			{
				return this._email_responsavel;
			}
			set
			{
				if ((this._email_responsavel != value))
				{
					this.Onemail_responsavelChanging(value);
					this.SendPropertyChanging();
					this._email_responsavel = value;
					this.SendPropertyChanged("email_responsavel");
					this.Onemail_responsavelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_enviar_push", DbType="Bit")]
		public System.Nullable<bool> enviar_push
		{
			get
			{
				return this._enviar_push;
			}
			set
			{
				if ((this._enviar_push != value))
				{
					this.Onenviar_pushChanging(value);
					this.SendPropertyChanging();
					this._enviar_push = value;
					this.SendPropertyChanged("enviar_push");
					this.Onenviar_pushChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCP_versao_base", DbType="VarChar(30)")]
		public string SCP_versao_base
		{
			get
			{
				return this._SCP_versao_base;
			}
			set
			{
				if ((this._SCP_versao_base != value))
				{
					this.OnSCP_versao_baseChanging(value);
					this.SendPropertyChanging();
					this._SCP_versao_base = value;
					this.SendPropertyChanged("SCP_versao_base");
					this.OnSCP_versao_baseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCP_versao_exe", DbType="VarChar(30)")]
		public string SCP_versao_exe
		{
			get
			{
				return this._SCP_versao_exe;
			}
			set
			{
				if ((this._SCP_versao_exe != value))
				{
					this.OnSCP_versao_exeChanging(value);
					this.SendPropertyChanging();
					this._SCP_versao_exe = value;
					this.SendPropertyChanged("SCP_versao_exe");
					this.OnSCP_versao_exeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeticionamentoEletronico", DbType="TinyInt")]
		public System.Nullable<byte> PeticionamentoEletronico
		{
			get
			{
				return this._PeticionamentoEletronico;
			}
			set
			{
				if ((this._PeticionamentoEletronico != value))
				{
					this.OnPeticionamentoEletronicoChanging(value);
					this.SendPropertyChanging();
					this._PeticionamentoEletronico = value;
					this.SendPropertyChanged("PeticionamentoEletronico");
					this.OnPeticionamentoEletronicoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CartaPrecatoria", DbType="TinyInt")]
		public System.Nullable<byte> CartaPrecatoria
		{
			get
			{
				return this._CartaPrecatoria;
			}
			set
			{
				if ((this._CartaPrecatoria != value))
				{
					this.OnCartaPrecatoriaChanging(value);
					this.SendPropertyChanging();
					this._CartaPrecatoria = value;
					this.SendPropertyChanged("CartaPrecatoria");
					this.OnCartaPrecatoriaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExecutivoFiscal", DbType="TinyInt")]
		public System.Nullable<byte> ExecutivoFiscal
		{
			get
			{
				return this._ExecutivoFiscal;
			}
			set
			{
				if ((this._ExecutivoFiscal != value))
				{
					this.OnExecutivoFiscalChanging(value);
					this.SendPropertyChanging();
					this._ExecutivoFiscal = value;
					this.SendPropertyChanged("ExecutivoFiscal");
					this.OnExecutivoFiscalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPServidorArquivo", DbType="VarChar(50)")]
		public string IPServidorArquivo
		{
			get
			{
				return this._IPServidorArquivo;
			}
			set
			{
				if ((this._IPServidorArquivo != value))
				{
					this.OnIPServidorArquivoChanging(value);
					this.SendPropertyChanging();
					this._IPServidorArquivo = value;
					this.SendPropertyChanged("IPServidorArquivo");
					this.OnIPServidorArquivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApoloDocumentos", DbType="TinyInt")]
		public System.Nullable<byte> ApoloDocumentos
		{
			get
			{
				return this._ApoloDocumentos;
			}
			set
			{
				if ((this._ApoloDocumentos != value))
				{
					this.OnApoloDocumentosChanging(value);
					this.SendPropertyChanging();
					this._ApoloDocumentos = value;
					this.SendPropertyChanged("ApoloDocumentos");
					this.OnApoloDocumentosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComTabelaCNJ", DbType="TinyInt")]
		public System.Nullable<byte> ComTabelaCNJ
		{
			get
			{
				return this._ComTabelaCNJ;
			}
			set
			{
				if ((this._ComTabelaCNJ != value))
				{
					this.OnComTabelaCNJChanging(value);
					this.SendPropertyChanging();
					this._ComTabelaCNJ = value;
					this.SendPropertyChanged("ComTabelaCNJ");
					this.OnComTabelaCNJChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersaoTabelaCNJ", DbType="VarChar(10)")]
		public string VersaoTabelaCNJ
		{
			get
			{
				return this._VersaoTabelaCNJ;
			}
			set
			{
				if ((this._VersaoTabelaCNJ != value))
				{
					this.OnVersaoTabelaCNJChanging(value);
					this.SendPropertyChanging();
					this._VersaoTabelaCNJ = value;
					this.SendPropertyChanged("VersaoTabelaCNJ");
					this.OnVersaoTabelaCNJChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so the range is -32768 to 32767, wider than the byte range of
		/// the neighbouring TinyInt columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComApoloVirtual", DbType="SmallInt")]
		public System.Nullable<short> ComApoloVirtual
		{
			get
			{
				return this._ComApoloVirtual;
			}
			set
			{
				if ((this._ComApoloVirtual != value))
				{
					this.OnComApoloVirtualChanging(value);
					this.SendPropertyChanging();
					this._ComApoloVirtual = value;
					this.SendPropertyChanged("ComApoloVirtual");
					this.OnComApoloVirtualChanged();
				}
			}
		}
		
		/// <summary>
		/// Uses full DateTime rather than SmallDateTime, so seconds survive the round trip here,
		/// unlike data_ult_atu_apolo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> ultima_atualizacao
		{
			get
			{
				return this._ultima_atualizacao;
			}
			set
			{
				if ((this._ultima_atualizacao != value))
				{
					this.Onultima_atualizacaoChanging(value);
					this.SendPropertyChanging();
					this._ultima_atualizacao = value;
					this.SendPropertyChanged("ultima_atualizacao");
					this.Onultima_atualizacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checagem_servico", DbType="DateTime")]
		public System.Nullable<System.DateTime> checagem_servico
		{
			get
			{
				return this._checagem_servico;
			}
			set
			{
				if ((this._checagem_servico != value))
				{
					this.Onchecagem_servicoChanging(value);
					this.SendPropertyChanging();
					this._checagem_servico = value;
					this.SendPropertyChanged("checagem_servico");
					this.Onchecagem_servicoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nomeMde", DbType="VarChar(20)")]
		public string nomeMde
		{
			get
			{
				return this._nomeMde;
			}
			set
			{
				if ((this._nomeMde != value))
				{
					this.OnnomeMdeChanging(value);
					this.SendPropertyChanging();
					this._nomeMde = value;
					this.SendPropertyChanged("nomeMde");
					this.OnnomeMdeChanged();
				}
			}
		}

		/// <summary>
		/// Raised with the shared empty-name args just before a field changes. A DataContext
		/// tracking this object relies on it to keep the original values for its update.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the field is updated. It carries the property's name as written in the
		/// setter, for example "banco_de_dados", and bindings match that string against the
		/// property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can replace or extend the notification. The null check means
		/// nothing is raised when no handler is attached, and the setter carries on either way.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the static args, so every changing notification from every instance
				// delivers the same object.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new args on each call because the name varies. Each setter passes its own name
		/// as a literal, so renaming a property means updating that literal as well.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The sender is this entity, so a handler shared across many instances can tell
				// which one changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a detached copy: a fresh ComarcaOrfeu that no DataContext tracks yet. With
		/// keepKey true the copy has the same CodigoComarca, and so the same identity as the
		/// source; with false it keeps 0. The method returns object, so callers cast the result
		/// back.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			// Goes through the public constructor, so OnCreated runs for the clone as for any new
			// instance.
			ComarcaOrfeu clone = new ComarcaOrfeu();
			if (keepKey)
			{
				// The setter acts only when the source key differs from the clone's default 0. A
				// source key of 0 skips it entirely, with no hooks or events.
				clone.CodigoComarca = this.CodigoComarca;
			}
			// Each column is copied through its public setter, so the clone's Changing and Changed
			// hooks run for each value that differs from the fresh clone's default. A null source
			// value equals that default and skips the setter. Every field is a string, a value
			// type or a nullable, and strings cannot be mutated, so sharing them leaves the copy
			// independent of the source.
			clone.Comarca = this.Comarca;
			clone.CodigoEntrancia = this.CodigoEntrancia;
			clone.DataInstalacao = this.DataInstalacao;
			clone.CGC = this.CGC;
			clone.Endereco = this.Endereco;
			clone.Bairro = this.Bairro;
			clone.CodigoCidade = this.CodigoCidade;
			clone.CEP = this.CEP;
			clone.CodigoRais = this.CodigoRais;
			clone.Classificacao = this.Classificacao;
			clone.internet = this.internet;
			clone.Cod_comarca_peg = this.Cod_comarca_peg;
			clone.servidor = this.servidor;
			clone.banco_de_dados = this.banco_de_dados;
			clone.usuario = this.usuario;
			clone.senha = this.senha;
			clone.diretorio = this.diretorio;
			clone.dsn = this.dsn;
			clone.driver = this.driver;
			clone.network = this.network;
			clone.obs_servidor = this.obs_servidor;
			clone.usuario_sa = this.usuario_sa;
			clone.senha_sa = this.senha_sa;
			clone.usuario_rede = this.usuario_rede;
			clone.senha_rede = this.senha_rede;
			clone.conexao_ok = this.conexao_ok;
			clone.atualizar = this.atualizar;
			clone.versao_apolo = this.versao_apolo;
			clone.versao_apolo_bd = this.versao_apolo_bd;
			clone.erro_atualizacao = this.erro_atualizacao;
			clone.ip_servidor = this.ip_servidor;
			clone.data_ult_atu_apolo = this.data_ult_atu_apolo;
			clone.dominio_filho = this.dominio_filho;
			clone.email = this.email;
			clone.email_responsavel = this.email_responsavel;
			clone.enviar_push = this.enviar_push;
			clone.SCP_versao_base = this.SCP_versao_base;
			clone.SCP_versao_exe = this.SCP_versao_exe;
			clone.PeticionamentoEletronico = this.PeticionamentoEletronico;
			clone.CartaPrecatoria = this.CartaPrecatoria;
			clone.ExecutivoFiscal = this.ExecutivoFiscal;
			clone.IPServidorArquivo = this.IPServidorArquivo;
			clone.ApoloDocumentos = this.ApoloDocumentos;
			clone.ComTabelaCNJ = this.ComTabelaCNJ;
			clone.VersaoTabelaCNJ = this.VersaoTabelaCNJ;
			clone.ComApoloVirtual = this.ComApoloVirtual;
			clone.ultima_atualizacao = this.ultima_atualizacao;
			clone.checagem_servico = this.checagem_servico;
			// Last column copied. A column added to the class reaches clones only if a matching
			// assignment is added to this list.
			clone.nomeMde = this.nomeMde;
			return clone;
		}
		/// <summary>
		/// A partial hook with no body anywhere in the partial class is dropped together with its
		/// calls, so the setters cost nothing extra until another part of the class implements one.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// It returns nothing, so it can only observe, adjust other state, or throw to stop the
		/// assignment before any event fires.
		/// </summary>
		partial void OnCodigoComarcaChanging(int value);
		/// <summary>
		/// Each Changed hook runs after both the field write and PropertyChanged, so reading the
		/// property inside it returns the new value.
		/// </summary>
		partial void OnCodigoComarcaChanged();
		partial void OnComarcaChanging(string value);
		partial void OnComarcaChanged();
		partial void OnCodigoEntranciaChanging(string value);
		partial void OnCodigoEntranciaChanged();
		partial void OnDataInstalacaoChanging(System.Nullable<System.DateTime> value);
		partial void OnDataInstalacaoChanged();
		partial void OnCGCChanging(string value);
		partial void OnCGCChanged();
		partial void OnEnderecoChanging(string value);
		partial void OnEnderecoChanged();
		partial void OnBairroChanging(string value);
		partial void OnBairroChanged();
		partial void OnCodigoCidadeChanging(System.Nullable<int> value);
		partial void OnCodigoCidadeChanged();
		partial void OnCEPChanging(string value);
		partial void OnCEPChanged();
		partial void OnCodigoRaisChanging(System.Nullable<int> value);
		partial void OnCodigoRaisChanged();
		partial void OnClassificacaoChanging(string value);
		partial void OnClassificacaoChanged();
		partial void OninternetChanging(System.Nullable<byte> value);
		partial void OninternetChanged();
		partial void OnCod_comarca_pegChanging(System.Nullable<int> value);
		partial void OnCod_comarca_pegChanged();
		partial void OnservidorChanging(string value);
		partial void OnservidorChanged();
		partial void Onbanco_de_dadosChanging(string value);
		partial void Onbanco_de_dadosChanged();
		partial void OnusuarioChanging(string value);
		partial void OnusuarioChanged();
		partial void OnsenhaChanging(string value);
		partial void OnsenhaChanged();
		partial void OndiretorioChanging(string value);
		partial void OndiretorioChanged();
		partial void OndsnChanging(string value);
		partial void OndsnChanged();
		partial void OndriverChanging(string value);
		partial void OndriverChanged();
		partial void OnnetworkChanging(string value);
		partial void OnnetworkChanged();
		partial void Onobs_servidorChanging(string value);
		partial void Onobs_servidorChanged();
		partial void Onusuario_saChanging(string value);
		partial void Onusuario_saChanged();
		partial void Onsenha_saChanging(string value);
		partial void Onsenha_saChanged();
		partial void Onusuario_redeChanging(string value);
		partial void Onusuario_redeChanged();
		partial void Onsenha_redeChanging(string value);
		partial void Onsenha_redeChanged();
		partial void Onconexao_okChanging(System.Nullable<bool> value);
		partial void Onconexao_okChanged();
		partial void OnatualizarChanging(System.Nullable<bool> value);
		partial void OnatualizarChanged();
		partial void Onversao_apoloChanging(string value);
		partial void Onversao_apoloChanged();
		partial void Onversao_apolo_bdChanging(string value);
		partial void Onversao_apolo_bdChanged();
		partial void Onerro_atualizacaoChanging(string value);
		partial void Onerro_atualizacaoChanged();
		partial void Onip_servidorChanging(string value);
		partial void Onip_servidorChanged();
		partial void Ondata_ult_atu_apoloChanging(System.Nullable<System.DateTime> value);
		partial void Ondata_ult_atu_apoloChanged();
		partial void Ondominio_filhoChanging(System.Nullable<bool> value);
		partial void Ondominio_filhoChanged();
		partial void OnemailChanging(string value);
		partial void OnemailChanged();
		partial void Onemail_responsavelChanging(string value);
		partial void Onemail_responsavelChanged();
		partial void Onenviar_pushChanging(System.Nullable<bool> value);
		partial void Onenviar_pushChanged();
		partial void OnSCP_versao_baseChanging(string value);
		partial void OnSCP_versao_baseChanged();
		partial void OnSCP_versao_exeChanging(string value);
		partial void OnSCP_versao_exeChanged();
		partial void OnPeticionamentoEletronicoChanging(System.Nullable<byte> value);
		partial void OnPeticionamentoEletronicoChanged();
		partial void OnCartaPrecatoriaChanging(System.Nullable<byte> value);
		partial void OnCartaPrecatoriaChanged();
		partial void OnExecutivoFiscalChanging(System.Nullable<byte> value);
		partial void OnExecutivoFiscalChanged();
		partial void OnIPServidorArquivoChanging(string value);
		partial void OnIPServidorArquivoChanged();
		partial void OnApoloDocumentosChanging(System.Nullable<byte> value);
		partial void OnApoloDocumentosChanged();
		partial void OnComTabelaCNJChanging(System.Nullable<byte> value);
		partial void OnComTabelaCNJChanged();
		partial void OnVersaoTabelaCNJChanging(string value);
		partial void OnVersaoTabelaCNJChanged();
		partial void OnComApoloVirtualChanging(System.Nullable<short> value);
		partial void OnComApoloVirtualChanged();
		partial void Onultima_atualizacaoChanging(System.Nullable<System.DateTime> value);
		partial void Onultima_atualizacaoChanged();
		partial void Onchecagem_servicoChanging(System.Nullable<System.DateTime> value);
		partial void Onchecagem_servicoChanged();
		partial void OnnomeMdeChanging(string value);
		partial void OnnomeMdeChanged();

	}
}
