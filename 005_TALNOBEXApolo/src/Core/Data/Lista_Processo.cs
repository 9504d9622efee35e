/*
 * Maps one row of dbo.Lista_Processos for LINQ to SQL. The row has a five-column composite key, a
 * database-generated sequence column, and nullable dates, codes, text and signature data. Every
 * property uses one setter pattern: skip when the value is unchanged; otherwise raise
 * PropertyChanging with a shared empty-name argument, store the value, then raise PropertyChanged
 * with the property's name. The Text and Image columns are left out of update conflict checks.
 * CloneEntity copies every column through the setters, but copies the five key columns only when
 * keepKey is true.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lista_Processos")]
	public class Lista_Processo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// This is one static argument for all instances, so PropertyChanging never says which
		/// column is about to change; only PropertyChanged names it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Tipo_Lista;
		
		private int _Cod_Usuario;
		
		private int _Conexao;
		
		private int _Protocolo;
		
		private int _Id_documento;
		
		private System.Nullable<System.DateTime> _Data_Digitacao;
		
		private System.Nullable<System.DateTime> _Data_marcada;
		
		private System.Nullable<System.DateTime> _Hora_marcada;
		
		private System.Nullable<System.DateTime> _Tempo_Duracao;
		
		private System.Nullable<int> _Cod_Responsavel;
		
		private string _Folhas;
		
		private int _Seq_Lista;
		
		private System.Nullable<int> _Cod_procedimento;
		
		private System.Nullable<int> _Cod_tipo_prazo;
		
		private System.Nullable<byte> _Cod_tipo_pendencia;
		
		private System.Nullable<int> _chave_ocorrencia;
		
		private System.Nullable<int> _cod_juiz;
		
		private string _descricao_ocorrencia_temp;
		
		private string _Sha1_autoridade_certificadora;
		
		private string _Serial;
		
		private System.Data.Linq.Binary _Assinatura_digital_pkcs7_d;
		
		private string _Cod_lotacao;
		
		public Lista_Processo()
		{
		}
		
		/// <summary>
		/// This is the first of five primary-key columns. Tipo_Lista, Cod_Usuario, Conexao,
		/// Protocolo and Id_documento together identify a row, and they are exactly the columns
		/// CloneEntity leaves at their defaults when keepKey is false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Lista", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Tipo_Lista
		{
			get
			{
				return this._Tipo_Lista;
			}
			set
			{
				if ((this._Tipo_Lista != value))
				{
					this.SendPropertyChanging();
					this._Tipo_Lista = value;
					this.SendPropertyChanged("Tipo_Lista");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Usuario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_Usuario
		{
			get
			{
				return this._Cod_Usuario;
			}
			set
			{
				if ((this._Cod_Usuario != value))
				{
					this.SendPropertyChanging();
					this._Cod_Usuario = value;
					this.SendPropertyChanged("Cod_Usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conexao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Conexao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				if ((this._Id_documento != value))
				{
					this.SendPropertyChanging();
					this._Id_documento = value;
					this.SendPropertyChanged("Id_documento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Digitacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Digitacao
		{
			get
			{
				return this._Data_Digitacao;
			}
			set
			{
				// This is a lifted comparison on nullable DateTime: clearing an already null date
				// raises nothing, while going from null to a value or back counts as a change.
				if ((this._Data_Digitacao != value))
				{
					this.SendPropertyChanging();
					this._Data_Digitacao = value;
					this.SendPropertyChanged("Data_Digitacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_marcada", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_marcada
		{
			get
			{
				return this._Data_marcada;
			}
			set
			{
				if ((this._Data_marcada != value))
				{
					this.SendPropertyChanging();
					this._Data_marcada = value;
					this.SendPropertyChanged("Data_marcada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_marcada", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_marcada
		{
			get
			{
				return this._Hora_marcada;
			}
			set
			{
				if ((this._Hora_marcada != value))
				{
					this.SendPropertyChanging();
					this._Hora_marcada = value;
					this.SendPropertyChanged("Hora_marcada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tempo_Duracao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Tempo_Duracao
		{
			get
			{
				return this._Tempo_Duracao;
			}
			set
			{
				if ((this._Tempo_Duracao != value))
				{
					this.SendPropertyChanging();
					this._Tempo_Duracao = value;
					this.SendPropertyChanged("Tempo_Duracao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Responsavel", DbType="Int")]
		public System.Nullable<int> Cod_Responsavel
		{
			get
			{
				return this._Cod_Responsavel;
			}
			set
			{
				if ((this._Cod_Responsavel != value))
				{
					this.SendPropertyChanging();
					this._Cod_Responsavel = value;
					this.SendPropertyChanged("Cod_Responsavel");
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
				// The setter does not check length. The VarChar(15) limit here, like the other
				// VarChar sizes in this class, applies only in the database.
				if ((this._Folhas != value))
				{
					this.SendPropertyChanging();
					this._Folhas = value;
					this.SendPropertyChanged("Folhas");
				}
			}
		}
		
		/// <summary>
		/// The database fills this value: as an IDENTITY column marked IsDbGenerated it is not sent
		/// on insert, and AutoSync.Always reads its value back into this property after each insert
		/// and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_Lista", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Seq_Lista
		{
			get
			{
				return this._Seq_Lista;
			}
			set
			{
				if ((this._Seq_Lista != value))
				{
					this.SendPropertyChanging();
					this._Seq_Lista = value;
					this.SendPropertyChanged("Seq_Lista");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_procedimento", DbType="Int")]
		public System.Nullable<int> Cod_procedimento
		{
			get
			{
				return this._Cod_procedimento;
			}
			set
			{
				if ((this._Cod_procedimento != value))
				{
					this.SendPropertyChanging();
					this._Cod_procedimento = value;
					this.SendPropertyChanged("Cod_procedimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_prazo", DbType="Int")]
		public System.Nullable<int> Cod_tipo_prazo
		{
			get
			{
				return this._Cod_tipo_prazo;
			}
			set
			{
				if ((this._Cod_tipo_prazo != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_prazo = value;
					this.SendPropertyChanged("Cod_tipo_prazo");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so this code holds 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_pendencia", DbType="TinyInt")]
		public System.Nullable<byte> Cod_tipo_pendencia
		{
			get
			{
				return this._Cod_tipo_pendencia;
			}
			set
			{
				if ((this._Cod_tipo_pendencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_pendencia = value;
					this.SendPropertyChanged("Cod_tipo_pendencia");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_juiz", DbType="Int")]
		public System.Nullable<int> cod_juiz
		{
			get
			{
				return this._cod_juiz;
			}
			set
			{
				if ((this._cod_juiz != value))
				{
					this.SendPropertyChanging();
					this._cod_juiz = value;
					this.SendPropertyChanged("cod_juiz");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause LINQ to SQL builds for
		/// optimistic concurrency on update and delete, because SQL Server cannot compare Text
		/// values with equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descricao_ocorrencia_temp", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string descricao_ocorrencia_temp
		{
			get
			{
				return this._descricao_ocorrencia_temp;
			}
			set
			{
				if ((this._descricao_ocorrencia_temp != value))
				{
					this.SendPropertyChanging();
					this._descricao_ocorrencia_temp = value;
					this.SendPropertyChanged("descricao_ocorrencia_temp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sha1_autoridade_certificadora", DbType="VarChar(50)")]
		public string Sha1_autoridade_certificadora
		{
			get
			{
				return this._Sha1_autoridade_certificadora;
			}
			set
			{
				if ((this._Sha1_autoridade_certificadora != value))
				{
					this.SendPropertyChanging();
					this._Sha1_autoridade_certificadora = value;
					this.SendPropertyChanged("Sha1_autoridade_certificadora");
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
		
		/// <summary>
		/// The Image column gets the same treatment as the Text column above: it is excluded from
		/// conflict checks, so a concurrent change to the signature alone will not be detected on
		/// update.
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual so a subclass can hook the notification. With no subscribers it does
		/// nothing, which is the case for a freshly built clone.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new arguments on each call so the property
		/// name reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This builds the copy through the public setters. For example, a row keyed (1, 5, 2, 300,
		/// 40) cloned with keepKey false gets the key (0, 0, 0, 0, 0) but keeps the same dates,
		/// codes, text and signature.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var clone = new Lista_Processo();

			if (keepKey)
			{
				clone.Tipo_Lista = this.Tipo_Lista;
			}

			if (keepKey)
			{
				clone.Cod_Usuario = this.Cod_Usuario;
			}

			if (keepKey)
			{
				clone.Conexao = this.Conexao;
			}

			if (keepKey)
			{
				clone.Protocolo = this.Protocolo;
			}

			if (keepKey)
			{
				clone.Id_documento = this.Id_documento;
			}
			// Non-key columns are copied every time. Reference values such as the strings and the
			// Binary signature are assigned, so the clone refers to the same instances as the
			// source.
			clone.Data_Digitacao = this.Data_Digitacao;
			clone.Data_marcada = this.Data_marcada;
			clone.Hora_marcada = this.Hora_marcada;
			clone.Tempo_Duracao = this.Tempo_Duracao;
			clone.Cod_Responsavel = this.Cod_Responsavel;
			clone.Folhas = this.Folhas;
			// Seq_Lista is copied whatever keepKey is, but when the clone is inserted the database
			// assigns its own IDENTITY value and AutoSync writes it back here.
			clone.Seq_Lista = this.Seq_Lista;
			clone.Cod_procedimento = this.Cod_procedimento;
			clone.Cod_tipo_prazo = this.Cod_tipo_prazo;
			clone.Cod_tipo_pendencia = this.Cod_tipo_pendencia;
			clone.chave_ocorrencia = this.chave_ocorrencia;
			clone.cod_juiz = this.cod_juiz;
			clone.descricao_ocorrencia_temp = this.descricao_ocorrencia_temp;
			clone.Sha1_autoridade_certificadora = this.Sha1_autoridade_certificadora;
			clone.Serial = this.Serial;
			clone.Assinatura_digital_pkcs7_d = this.Assinatura_digital_pkcs7_d;
			clone.Cod_lotacao = this.Cod_lotacao;

			return clone;
		}
	}
}
#pragma warning restore 1591
