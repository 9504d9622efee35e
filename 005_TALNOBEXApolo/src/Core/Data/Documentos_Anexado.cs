/*
 * Maps one row of the dbo.Documentos_Anexados table for LINQ to SQL. Each private field backs one
 * mapped property, and every setter goes through the same guarded sequence: a partial hook, the
 * change-notification events, the field write and a second hook. A tracking DataContext and
 * data-bound code listen to the PropertyChanging and PropertyChanged events, so a new column must
 * follow the same setter pattern to be noticed. CloneEntity builds a new, untracked instance by
 * copying each mapped property through its setter, and copies the identity key only when asked to.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Documentos_Anexados")]
	public partial class Documentos_Anexado : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// A single instance, created once for the type, is passed to every PropertyChanging raise.
		/// Listeners therefore learn only that this object is about to change, not which property,
		/// and no arguments object is allocated per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _Id_documento;
		
		private System.Nullable<int> _Protocolo;
		
		/// <summary>
		/// Holds the identity key. It stays 0 on a new instance until LINQ to SQL reads back the
		/// value the database generated on insert.
		/// </summary>
		private int _Id_anexo;
		
		private int _Chave_ocorrencia;
		
		private string _Descricao_doc_anexo;
		
		/// <summary>
		/// The getter hands out the stored Binary reference itself, so callers and clones see the
		/// same object.
		/// </summary>
		private System.Data.Linq.Binary _Documento_anexo;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<int> _Cod_usuario_anexou;
		
		private System.Nullable<int> _Id_outro_documento;
		
		private string _Nome_arquivo;
		
		private string _Extensao_arquivo;
		
		private System.Nullable<byte> _Tipo_assinatura;
		
		private System.Data.Linq.Binary _Hash;
		
		private System.Nullable<int> _Cod_usuario_conferiu;
		
		private System.Nullable<System.DateTime> _Data_desentranhamento;
		
		private string _Motivo_desentranhamento;
		
		private System.Nullable<bool> _Desentranhado;
		
		private int _Cod_comarca;
		
		private bool _Replicar;
		
		private System.Nullable<int> _IdDocumentoPea;
		
		private System.Nullable<int> _CodUsuarioImpressao;
		
		private System.Nullable<System.DateTime> _DataImpressao;
		
		private System.Nullable<bool> _GeradoNaComarca;
		
		private System.Nullable<long> _Tamanho;
		
		private string _ContentType;
		
		private string _SHA1Hash;
		
		private System.Guid _Autenticidade;
		
		private System.DateTime _DataInclusao;
		
		private short _Ordem;
		
		private string _Marcador;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each property has a Changing hook that receives the incoming value before the field changes,
    /// and a Changed hook that runs after both events have fired. Under C# partial-method rules, a
    /// call to a hook that no other part of the class implements is removed together with its
    /// argument evaluation, so the hooks cost nothing unless implemented.
    /// </summary>
    partial void OnCreated();
    partial void OnId_documentoChanging(System.Nullable<int> value);
    partial void OnId_documentoChanged();
    partial void OnProtocoloChanging(System.Nullable<int> value);
    partial void OnProtocoloChanged();
    partial void OnId_anexoChanging(int value);
    partial void OnId_anexoChanged();
    partial void OnChave_ocorrenciaChanging(int value);
    partial void OnChave_ocorrenciaChanged();
    partial void OnDescricao_doc_anexoChanging(string value);
    partial void OnDescricao_doc_anexoChanged();
    partial void OnDocumento_anexoChanging(System.Data.Linq.Binary value);
    partial void OnDocumento_anexoChanged();
    partial void OnUltima_atualizacaoChanging(System.Nullable<System.DateTime> value);
    partial void OnUltima_atualizacaoChanged();
    partial void OnSeq_transmissaoChanging(System.Nullable<int> value);
    partial void OnSeq_transmissaoChanged();
    partial void OnCod_usuario_anexouChanging(System.Nullable<int> value);
    partial void OnCod_usuario_anexouChanged();
    partial void OnId_outro_documentoChanging(System.Nullable<int> value);
    partial void OnId_outro_documentoChanged();
    partial void OnNome_arquivoChanging(string value);
    partial void OnNome_arquivoChanged();
    partial void OnExtensao_arquivoChanging(string value);
    partial void OnExtensao_arquivoChanged();
    partial void OnTipo_assinaturaChanging(System.Nullable<byte> value);
    partial void OnTipo_assinaturaChanged();
    partial void OnHashChanging(System.Data.Linq.Binary value);
    partial void OnHashChanged();
    partial void OnCod_usuario_conferiuChanging(System.Nullable<int> value);
    partial void OnCod_usuario_conferiuChanged();
    partial void OnData_desentranhamentoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_desentranhamentoChanged();
    partial void OnMotivo_desentranhamentoChanging(string value);
    partial void OnMotivo_desentranhamentoChanged();
    partial void OnDesentranhadoChanging(System.Nullable<bool> value);
    partial void OnDesentranhadoChanged();
    partial void OnCod_comarcaChanging(int value);
    partial void OnCod_comarcaChanged();
    partial void OnReplicarChanging(bool value);
    partial void OnReplicarChanged();
    partial void OnIdDocumentoPeaChanging(System.Nullable<int> value);
    partial void OnIdDocumentoPeaChanged();
    partial void OnCodUsuarioImpressaoChanging(System.Nullable<int> value);
    partial void OnCodUsuarioImpressaoChanged();
    partial void OnDataImpressaoChanging(System.Nullable<System.DateTime> value);
    partial void OnDataImpressaoChanged();
    partial void OnGeradoNaComarcaChanging(System.Nullable<bool> value);
    partial void OnGeradoNaComarcaChanged();
    partial void OnTamanhoChanging(System.Nullable<long> value);
    partial void OnTamanhoChanged();
    partial void OnContentTypeChanging(string value);
    partial void OnContentTypeChanged();
    partial void OnSHA1HashChanging(string value);
    partial void OnSHA1HashChanged();
    partial void OnAutenticidadeChanging(System.Guid value);
    partial void OnAutenticidadeChanged();
    partial void OnDataInclusaoChanging(System.DateTime value);
    partial void OnDataInclusaoChanged();
    partial void OnOrdemChanging(short value);
    partial void OnOrdemChanged();
    partial void OnMarcadorChanging(string value);
    partial void OnMarcadorChanged();
    #endregion
		
		/// <summary>
		/// Only runs the OnCreated hook. No field is initialised here, so each column starts at its
		/// C# type default, and the non-nullable columns noted below need real values before an
		/// insert.
		/// </summary>
		public Documentos_Anexado()
		{
			OnCreated();
		}
		
		/// <summary>
		/// For a Nullable column the setter's test treats null as a value: null to null is no
		/// change, while 5 to null counts as one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Int")]
		public System.Nullable<int> Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				// Assigning the value already held returns at once, with no hook and no event.
				if ((this._Id_documento != value))
				{
					this.OnId_documentoChanging(value);
					// PropertyChanging fires before the write, so a listener can still read the
					// old value. The order (hook, changing event, write, changed event, hook) is
					// the same in every setter of this class.
					this.SendPropertyChanging();
					this._Id_documento = value;
					this.SendPropertyChanged("Id_documento");
					this.OnId_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int")]
		public System.Nullable<int> Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					this.OnProtocoloChanging(value);
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
					this.OnProtocoloChanged();
				}
			}
		}
		
		/// <summary>
		/// The database fills this IDENTITY primary key on insert, and AutoSync.OnInsert makes LINQ
		/// to SQL copy the generated number back into the field right after the insert. Because the
		/// column is marked IsDbGenerated, a value set in code beforehand is not sent with the
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_anexo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_anexo
		{
			get
			{
				return this._Id_anexo;
			}
			set
			{
				if ((this._Id_anexo != value))
				{
					this.OnId_anexoChanging(value);
					this.SendPropertyChanging();
					this._Id_anexo = value;
					this.SendPropertyChanged("Id_anexo");
					this.OnId_anexoChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int, so if it is never assigned, 0 is what reaches the database rather
		/// than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_ocorrencia", DbType="Int NOT NULL")]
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
					this.OnChave_ocorrenciaChanging(value);
					this.SendPropertyChanging();
					this._Chave_ocorrencia = value;
					this.SendPropertyChanged("Chave_ocorrencia");
					this.OnChave_ocorrenciaChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; only the database enforces the VarChar(200) limit,
		/// when it receives the value. Strings compare by content here, so assigning an equal
		/// string that is a different instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao_doc_anexo", DbType="VarChar(200)")]
		public string Descricao_doc_anexo
		{
			get
			{
				return this._Descricao_doc_anexo;
			}
			set
			{
				if ((this._Descricao_doc_anexo != value))
				{
					this.OnDescricao_doc_anexoChanging(value);
					this.SendPropertyChanging();
					this._Descricao_doc_anexo = value;
					this.SendPropertyChanged("Descricao_doc_anexo");
					this.OnDescricao_doc_anexoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the optimistic-concurrency check that
		/// LINQ to SQL adds to UPDATE and DELETE statements. A change made elsewhere to this column
		/// alone therefore does not produce a conflict on save. Columns without this setting keep
		/// the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Documento_anexo", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Documento_anexo
		{
			get
			{
				return this._Documento_anexo;
			}
			set
			{
				if ((this._Documento_anexo != value))
				{
					this.OnDocumento_anexoChanging(value);
					this.SendPropertyChanging();
					this._Documento_anexo = value;
					this.SendPropertyChanged("Documento_anexo");
					this.OnDocumento_anexoChanged();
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
					this.OnUltima_atualizacaoChanging(value);
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
					this.OnUltima_atualizacaoChanged();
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
					this.OnSeq_transmissaoChanging(value);
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
					this.OnSeq_transmissaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_anexou", DbType="Int")]
		public System.Nullable<int> Cod_usuario_anexou
		{
			get
			{
				return this._Cod_usuario_anexou;
			}
			set
			{
				if ((this._Cod_usuario_anexou != value))
				{
					this.OnCod_usuario_anexouChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_anexou = value;
					this.SendPropertyChanged("Cod_usuario_anexou");
					this.OnCod_usuario_anexouChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_outro_documento", DbType="Int")]
		public System.Nullable<int> Id_outro_documento
		{
			get
			{
				return this._Id_outro_documento;
			}
			set
			{
				if ((this._Id_outro_documento != value))
				{
					this.OnId_outro_documentoChanging(value);
					this.SendPropertyChanging();
					this._Id_outro_documento = value;
					this.SendPropertyChanged("Id_outro_documento");
					this.OnId_outro_documentoChanged();
				}
			}
		}
		
		/// <summary>
		/// A VarChar(100) column; as with the other strings, the setter accepts any length and
		/// leaves the limit to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_arquivo", DbType="VarChar(100)")]
		public string Nome_arquivo
		{
			get
			{
				return this._Nome_arquivo;
			}
			set
			{
				if ((this._Nome_arquivo != value))
				{
					this.OnNome_arquivoChanging(value);
					this.SendPropertyChanging();
					this._Nome_arquivo = value;
					this.SendPropertyChanged("Nome_arquivo");
					this.OnNome_arquivoChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(5) is fixed width, so SQL Server pads shorter values with trailing spaces. For
		/// example, "pdf" written here comes back as "pdf" plus two spaces after a reload, and the
		/// setter's comparison then treats it as different from the unpadded string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extensao_arquivo", DbType="Char(5)")]
		public string Extensao_arquivo
		{
			get
			{
				return this._Extensao_arquivo;
			}
			set
			{
				if ((this._Extensao_arquivo != value))
				{
					this.OnExtensao_arquivoChanging(value);
					this.SendPropertyChanging();
					this._Extensao_arquivo = value;
					this.SendPropertyChanged("Extensao_arquivo");
					this.OnExtensao_arquivoChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only 0 through 255 fit, plus null.
		/// </summary>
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
					this.OnTipo_assinaturaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_assinatura = value;
					this.SendPropertyChanged("Tipo_assinatura");
					this.OnTipo_assinaturaChanged();
				}
			}
		}
		
		/// <summary>
		/// Binary(50) is fixed width, so SQL Server pads shorter values with zero bytes: a 16-byte
		/// value is read back as 50 bytes. Like the file content, this column is left out of the
		/// concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hash", DbType="Binary(50)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Hash
		{
			get
			{
				return this._Hash;
			}
			set
			{
				if ((this._Hash != value))
				{
					this.OnHashChanging(value);
					this.SendPropertyChanging();
					this._Hash = value;
					this.SendPropertyChanged("Hash");
					this.OnHashChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_conferiu", DbType="Int")]
		public System.Nullable<int> Cod_usuario_conferiu
		{
			get
			{
				return this._Cod_usuario_conferiu;
			}
			set
			{
				if ((this._Cod_usuario_conferiu != value))
				{
					this.OnCod_usuario_conferiuChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_conferiu = value;
					this.SendPropertyChanged("Cod_usuario_conferiu");
					this.OnCod_usuario_conferiuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_desentranhamento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_desentranhamento
		{
			get
			{
				return this._Data_desentranhamento;
			}
			set
			{
				if ((this._Data_desentranhamento != value))
				{
					this.OnData_desentranhamentoChanging(value);
					this.SendPropertyChanging();
					this._Data_desentranhamento = value;
					this.SendPropertyChanged("Data_desentranhamento");
					this.OnData_desentranhamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_desentranhamento", DbType="VarChar(200)")]
		public string Motivo_desentranhamento
		{
			get
			{
				return this._Motivo_desentranhamento;
			}
			set
			{
				if ((this._Motivo_desentranhamento != value))
				{
					this.OnMotivo_desentranhamentoChanging(value);
					this.SendPropertyChanging();
					this._Motivo_desentranhamento = value;
					this.SendPropertyChanged("Motivo_desentranhamento");
					this.OnMotivo_desentranhamentoChanged();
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
					this.OnDesentranhadoChanging(value);
					this.SendPropertyChanging();
					this._Desentranhado = value;
					this.SendPropertyChanged("Desentranhado");
					this.OnDesentranhadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated without being a key. LINQ to SQL leaves this column out of the
		/// INSERT it builds, so a value assigned in code before the insert, including one copied by
		/// CloneEntity, is not sent; the stored value comes from the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int NOT NULL", IsDbGenerated=true)]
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
					this.OnCod_comarcaChanging(value);
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
					this.OnCod_comarcaChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-nullable bool, so an unset value goes to the Bit NOT NULL column as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Replicar", DbType="Bit NOT NULL")]
		public bool Replicar
		{
			get
			{
				return this._Replicar;
			}
			set
			{
				if ((this._Replicar != value))
				{
					this.OnReplicarChanging(value);
					this.SendPropertyChanging();
					this._Replicar = value;
					this.SendPropertyChanged("Replicar");
					this.OnReplicarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDocumentoPea", DbType="Int")]
		public System.Nullable<int> IdDocumentoPea
		{
			get
			{
				return this._IdDocumentoPea;
			}
			set
			{
				if ((this._IdDocumentoPea != value))
				{
					this.OnIdDocumentoPeaChanging(value);
					this.SendPropertyChanging();
					this._IdDocumentoPea = value;
					this.SendPropertyChanged("IdDocumentoPea");
					this.OnIdDocumentoPeaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodUsuarioImpressao", DbType="Int")]
		public System.Nullable<int> CodUsuarioImpressao
		{
			get
			{
				return this._CodUsuarioImpressao;
			}
			set
			{
				if ((this._CodUsuarioImpressao != value))
				{
					this.OnCodUsuarioImpressaoChanging(value);
					this.SendPropertyChanging();
					this._CodUsuarioImpressao = value;
					this.SendPropertyChanged("CodUsuarioImpressao");
					this.OnCodUsuarioImpressaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataImpressao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataImpressao
		{
			get
			{
				return this._DataImpressao;
			}
			set
			{
				if ((this._DataImpressao != value))
				{
					this.OnDataImpressaoChanging(value);
					this.SendPropertyChanging();
					this._DataImpressao = value;
					this.SendPropertyChanged("DataImpressao");
					this.OnDataImpressaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeradoNaComarca", DbType="Bit")]
		public System.Nullable<bool> GeradoNaComarca
		{
			get
			{
				return this._GeradoNaComarca;
			}
			set
			{
				if ((this._GeradoNaComarca != value))
				{
					this.OnGeradoNaComarcaChanging(value);
					this.SendPropertyChanging();
					this._GeradoNaComarca = value;
					this.SendPropertyChanged("GeradoNaComarca");
					this.OnGeradoNaComarcaChanged();
				}
			}
		}
		
		/// <summary>
		/// BigInt maps to long, so sizes beyond the int range fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tamanho", DbType="BigInt")]
		public System.Nullable<long> Tamanho
		{
			get
			{
				return this._Tamanho;
			}
			set
			{
				if ((this._Tamanho != value))
				{
					this.OnTamanhoChanging(value);
					this.SendPropertyChanging();
					this._Tamanho = value;
					this.SendPropertyChanged("Tamanho");
					this.OnTamanhoChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and the NOT NULL type make the column non-nullable for both LINQ to SQL
		/// and the database, yet the setter itself accepts null. A null only surfaces as an error
		/// when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentType", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string ContentType
		{
			get
			{
				return this._ContentType;
			}
			set
			{
				if ((this._ContentType != value))
				{
					this.OnContentTypeChanging(value);
					this.SendPropertyChanging();
					this._ContentType = value;
					this.SendPropertyChanged("ContentType");
					this.OnContentTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A fixed width of 40 characters: shorter strings come back right-padded with spaces, as
		/// with Extensao_arquivo, and the setter still accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHA1Hash", DbType="Char(40)")]
		public string SHA1Hash
		{
			get
			{
				return this._SHA1Hash;
			}
			set
			{
				if ((this._SHA1Hash != value))
				{
					this.OnSHA1HashChanging(value);
					this.SendPropertyChanging();
					this._SHA1Hash = value;
					this.SendPropertyChanged("SHA1Hash");
					this.OnSHA1HashChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-nullable Guid for a NOT NULL column. Nothing in this class generates a value, so
		/// whatever the caller assigns is what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autenticidade", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Autenticidade
		{
			get
			{
				return this._Autenticidade;
			}
			set
			{
				if ((this._Autenticidade != value))
				{
					this.OnAutenticidadeChanging(value);
					this.SendPropertyChanging();
					this._Autenticidade = value;
					this.SendPropertyChanged("Autenticidade");
					this.OnAutenticidadeChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime left unset holds the type's minimum value. That value lies below
		/// the range the SQL DateTime type accepts, so the insert fails unless a value is assigned
		/// first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInclusao", DbType="DateTime NOT NULL")]
		public System.DateTime DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			set
			{
				if ((this._DataInclusao != value))
				{
					this.OnDataInclusaoChanging(value);
					this.SendPropertyChanging();
					this._DataInclusao = value;
					this.SendPropertyChanged("DataInclusao");
					this.OnDataInclusaoChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so only values from -32768 to 32767 fit. A caller computing an
		/// order as an int must cast it, and an unchecked cast of 40000 wraps to -25536.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="SmallInt NOT NULL")]
		public short Ordem
		{
			get
			{
				return this._Ordem;
			}
			set
			{
				if ((this._Ordem != value))
				{
					this.OnOrdemChanging(value);
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
					this.OnOrdemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marcador", DbType="VarChar(30)")]
		public string Marcador
		{
			get
			{
				return this._Marcador;
			}
			set
			{
				if ((this._Marcador != value))
				{
					this.OnMarcadorChanging(value);
					this.SendPropertyChanging();
					this._Marcador = value;
					this.SendPropertyChanged("Marcador");
					this.OnMarcadorChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before a field changes, always with the shared empty-name arguments. LINQ to SQL
		/// subscribes to this event for entities attached to a DataContext, so it can keep original
		/// values before they are modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is written, carrying the property's name (for example "Protocolo"
		/// after Protocolo changes), so listeners can filter by property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Being virtual, this can be overridden by a derived type. The null check skips the raise
		/// when nothing has subscribed, which is the case for a fresh instance such as one built by
		/// CloneEntity.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each raise, because the name differs per property; the changing
		/// arguments, by contrast, are shared.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns object to satisfy IEntityCloneable, so callers cast the result back to
		/// Documentos_Anexado. Each mapped column is copied through its public setter into a new
		/// instance that is not attached to any DataContext. Binary values such as Documento_anexo
		/// and Hash are assigned by reference, so both instances hold the same objects.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var __result = new Documentos_Anexado();
			
			__result.Id_documento = this.Id_documento;
			__result.Protocolo = this.Protocolo;
			// With keepKey false, the clone keeps Id_anexo at 0, and inserting it yields a row
			// with a fresh identity. With keepKey true, it carries the source's key (for example
			// 42) and so refers to the same row as the source.
			if (keepKey)
			    	__result.Id_anexo = this.Id_anexo;

			__result.Chave_ocorrencia = this.Chave_ocorrencia;
			__result.Descricao_doc_anexo = this.Descricao_doc_anexo;
			__result.Documento_anexo = this.Documento_anexo;
			__result.Ultima_atualizacao = this.Ultima_atualizacao;
			__result.Seq_transmissao = this.Seq_transmissao;
			__result.Cod_usuario_anexou = this.Cod_usuario_anexou;
			__result.Id_outro_documento = this.Id_outro_documento;
			__result.Nome_arquivo = this.Nome_arquivo;
			__result.Extensao_arquivo = this.Extensao_arquivo;
			__result.Tipo_assinatura = this.Tipo_assinatura;
			__result.Hash = this.Hash;
			__result.Cod_usuario_conferiu = this.Cod_usuario_conferiu;
			__result.Data_desentranhamento = this.Data_desentranhamento;
			__result.Motivo_desentranhamento = this.Motivo_desentranhamento;
			__result.Desentranhado = this.Desentranhado;
			// Copied whether or not keepKey is set, but as a database-generated column, its value
			// is not sent when the clone is inserted.
			__result.Cod_comarca = this.Cod_comarca;
			__result.Replicar = this.Replicar;
			__result.IdDocumentoPea = this.IdDocumentoPea;
			__result.CodUsuarioImpressao = this.CodUsuarioImpressao;
			__result.DataImpressao = this.DataImpressao;
			__result.GeradoNaComarca = this.GeradoNaComarca;
			__result.Tamanho = this.Tamanho;
			__result.ContentType = this.ContentType;
			__result.SHA1Hash = this.SHA1Hash;
			__result.Autenticidade = this.Autenticidade;
			__result.DataInclusao = this.DataInclusao;
			__result.Ordem = this.Ordem;
			__result.Marcador = this.Marcador;
			return __result;
		}
	}
}
#pragma warning restore 1591
