/*
 * Maps one row of the dbo.Lotacao table onto an object that LINQ to SQL can load, track and save,
 * and lets a caller copy that row into a new object. Each column has a private field named by its
 * Storage setting, which LINQ to SQL fills directly when reading, and a public property. The
 * property's setter raises PropertyChanging, stores the value, then raises PropertyChanged, and
 * does nothing when the value is unchanged. CloneEntity reads every property of this object and
 * writes it through the setters of a fresh instance, copying the primary key only on request.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	/// <summary>
	/// LINQ to SQL takes the table name from this attribute and the column list from the
	/// ColumnAttribute on each property, so a property without that attribute is never read from or
	/// written to the database. The two notification interfaces let a DataContext snapshot a row's
	/// original values on the first PropertyChanging, instead of keeping a copy of every loaded
	/// row. IEntityCloneable is met by CloneEntity at the end of the class.
	/// </summary>
	[Table(Name="dbo.Lotacao")]
	public class Lotacao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared argument object is sent with every PropertyChanging event, so no allocation
		/// happens per edit. Its property name is empty, so a listener learns that something on the
		/// object is about to change but not which property; code that needs the name must listen
		/// to PropertyChanged, which carries it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key, null in a new object. LINQ to SQL writes loaded
		/// values straight into this field because the Storage setting names it, skipping the
		/// setter and its events. Renaming the field without changing that Storage string breaks
		/// the mapping at run time, not at compile time.
		/// </summary>
		private string _Cod_lotacao;

		/// <summary>
		/// Holds the value of the column named Lotacao; the field and property carry a 1 because C#
		/// forbids a member with the same name as its enclosing class.
		/// </summary>
		private string _Lotacao1;

		/// <summary>
		/// Non-nullable because the column is Bit NOT NULL; a new object starts at false, and false
		/// is what gets written if nothing sets it.
		/// </summary>
		private bool _Local;

		/// <summary>
		/// Nullable double because the column is Float, SQL Server's eight-byte floating type; null
		/// stands for a database NULL, distinct from 0.
		/// </summary>
		private System.Nullable<double> _Cod_escrivao;

		private System.Nullable<short> _Cod_tipo_feito;

		private string _Complemento_e;

		private string _Telefone1_e;

		private System.Nullable<int> _Ramal1_e;

		private string _Complemento_gj;

		private string _Telefone1_gj;

		private System.Nullable<int> _Ramal1_gj;

		private System.Nullable<int> _Ultimo_ano_encerrado;

		private System.Nullable<short> _Ultimo_mes_encerrado;

		private System.Nullable<int> _Ultimo_ano_encerrado_t;

		private System.Nullable<short> _Ultimo_trim_encerrado_t;

		/// <summary>
		/// Plain bool for a Bit NOT NULL column; this field and the fields for Processando_mt and
		/// Processando_es all default to false in a new object.
		/// </summary>
		private bool _Processando_ef;

		private bool _Processando_mt;

		private System.Nullable<int> _Ultima_folha;

		private string _Sigla_Lotacao;

		private string _Cod_Lotacao_Prod;

		private System.Nullable<short> _ano_publicacao;

		private System.Nullable<int> _seq_publicacao;

		private bool _Processando_es;

		private System.Nullable<int> _Cod_Grupo_Formulario;

		/// <summary>
		/// First of the nullable bool fields; each maps a Bit column that allows NULL, so a new
		/// object holds null here rather than false.
		/// </summary>
		private System.Nullable<bool> _Juizado;

		private System.Nullable<bool> _enviar_dados_eletronico;

		/// <summary>
		/// Nullable byte for a TinyInt column, so the C# side accepts only 0 to 255; a wider number
		/// must be cast, and an unchecked cast of 300 wraps to 44.
		/// </summary>
		private System.Nullable<byte> _tipo_lanc_and;

		private System.Nullable<System.DateTime> _data_ult_impr_prazo;

		private System.Nullable<System.DateTime> _data_ult_impr_pauta;

		private System.Nullable<byte> _Cod_tipo_lotacao;

		private System.Nullable<int> _Cod_lotacao_peg;

		private System.Nullable<System.DateTime> _Duracao_padrao_agenda;

		private System.Nullable<bool> _Setor_arquivo;

		private System.Nullable<bool> _producao;

		private System.Nullable<byte> _Vara_virtual;

		private System.Nullable<int> _Cod_prateleira;

		private System.Nullable<System.DateTime> _Data_inicio_inventario;

		private System.Nullable<System.DateTime> _Data_fim_inventario;

		private System.Nullable<int> _Qtd_dias_max_pauta;

		private System.Nullable<bool> _central_correspondencia;

		private System.Nullable<bool> _Cargas_Pre_Triadas;

		private System.Nullable<bool> _Ativa;

		private System.Nullable<bool> _Real;

		private string _Cod_lotacao_gab_substituta;

		private System.Nullable<System.DateTime> _Data_inicial_substituicao;

		private System.Nullable<System.DateTime> _Data_final_substituicao;

		private System.Nullable<bool> _CentralPracaLeilao;

		/// <summary>
		/// The only non-nullable int field, so a new object holds 0 here rather than null, and an
		/// unset value cannot be told apart from a real 0.
		/// </summary>
		private int _Cod_Comarca;

		private string _CodSecretariaUnificada;

		/// <summary>
		/// Leaves every field at its CLR default: null strings and nullables, false bools, 0 for
		/// Cod_Comarca. LINQ to SQL needs such a parameterless constructor to create objects before
		/// filling their Storage fields while materializing query results.
		/// </summary>
		public Lotacao()
		{
		}

        #region Mapeamento
        /// <summary>
        /// IsPrimaryKey makes LINQ to SQL use this value to identify the row in its identity cache
        /// and in the WHERE clause of updates and deletes. CanBeNull=false and VarChar(8) are
        /// mapping metadata only; the setter checks neither, so it accepts null or a ten-character
        /// string. LINQ to SQL does not accept a changed key on an object it already tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_lotacao", DbType = "VarChar(8) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Cod_lotacao
        {
            get
            {
                return this._Cod_lotacao;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from another
                // source raises no events; null to null also counts as equal, but null to an empty
                // string counts as a change.
                if ((this._Cod_lotacao != value))
                {
                    // PropertyChanging has to come before the assignment. A change tracker
                    // listening to it copies the object's current values at this point; raising it
                    // after the write would make the tracker record the new value as the original.
                    this.SendPropertyChanging();
                    this._Cod_lotacao = value;
                    // The literal must match the property name exactly, since bindings and
                    // listeners match on it; renaming the property leaves this string unchanged
                    // without any compile error.
                    this.SendPropertyChanged("Cod_lotacao");
                }
            }
        }

        /// <summary>
        /// Name=Lotacao ties this differently named property to the Lotacao column; without it LINQ
        /// to SQL would look for a column called Lotacao1. No CanBeNull is given, and the string
        /// type allows null, which maps to a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Lotacao", Storage = "_Lotacao1", DbType = "VarChar(80)")]
        public string Lotacao1
        {
            get
            {
                return this._Lotacao1;
            }
            set
            {
                if ((this._Lotacao1 != value))
                {
                    // The events fire only inside this block. Code that writes _Lotacao1 directly
                    // bypasses them, and no change tracker hears of it; LINQ to SQL itself loads
                    // data that way, through the Storage field.
                    this.SendPropertyChanging();
                    this._Lotacao1 = value;
                    this.SendPropertyChanged("Lotacao1");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so this property never holds null, whereas the Bit
        /// columns further down that allow NULL use bool? instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Local", DbType = "Bit NOT NULL")]
        public bool Local
        {
            get
            {
                return this._Local;
            }
            set
            {
                // For a plain bool the check is a simple value comparison: setting true twice
                // raises events only the first time.
                if ((this._Local != value))
                {
                    this.SendPropertyChanging();
                    this._Local = value;
                    this.SendPropertyChanged("Local");
                }
            }
        }

        /// <summary>
        /// Float maps to double, and the check uses double inequality, so NaN differs from itself.
        /// Assigning double.NaN when the property already holds NaN still raises both events, while
        /// assigning 3.0 over 3.0 raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_escrivao", DbType = "Float")]
        public System.Nullable<double> Cod_escrivao
        {
            get
            {
                return this._Cod_escrivao;
            }
            set
            {
                if ((this._Cod_escrivao != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_escrivao = value;
                    this.SendPropertyChanged("Cod_escrivao");
                }
            }
        }

        /// <summary>
        /// SmallInt maps to short?, range -32768 to 32767. Assigning an int needs an explicit cast,
        /// and 40000 cast unchecked becomes -25536.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_tipo_feito", DbType = "SmallInt")]
        public System.Nullable<short> Cod_tipo_feito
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
        /// VarChar(50) here and for Complemento_gj; the limit is carried only in the mapping, and
        /// the setter stores longer strings unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Complemento_e", DbType = "VarChar(50)")]
        public string Complemento_e
        {
            get
            {
                return this._Complemento_e;
            }
            set
            {
                if ((this._Complemento_e != value))
                {
                    this.SendPropertyChanging();
                    this._Complemento_e = value;
                    this.SendPropertyChanged("Complemento_e");
                }
            }
        }

        /// <summary>
        /// Telefone1_e and Telefone1_gj are strings of up to 20 characters, so leading zeros and
        /// punctuation survive as typed; no format is checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Telefone1_e", DbType = "VarChar(20)")]
        public string Telefone1_e
        {
            get
            {
                return this._Telefone1_e;
            }
            set
            {
                if ((this._Telefone1_e != value))
                {
                    this.SendPropertyChanging();
                    this._Telefone1_e = value;
                    this.SendPropertyChanged("Telefone1_e");
                }
            }
        }

        /// <summary>
        /// Int maps to int?. The setter's lifted != treats null and 0 as different, so replacing
        /// null with 0 raises both events and saves 0 rather than NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ramal1_e", DbType = "Int")]
        public System.Nullable<int> Ramal1_e
        {
            get
            {
                return this._Ramal1_e;
            }
            set
            {
                if ((this._Ramal1_e != value))
                {
                    this.SendPropertyChanging();
                    this._Ramal1_e = value;
                    this.SendPropertyChanged("Ramal1_e");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Complemento_gj", DbType = "VarChar(50)")]
        public string Complemento_gj
        {
            get
            {
                return this._Complemento_gj;
            }
            set
            {
                if ((this._Complemento_gj != value))
                {
                    this.SendPropertyChanging();
                    this._Complemento_gj = value;
                    this.SendPropertyChanged("Complemento_gj");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Telefone1_gj", DbType = "VarChar(20)")]
        public string Telefone1_gj
        {
            get
            {
                return this._Telefone1_gj;
            }
            set
            {
                if ((this._Telefone1_gj != value))
                {
                    this.SendPropertyChanging();
                    this._Telefone1_gj = value;
                    this.SendPropertyChanged("Telefone1_gj");
                }
            }
        }

        /// <summary>
        /// Same type and comparison as Ramal1_e. The two properties have separate fields, so
        /// changing one never raises events naming the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ramal1_gj", DbType = "Int")]
        public System.Nullable<int> Ramal1_gj
        {
            get
            {
                return this._Ramal1_gj;
            }
            set
            {
                if ((this._Ramal1_gj != value))
                {
                    this.SendPropertyChanging();
                    this._Ramal1_gj = value;
                    this.SendPropertyChanged("Ramal1_gj");
                }
            }
        }

        /// <summary>
        /// Ultimo_ano_encerrado and Ultimo_ano_encerrado_t are int?, while the month and trimester
        /// properties beside them are short?, so code combining them must convert between the two
        /// widths.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ultimo_ano_encerrado", DbType = "Int")]
        public System.Nullable<int> Ultimo_ano_encerrado
        {
            get
            {
                return this._Ultimo_ano_encerrado;
            }
            set
            {
                if ((this._Ultimo_ano_encerrado != value))
                {
                    this.SendPropertyChanging();
                    this._Ultimo_ano_encerrado = value;
                    this.SendPropertyChanged("Ultimo_ano_encerrado");
                }
            }
        }

        /// <summary>
        /// Nothing here limits the short to a narrower range; any value from -32768 to 32767, or
        /// null, is stored and raises events when it differs from the current one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ultimo_mes_encerrado", DbType = "SmallInt")]
        public System.Nullable<short> Ultimo_mes_encerrado
        {
            get
            {
                return this._Ultimo_mes_encerrado;
            }
            set
            {
                if ((this._Ultimo_mes_encerrado != value))
                {
                    this.SendPropertyChanging();
                    this._Ultimo_mes_encerrado = value;
                    this.SendPropertyChanged("Ultimo_mes_encerrado");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ultimo_ano_encerrado_t", DbType = "Int")]
        public System.Nullable<int> Ultimo_ano_encerrado_t
        {
            get
            {
                return this._Ultimo_ano_encerrado_t;
            }
            set
            {
                if ((this._Ultimo_ano_encerrado_t != value))
                {
                    this.SendPropertyChanging();
                    this._Ultimo_ano_encerrado_t = value;
                    this.SendPropertyChanged("Ultimo_ano_encerrado_t");
                }
            }
        }

        /// <summary>
        /// A nullable SmallInt like Ultimo_mes_encerrado; setting it to the value it already has,
        /// including null over null, raises no events and leaves the object unmarked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ultimo_trim_encerrado_t", DbType = "SmallInt")]
        public System.Nullable<short> Ultimo_trim_encerrado_t
        {
            get
            {
                return this._Ultimo_trim_encerrado_t;
            }
            set
            {
                if ((this._Ultimo_trim_encerrado_t != value))
                {
                    this.SendPropertyChanging();
                    this._Ultimo_trim_encerrado_t = value;
                    this.SendPropertyChanged("Ultimo_trim_encerrado_t");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Processando_ef", DbType = "Bit NOT NULL")]
        public bool Processando_ef
        {
            get
            {
                return this._Processando_ef;
            }
            set
            {
                // Processando_ef, Processando_mt and Processando_es are separate columns: setting
                // one raises events naming only itself, never the other two.
                if ((this._Processando_ef != value))
                {
                    this.SendPropertyChanging();
                    this._Processando_ef = value;
                    this.SendPropertyChanged("Processando_ef");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Processando_mt", DbType = "Bit NOT NULL")]
        public bool Processando_mt
        {
            get
            {
                return this._Processando_mt;
            }
            set
            {
                if ((this._Processando_mt != value))
                {
                    this.SendPropertyChanging();
                    this._Processando_mt = value;
                    this.SendPropertyChanged("Processando_mt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ultima_folha", DbType = "Int")]
        public System.Nullable<int> Ultima_folha
        {
            get
            {
                return this._Ultima_folha;
            }
            set
            {
                if ((this._Ultima_folha != value))
                {
                    this.SendPropertyChanging();
                    this._Ultima_folha = value;
                    this.SendPropertyChanged("Ultima_folha");
                }
            }
        }

        /// <summary>
        /// Up to ten characters in the mapping; like every string property here it may also be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sigla_Lotacao", DbType = "VarChar(10)")]
        public string Sigla_Lotacao
        {
            get
            {
                return this._Sigla_Lotacao;
            }
            set
            {
                if ((this._Sigla_Lotacao != value))
                {
                    this.SendPropertyChanging();
                    this._Sigla_Lotacao = value;
                    this.SendPropertyChanged("Sigla_Lotacao");
                }
            }
        }

        /// <summary>
        /// Uses the same VarChar(8) type as the key Cod_lotacao but is not marked as a key, so LINQ
        /// to SQL treats it as ordinary data; this class keeps no relationship between the two
        /// values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_Lotacao_Prod", DbType = "VarChar(8)")]
        public string Cod_Lotacao_Prod
        {
            get
            {
                return this._Cod_Lotacao_Prod;
            }
            set
            {
                if ((this._Cod_Lotacao_Prod != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_Lotacao_Prod = value;
                    this.SendPropertyChanged("Cod_Lotacao_Prod");
                }
            }
        }

        /// <summary>
        /// ano_publicacao is short?, while seq_publicacao is int?; they are independent columns,
        /// each with its own change check and events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ano_publicacao", DbType = "SmallInt")]
        public System.Nullable<short> ano_publicacao
        {
            get
            {
                return this._ano_publicacao;
            }
            set
            {
                if ((this._ano_publicacao != value))
                {
                    this.SendPropertyChanging();
                    this._ano_publicacao = value;
                    this.SendPropertyChanged("ano_publicacao");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_seq_publicacao", DbType = "Int")]
        public System.Nullable<int> seq_publicacao
        {
            get
            {
                return this._seq_publicacao;
            }
            set
            {
                if ((this._seq_publicacao != value))
                {
                    this.SendPropertyChanging();
                    this._seq_publicacao = value;
                    this.SendPropertyChanged("seq_publicacao");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Processando_es", DbType = "Bit NOT NULL")]
        public bool Processando_es
        {
            get
            {
                return this._Processando_es;
            }
            set
            {
                if ((this._Processando_es != value))
                {
                    this.SendPropertyChanging();
                    this._Processando_es = value;
                    this.SendPropertyChanged("Processando_es");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_Grupo_Formulario", DbType = "Int")]
        public System.Nullable<int> Cod_Grupo_Formulario
        {
            get
            {
                return this._Cod_Grupo_Formulario;
            }
            set
            {
                if ((this._Cod_Grupo_Formulario != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_Grupo_Formulario = value;
                    this.SendPropertyChanged("Cod_Grupo_Formulario");
                }
            }
        }

        /// <summary>
        /// A Bit without NOT NULL maps to bool?, which has three states: true, false and null. The
        /// setter treats null and false as different, so changing null to false raises both events
        /// and writes false instead of NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Juizado", DbType = "Bit")]
        public System.Nullable<bool> Juizado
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_enviar_dados_eletronico", DbType = "Bit")]
        public System.Nullable<bool> enviar_dados_eletronico
        {
            get
            {
                return this._enviar_dados_eletronico;
            }
            set
            {
                if ((this._enviar_dados_eletronico != value))
                {
                    this.SendPropertyChanging();
                    this._enviar_dados_eletronico = value;
                    this.SendPropertyChanged("enviar_dados_eletronico");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_tipo_lanc_and", DbType = "TinyInt")]
        public System.Nullable<byte> tipo_lanc_and
        {
            get
            {
                return this._tipo_lanc_and;
            }
            set
            {
                if ((this._tipo_lanc_and != value))
                {
                    this.SendPropertyChanging();
                    this._tipo_lanc_and = value;
                    this.SendPropertyChanged("tipo_lanc_and");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, not DateTimeKind. Assigning a Utc value over a
        /// Local value with equal ticks raises no events and keeps the old Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_data_ult_impr_prazo", DbType = "DateTime")]
        public System.Nullable<System.DateTime> data_ult_impr_prazo
        {
            get
            {
                return this._data_ult_impr_prazo;
            }
            set
            {
                if ((this._data_ult_impr_prazo != value))
                {
                    this.SendPropertyChanging();
                    this._data_ult_impr_prazo = value;
                    this.SendPropertyChanged("data_ult_impr_prazo");
                }
            }
        }

        /// <summary>
        /// The SQL datetime type rounds to steps of about 3 milliseconds. A value set here with
        /// finer precision may come back slightly different after a save and reload, and then
        /// compares unequal to the original DateTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_data_ult_impr_pauta", DbType = "DateTime")]
        public System.Nullable<System.DateTime> data_ult_impr_pauta
        {
            get
            {
                return this._data_ult_impr_pauta;
            }
            set
            {
                if ((this._data_ult_impr_pauta != value))
                {
                    this.SendPropertyChanging();
                    this._data_ult_impr_pauta = value;
                    this.SendPropertyChanged("data_ult_impr_pauta");
                }
            }
        }

        /// <summary>
        /// Cod_tipo_lotacao and Vara_virtual are TinyInt columns too, so the same 0 to 255 limit
        /// applies on the C# side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_tipo_lotacao", DbType = "TinyInt")]
        public System.Nullable<byte> Cod_tipo_lotacao
        {
            get
            {
                return this._Cod_tipo_lotacao;
            }
            set
            {
                if ((this._Cod_tipo_lotacao != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_tipo_lotacao = value;
                    this.SendPropertyChanged("Cod_tipo_lotacao");
                }
            }
        }

        /// <summary>
        /// An int?, unlike the string Cod_lotacao key; the two are separate columns, and this class
        /// neither converts nor links one to the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_lotacao_peg", DbType = "Int")]
        public System.Nullable<int> Cod_lotacao_peg
        {
            get
            {
                return this._Cod_lotacao_peg;
            }
            set
            {
                if ((this._Cod_lotacao_peg != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_lotacao_peg = value;
                    this.SendPropertyChanged("Cod_lotacao_peg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Duracao_padrao_agenda", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Duracao_padrao_agenda
        {
            get
            {
                return this._Duracao_padrao_agenda;
            }
            set
            {
                if ((this._Duracao_padrao_agenda != value))
                {
                    this.SendPropertyChanging();
                    this._Duracao_padrao_agenda = value;
                    this.SendPropertyChanged("Duracao_padrao_agenda");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Setor_arquivo", DbType = "Bit")]
        public System.Nullable<bool> Setor_arquivo
        {
            get
            {
                return this._Setor_arquivo;
            }
            set
            {
                if ((this._Setor_arquivo != value))
                {
                    this.SendPropertyChanging();
                    this._Setor_arquivo = value;
                    this.SendPropertyChanged("Setor_arquivo");
                }
            }
        }

        /// <summary>
        /// A nullable Bit, so null here is a state distinct from false. Code reading it must test
        /// HasValue before using Value, or call GetValueOrDefault() to read null as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_producao", DbType = "Bit")]
        public System.Nullable<bool> producao
        {
            get
            {
                return this._producao;
            }
            set
            {
                if ((this._producao != value))
                {
                    this.SendPropertyChanging();
                    this._producao = value;
                    this.SendPropertyChanged("producao");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Vara_virtual", DbType = "TinyInt")]
        public System.Nullable<byte> Vara_virtual
        {
            get
            {
                return this._Vara_virtual;
            }
            set
            {
                if ((this._Vara_virtual != value))
                {
                    this.SendPropertyChanging();
                    this._Vara_virtual = value;
                    this.SendPropertyChanged("Vara_virtual");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_prateleira", DbType = "Int")]
        public System.Nullable<int> Cod_prateleira
        {
            get
            {
                return this._Cod_prateleira;
            }
            set
            {
                if ((this._Cod_prateleira != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_prateleira = value;
                    this.SendPropertyChanged("Cod_prateleira");
                }
            }
        }

        /// <summary>
        /// Data_inicio_inventario and Data_fim_inventario are set independently. The class does not
        /// check that the start comes before the end, so any pair is stored as given, including a
        /// start after the end or only one date set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data_inicio_inventario", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Data_inicio_inventario
        {
            get
            {
                return this._Data_inicio_inventario;
            }
            set
            {
                if ((this._Data_inicio_inventario != value))
                {
                    this.SendPropertyChanging();
                    this._Data_inicio_inventario = value;
                    this.SendPropertyChanged("Data_inicio_inventario");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data_fim_inventario", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Data_fim_inventario
        {
            get
            {
                return this._Data_fim_inventario;
            }
            set
            {
                if ((this._Data_fim_inventario != value))
                {
                    this.SendPropertyChanging();
                    this._Data_fim_inventario = value;
                    this.SendPropertyChanged("Data_fim_inventario");
                }
            }
        }

        /// <summary>
        /// Accepts any int, zero and negatives included, or null; no bounds are enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qtd_dias_max_pauta", DbType = "Int")]
        public System.Nullable<int> Qtd_dias_max_pauta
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_central_correspondencia", DbType = "Bit")]
        public System.Nullable<bool> central_correspondencia
        {
            get
            {
                return this._central_correspondencia;
            }
            set
            {
                if ((this._central_correspondencia != value))
                {
                    this.SendPropertyChanging();
                    this._central_correspondencia = value;
                    this.SendPropertyChanged("central_correspondencia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cargas_Pre_Triadas", DbType = "Bit")]
        public System.Nullable<bool> Cargas_Pre_Triadas
        {
            get
            {
                return this._Cargas_Pre_Triadas;
            }
            set
            {
                if ((this._Cargas_Pre_Triadas != value))
                {
                    this.SendPropertyChanging();
                    this._Cargas_Pre_Triadas = value;
                    this.SendPropertyChanged("Cargas_Pre_Triadas");
                }
            }
        }

        /// <summary>
        /// Ativa and Real are nullable Bits, so a row may hold true, false or NULL in each. A LINQ
        /// to SQL query filtering on == true does not match the rows holding NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ativa", DbType = "Bit")]
        public System.Nullable<bool> Ativa
        {
            get
            {
                return this._Ativa;
            }
            set
            {
                if ((this._Ativa != value))
                {
                    this.SendPropertyChanging();
                    this._Ativa = value;
                    this.SendPropertyChanged("Ativa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Real", DbType = "Bit")]
        public System.Nullable<bool> Real
        {
            get
            {
                return this._Real;
            }
            set
            {
                if ((this._Real != value))
                {
                    this.SendPropertyChanging();
                    this._Real = value;
                    this.SendPropertyChanged("Real");
                }
            }
        }

        /// <summary>
        /// Same VarChar(8) type as Cod_lotacao, but nothing here checks that it names an existing
        /// row or differs from this row's own key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_lotacao_gab_substituta", DbType = "VarChar(8)")]
        public string Cod_lotacao_gab_substituta
        {
            get
            {
                return this._Cod_lotacao_gab_substituta;
            }
            set
            {
                if ((this._Cod_lotacao_gab_substituta != value))
                {
                    this.SendPropertyChanging();
                    this._Cod_lotacao_gab_substituta = value;
                    this.SendPropertyChanged("Cod_lotacao_gab_substituta");
                }
            }
        }

        /// <summary>
        /// Data_inicial_substituicao and Data_final_substituicao are stored separately; as with the
        /// inventory dates, their order is not checked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data_inicial_substituicao", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Data_inicial_substituicao
        {
            get
            {
                return this._Data_inicial_substituicao;
            }
            set
            {
                if ((this._Data_inicial_substituicao != value))
                {
                    this.SendPropertyChanging();
                    this._Data_inicial_substituicao = value;
                    this.SendPropertyChanged("Data_inicial_substituicao");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data_final_substituicao", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Data_final_substituicao
        {
            get
            {
                return this._Data_final_substituicao;
            }
            set
            {
                if ((this._Data_final_substituicao != value))
                {
                    this.SendPropertyChanging();
                    this._Data_final_substituicao = value;
                    this.SendPropertyChanged("Data_final_substituicao");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CentralPracaLeilao", DbType = "Bit")]
        public System.Nullable<bool> CentralPracaLeilao
        {
            get
            {
                return this._CentralPracaLeilao;
            }
            set
            {
                if ((this._CentralPracaLeilao != value))
                {
                    this.SendPropertyChanging();
                    this._CentralPracaLeilao = value;
                    this.SendPropertyChanged("CentralPracaLeilao");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL as a plain int. Because the setter compares before raising events, setting
        /// 0 on a new object changes nothing and raises no notification, even though 0 is still
        /// sent on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_Comarca", DbType = "Int NOT NULL")]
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
        /// The last mapped column. A column added after it needs a field, a property with this same
        /// pattern and a line in CloneEntity, or copies will leave it at its default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodSecretariaUnificada", DbType = "VarChar(8)")]
        public string CodSecretariaUnificada
        {
            get
            {
                return this._CodSecretariaUnificada;
            }
            set
            {
                if ((this._CodSecretariaUnificada != value))
                {
                    this.SendPropertyChanging();
                    this._CodSecretariaUnificada = value;
                    this.SendPropertyChanged("CodSecretariaUnificada");
                }
            }
        }
        #endregion
			
		/// <summary>
		/// A DataContext tracking this object subscribes here; when no one is subscribed, setters
		/// still run and the event is skipped by the null check.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual, so a subclass can add work around the notification; an override that
		/// does not call this base method keeps the event from every listener, a DataContext
		/// included.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null check skips the call when nobody is subscribed, for example on an object
			// built by CloneEntity before it is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new event arguments on each call, so
		/// listeners receive the exact name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Returns a new, unattached Lotacao typed as object, so callers must cast it, and event
        /// subscribers are not copied. With keepKey false, Cod_lotacao stays null in the copy and
        /// must be set before the copy can be inserted into the NOT NULL key column. With keepKey
        /// true, the copy has the same key as this row, so inserting it beside the original would
        /// clash on the primary key.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            // Each assignment below goes through the public setter, so the copy's fields end up
            // equal to this object's; the new object has no subscribers yet, so the events raised
            // along the way reach no one.
            Lotacao novo = new Lotacao();
            // For a source whose Cod_lotacao is "ABC", CloneEntity(true) gives a copy whose key is
            // "ABC", and CloneEntity(false) gives one whose key is null.
            if (keepKey)
                novo.Cod_lotacao = Cod_lotacao;
            // Strings are immutable, so the source and the copy can share the same string
            // reference without a change to one showing through the other.
            novo.Lotacao1 = Lotacao1;
            // Because each setter compares first, copying a default value, such as false into
            // Local, null into a nullable or 0 into Cod_Comarca, leaves the new field as it was,
            // which is already the same value.
            novo.Local = Local;
            // Nullable values and DateTimes are value types, so each is copied by value, and later
            // edits to the source do not reach the copy.
            novo.Cod_escrivao = Cod_escrivao;
            novo.Cod_tipo_feito = Cod_tipo_feito;
            novo.Complemento_e = Complemento_e;
            novo.Telefone1_e = Telefone1_e;
            novo.Ramal1_e = Ramal1_e;
            novo.Complemento_gj = Complemento_gj;
            novo.Telefone1_gj = Telefone1_gj;
            novo.Ramal1_gj = Ramal1_gj;
            novo.Ultimo_ano_encerrado = Ultimo_ano_encerrado;
            novo.Ultimo_mes_encerrado = Ultimo_mes_encerrado;
            novo.Ultimo_ano_encerrado_t = Ultimo_ano_encerrado_t;
            novo.Ultimo_trim_encerrado_t = Ultimo_trim_encerrado_t;
            // Flags such as this one are copied as they stand, so a copy of a row with
            // Processando_ef true also starts with it true.
            novo.Processando_ef = Processando_ef;
            novo.Processando_mt = Processando_mt;
            novo.Ultima_folha = Ultima_folha;
            novo.Sigla_Lotacao = Sigla_Lotacao;
            novo.Cod_Lotacao_Prod = Cod_Lotacao_Prod;
            novo.ano_publicacao = ano_publicacao;
            novo.seq_publicacao = seq_publicacao;
            novo.Processando_es = Processando_es;
            novo.Cod_Grupo_Formulario = Cod_Grupo_Formulario;
            novo.Juizado = Juizado;
            novo.enviar_dados_eletronico = enviar_dados_eletronico;
            novo.tipo_lanc_and = tipo_lanc_and;
            novo.data_ult_impr_prazo = data_ult_impr_prazo;
            novo.data_ult_impr_pauta = data_ult_impr_pauta;
            novo.Cod_tipo_lotacao = Cod_tipo_lotacao;
            novo.Cod_lotacao_peg = Cod_lotacao_peg;
            novo.Duracao_padrao_agenda = Duracao_padrao_agenda;
            novo.Setor_arquivo = Setor_arquivo;
            novo.producao = producao;
            novo.Vara_virtual = Vara_virtual;
            novo.Cod_prateleira = Cod_prateleira;
            novo.Data_inicio_inventario = Data_inicio_inventario;
            novo.Data_fim_inventario = Data_fim_inventario;
            novo.Qtd_dias_max_pauta = Qtd_dias_max_pauta;
            novo.central_correspondencia = central_correspondencia;
            novo.Cargas_Pre_Triadas = Cargas_Pre_Triadas;
            novo.Ativa = Ativa;
            novo.Real = Real;
            novo.Cod_lotacao_gab_substituta = Cod_lotacao_gab_substituta;
            novo.Data_inicial_substituicao = Data_inicial_substituicao;
            novo.Data_final_substituicao = Data_final_substituicao;
            novo.CentralPracaLeilao = CentralPracaLeilao;
            // Cod_Comarca is non-nullable, so the copy always carries a concrete int here, never
            // null.
            novo.Cod_Comarca = Cod_Comarca;
            novo.CodSecretariaUnificada = CodSecretariaUnificada;
            // The copy is independent of this object and of any DataContext; it is tracked only
            // after a caller attaches or inserts it.
            return novo;
        }
	}
}
