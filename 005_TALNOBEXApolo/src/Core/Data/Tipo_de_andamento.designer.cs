namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_de_andamento")]
	public partial class Tipo_de_andamento : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_tipo_andamento;
		
		private string _Tipo_andamento;
		
		private System.Nullable<short> _Cod_grupo_andamento;
		
		private bool _Segredo;
		
		private bool _Agendar;
		
		private bool _Estagio;
		
		private System.Nullable<short> _Cod_responsavel;
		
		private bool _Automatico;
		
		private bool _bloquear_andamento;
		
		private bool _Carga;
		
		private bool _Imprensa;
		
		private System.Nullable<bool> _Assinatura_Juiz;
		
		private System.Nullable<bool> _Assinatura_Escrivao;
		
		private System.Nullable<bool> _Assinatura_Oficial;
		
		private System.Nullable<char> _Qtd_autor;
		
		private System.Nullable<char> _Qtd_reu;
		
		private System.Nullable<byte> _Qualif_autor;
		
		private System.Nullable<byte> _Qualif_reu;
		
		private System.Nullable<byte> _Cod_tipo_pendencia;
		
		private System.Nullable<bool> _Lanc_rap_carga;
		
		private System.Nullable<bool> _Abrevia_menor;
		
		private System.Nullable<bool> _Artigos;
		
		private string _Titulo_documento;
		
		private string _Complemento;
		
		private System.Nullable<bool> _Gera_outro_and;
		
		private System.Nullable<int> _Gerar_cod_andamento;
		
		private string _Obs_antes_gerar;
		
		private string _Mascara_and;
		
		private System.Nullable<int> _prazo_alternativo;
		
		private System.Nullable<int> _tipo_produtor;
		
		private System.Nullable<byte> _informar_produtor;
		
		private System.Nullable<bool> _interno;
		
		private System.Nullable<int> _Quem_pode_confirmar;
		
		private System.Nullable<int> _seq_movimento;
		
		private EntitySet<Andamento> _Andamentos;
		
		private EntitySet<InstituicaoEscaninho> _InstituicaoEscaninhos;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCod_tipo_andamentoChanging(int value);
		partial void OnCod_tipo_andamentoChanged();
		partial void OnTipo_andamentoChanging(string value);
		partial void OnTipo_andamentoChanged();
		partial void OnCod_grupo_andamentoChanging(System.Nullable<short> value);
		partial void OnCod_grupo_andamentoChanged();
		partial void OnSegredoChanging(bool value);
		partial void OnSegredoChanged();
		partial void OnAgendarChanging(bool value);
		partial void OnAgendarChanged();
		partial void OnEstagioChanging(bool value);
		partial void OnEstagioChanged();
		partial void OnCod_responsavelChanging(System.Nullable<short> value);
		partial void OnCod_responsavelChanged();
		partial void OnAutomaticoChanging(bool value);
		partial void OnAutomaticoChanged();
		partial void Onbloquear_andamentoChanging(bool value);
		partial void Onbloquear_andamentoChanged();
		partial void OnCargaChanging(bool value);
		partial void OnCargaChanged();
		partial void OnImprensaChanging(bool value);
		partial void OnImprensaChanged();
		partial void OnAssinatura_JuizChanging(System.Nullable<bool> value);
		partial void OnAssinatura_JuizChanged();
		partial void OnAssinatura_EscrivaoChanging(System.Nullable<bool> value);
		partial void OnAssinatura_EscrivaoChanged();
		partial void OnAssinatura_OficialChanging(System.Nullable<bool> value);
		partial void OnAssinatura_OficialChanged();
		partial void OnQtd_autorChanging(System.Nullable<char> value);
		partial void OnQtd_autorChanged();
		partial void OnQtd_reuChanging(System.Nullable<char> value);
		partial void OnQtd_reuChanged();
		partial void OnQualif_autorChanging(System.Nullable<byte> value);
		partial void OnQualif_autorChanged();
		partial void OnQualif_reuChanging(System.Nullable<byte> value);
		partial void OnQualif_reuChanged();
		partial void OnCod_tipo_pendenciaChanging(System.Nullable<byte> value);
		partial void OnCod_tipo_pendenciaChanged();
		partial void OnLanc_rap_cargaChanging(System.Nullable<bool> value);
		partial void OnLanc_rap_cargaChanged();
		partial void OnAbrevia_menorChanging(System.Nullable<bool> value);
		partial void OnAbrevia_menorChanged();
		partial void OnArtigosChanging(System.Nullable<bool> value);
		partial void OnArtigosChanged();
		partial void OnTitulo_documentoChanging(string value);
		partial void OnTitulo_documentoChanged();
		partial void OnComplementoChanging(string value);
		partial void OnComplementoChanged();
		partial void OnGera_outro_andChanging(System.Nullable<bool> value);
		partial void OnGera_outro_andChanged();
		partial void OnGerar_cod_andamentoChanging(System.Nullable<int> value);
		partial void OnGerar_cod_andamentoChanged();
		partial void OnObs_antes_gerarChanging(string value);
		partial void OnObs_antes_gerarChanged();
		partial void OnMascara_andChanging(string value);
		partial void OnMascara_andChanged();
		partial void Onprazo_alternativoChanging(System.Nullable<int> value);
		partial void Onprazo_alternativoChanged();
		partial void Ontipo_produtorChanging(System.Nullable<int> value);
		partial void Ontipo_produtorChanged();
		partial void Oninformar_produtorChanging(System.Nullable<byte> value);
		partial void Oninformar_produtorChanged();
		partial void OninternoChanging(System.Nullable<bool> value);
		partial void OninternoChanged();
		partial void OnQuem_pode_confirmarChanging(System.Nullable<int> value);
		partial void OnQuem_pode_confirmarChanged();
		partial void Onseq_movimentoChanging(System.Nullable<int> value);
		partial void Onseq_movimentoChanged();
		#endregion
		
		public Tipo_de_andamento()
		{
			this._Andamentos = new EntitySet<Andamento>(new Action<Andamento>(this.attach_Andamentos), new Action<Andamento>(this.detach_Andamentos));
			this._InstituicaoEscaninhos = new EntitySet<InstituicaoEscaninho>(new Action<InstituicaoEscaninho>(this.attach_InstituicaoEscaninhos), new Action<InstituicaoEscaninho>(this.detach_InstituicaoEscaninhos));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_andamento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_andamento
		{
			get
			{
				return this._Cod_tipo_andamento;
			}
			set
			{
				if ((this._Cod_tipo_andamento != value))
				{
					this.OnCod_tipo_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_andamento = value;
					this.SendPropertyChanged("Cod_tipo_andamento");
					this.OnCod_tipo_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_andamento", DbType="VarChar(120) NOT NULL", CanBeNull=false)]
		public string Tipo_andamento
		{
			get
			{
				return this._Tipo_andamento;
			}
			set
			{
				if ((this._Tipo_andamento != value))
				{
					this.OnTipo_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Tipo_andamento = value;
					this.SendPropertyChanged("Tipo_andamento");
					this.OnTipo_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_andamento", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_andamento
		{
			get
			{
				return this._Cod_grupo_andamento;
			}
			set
			{
				if ((this._Cod_grupo_andamento != value))
				{
					this.OnCod_grupo_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Cod_grupo_andamento = value;
					this.SendPropertyChanged("Cod_grupo_andamento");
					this.OnCod_grupo_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segredo", DbType="Bit NOT NULL")]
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
					this.OnSegredoChanging(value);
					this.SendPropertyChanging();
					this._Segredo = value;
					this.SendPropertyChanged("Segredo");
					this.OnSegredoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agendar", DbType="Bit NOT NULL")]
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
					this.OnAgendarChanging(value);
					this.SendPropertyChanging();
					this._Agendar = value;
					this.SendPropertyChanged("Agendar");
					this.OnAgendarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Estagio", DbType="Bit NOT NULL")]
		public bool Estagio
		{
			get
			{
				return this._Estagio;
			}
			set
			{
				if ((this._Estagio != value))
				{
					this.OnEstagioChanging(value);
					this.SendPropertyChanging();
					this._Estagio = value;
					this.SendPropertyChanged("Estagio");
					this.OnEstagioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_responsavel", DbType="SmallInt")]
		public System.Nullable<short> Cod_responsavel
		{
			get
			{
				return this._Cod_responsavel;
			}
			set
			{
				if ((this._Cod_responsavel != value))
				{
					this.OnCod_responsavelChanging(value);
					this.SendPropertyChanging();
					this._Cod_responsavel = value;
					this.SendPropertyChanged("Cod_responsavel");
					this.OnCod_responsavelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatico", DbType="Bit NOT NULL")]
		public bool Automatico
		{
			get
			{
				return this._Automatico;
			}
			set
			{
				if ((this._Automatico != value))
				{
					this.OnAutomaticoChanging(value);
					this.SendPropertyChanging();
					this._Automatico = value;
					this.SendPropertyChanged("Automatico");
					this.OnAutomaticoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bloquear_andamento", DbType="Bit NOT NULL")]
		public bool bloquear_andamento
		{
			get
			{
				return this._bloquear_andamento;
			}
			set
			{
				if ((this._bloquear_andamento != value))
				{
					this.Onbloquear_andamentoChanging(value);
					this.SendPropertyChanging();
					this._bloquear_andamento = value;
					this.SendPropertyChanged("bloquear_andamento");
					this.Onbloquear_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carga", DbType="Bit NOT NULL")]
		public bool Carga
		{
			get
			{
				return this._Carga;
			}
			set
			{
				if ((this._Carga != value))
				{
					this.OnCargaChanging(value);
					this.SendPropertyChanging();
					this._Carga = value;
					this.SendPropertyChanged("Carga");
					this.OnCargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imprensa", DbType="Bit NOT NULL")]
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
					this.OnImprensaChanging(value);
					this.SendPropertyChanging();
					this._Imprensa = value;
					this.SendPropertyChanged("Imprensa");
					this.OnImprensaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assinatura_Juiz", DbType="Bit")]
		public System.Nullable<bool> Assinatura_Juiz
		{
			get
			{
				return this._Assinatura_Juiz;
			}
			set
			{
				if ((this._Assinatura_Juiz != value))
				{
					this.OnAssinatura_JuizChanging(value);
					this.SendPropertyChanging();
					this._Assinatura_Juiz = value;
					this.SendPropertyChanged("Assinatura_Juiz");
					this.OnAssinatura_JuizChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assinatura_Escrivao", DbType="Bit")]
		public System.Nullable<bool> Assinatura_Escrivao
		{
			get
			{
				return this._Assinatura_Escrivao;
			}
			set
			{
				if ((this._Assinatura_Escrivao != value))
				{
					this.OnAssinatura_EscrivaoChanging(value);
					this.SendPropertyChanging();
					this._Assinatura_Escrivao = value;
					this.SendPropertyChanged("Assinatura_Escrivao");
					this.OnAssinatura_EscrivaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assinatura_Oficial", DbType="Bit")]
		public System.Nullable<bool> Assinatura_Oficial
		{
			get
			{
				return this._Assinatura_Oficial;
			}
			set
			{
				if ((this._Assinatura_Oficial != value))
				{
					this.OnAssinatura_OficialChanging(value);
					this.SendPropertyChanging();
					this._Assinatura_Oficial = value;
					this.SendPropertyChanged("Assinatura_Oficial");
					this.OnAssinatura_OficialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_autor", DbType="Char(1)")]
		public System.Nullable<char> Qtd_autor
		{
			get
			{
				return this._Qtd_autor;
			}
			set
			{
				if ((this._Qtd_autor != value))
				{
					this.OnQtd_autorChanging(value);
					this.SendPropertyChanging();
					this._Qtd_autor = value;
					this.SendPropertyChanged("Qtd_autor");
					this.OnQtd_autorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_reu", DbType="Char(1)")]
		public System.Nullable<char> Qtd_reu
		{
			get
			{
				return this._Qtd_reu;
			}
			set
			{
				if ((this._Qtd_reu != value))
				{
					this.OnQtd_reuChanging(value);
					this.SendPropertyChanging();
					this._Qtd_reu = value;
					this.SendPropertyChanged("Qtd_reu");
					this.OnQtd_reuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qualif_autor", DbType="TinyInt")]
		public System.Nullable<byte> Qualif_autor
		{
			get
			{
				return this._Qualif_autor;
			}
			set
			{
				if ((this._Qualif_autor != value))
				{
					this.OnQualif_autorChanging(value);
					this.SendPropertyChanging();
					this._Qualif_autor = value;
					this.SendPropertyChanged("Qualif_autor");
					this.OnQualif_autorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qualif_reu", DbType="TinyInt")]
		public System.Nullable<byte> Qualif_reu
		{
			get
			{
				return this._Qualif_reu;
			}
			set
			{
				if ((this._Qualif_reu != value))
				{
					this.OnQualif_reuChanging(value);
					this.SendPropertyChanging();
					this._Qualif_reu = value;
					this.SendPropertyChanged("Qualif_reu");
					this.OnQualif_reuChanged();
				}
			}
		}
		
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
					this.OnCod_tipo_pendenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_pendencia = value;
					this.SendPropertyChanged("Cod_tipo_pendencia");
					this.OnCod_tipo_pendenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lanc_rap_carga", DbType="Bit")]
		public System.Nullable<bool> Lanc_rap_carga
		{
			get
			{
				return this._Lanc_rap_carga;
			}
			set
			{
				if ((this._Lanc_rap_carga != value))
				{
					this.OnLanc_rap_cargaChanging(value);
					this.SendPropertyChanging();
					this._Lanc_rap_carga = value;
					this.SendPropertyChanged("Lanc_rap_carga");
					this.OnLanc_rap_cargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abrevia_menor", DbType="Bit")]
		public System.Nullable<bool> Abrevia_menor
		{
			get
			{
				return this._Abrevia_menor;
			}
			set
			{
				if ((this._Abrevia_menor != value))
				{
					this.OnAbrevia_menorChanging(value);
					this.SendPropertyChanging();
					this._Abrevia_menor = value;
					this.SendPropertyChanged("Abrevia_menor");
					this.OnAbrevia_menorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Artigos", DbType="Bit")]
		public System.Nullable<bool> Artigos
		{
			get
			{
				return this._Artigos;
			}
			set
			{
				if ((this._Artigos != value))
				{
					this.OnArtigosChanging(value);
					this.SendPropertyChanging();
					this._Artigos = value;
					this.SendPropertyChanged("Artigos");
					this.OnArtigosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titulo_documento", DbType="VarChar(100)")]
		public string Titulo_documento
		{
			get
			{
				return this._Titulo_documento;
			}
			set
			{
				if ((this._Titulo_documento != value))
				{
					this.OnTitulo_documentoChanging(value);
					this.SendPropertyChanging();
					this._Titulo_documento = value;
					this.SendPropertyChanged("Titulo_documento");
					this.OnTitulo_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.OnComplementoChanging(value);
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
					this.OnComplementoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gera_outro_and", DbType="Bit")]
		public System.Nullable<bool> Gera_outro_and
		{
			get
			{
				return this._Gera_outro_and;
			}
			set
			{
				if ((this._Gera_outro_and != value))
				{
					this.OnGera_outro_andChanging(value);
					this.SendPropertyChanging();
					this._Gera_outro_and = value;
					this.SendPropertyChanged("Gera_outro_and");
					this.OnGera_outro_andChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gerar_cod_andamento", DbType="Int")]
		public System.Nullable<int> Gerar_cod_andamento
		{
			get
			{
				return this._Gerar_cod_andamento;
			}
			set
			{
				if ((this._Gerar_cod_andamento != value))
				{
					this.OnGerar_cod_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Gerar_cod_andamento = value;
					this.SendPropertyChanged("Gerar_cod_andamento");
					this.OnGerar_cod_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs_antes_gerar", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_antes_gerar
		{
			get
			{
				return this._Obs_antes_gerar;
			}
			set
			{
				if ((this._Obs_antes_gerar != value))
				{
					this.OnObs_antes_gerarChanging(value);
					this.SendPropertyChanging();
					this._Obs_antes_gerar = value;
					this.SendPropertyChanged("Obs_antes_gerar");
					this.OnObs_antes_gerarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mascara_and", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Mascara_and
		{
			get
			{
				return this._Mascara_and;
			}
			set
			{
				if ((this._Mascara_and != value))
				{
					this.OnMascara_andChanging(value);
					this.SendPropertyChanging();
					this._Mascara_and = value;
					this.SendPropertyChanged("Mascara_and");
					this.OnMascara_andChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prazo_alternativo", DbType="Int")]
		public System.Nullable<int> prazo_alternativo
		{
			get
			{
				return this._prazo_alternativo;
			}
			set
			{
				if ((this._prazo_alternativo != value))
				{
					this.Onprazo_alternativoChanging(value);
					this.SendPropertyChanging();
					this._prazo_alternativo = value;
					this.SendPropertyChanged("prazo_alternativo");
					this.Onprazo_alternativoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipo_produtor", DbType="Int")]
		public System.Nullable<int> tipo_produtor
		{
			get
			{
				return this._tipo_produtor;
			}
			set
			{
				if ((this._tipo_produtor != value))
				{
					this.Ontipo_produtorChanging(value);
					this.SendPropertyChanging();
					this._tipo_produtor = value;
					this.SendPropertyChanged("tipo_produtor");
					this.Ontipo_produtorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_informar_produtor", DbType="TinyInt")]
		public System.Nullable<byte> informar_produtor
		{
			get
			{
				return this._informar_produtor;
			}
			set
			{
				if ((this._informar_produtor != value))
				{
					this.Oninformar_produtorChanging(value);
					this.SendPropertyChanging();
					this._informar_produtor = value;
					this.SendPropertyChanged("informar_produtor");
					this.Oninformar_produtorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_interno", DbType="Bit")]
		public System.Nullable<bool> interno
		{
			get
			{
				return this._interno;
			}
			set
			{
				if ((this._interno != value))
				{
					this.OninternoChanging(value);
					this.SendPropertyChanging();
					this._interno = value;
					this.SendPropertyChanged("interno");
					this.OninternoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quem_pode_confirmar", DbType="Int")]
		public System.Nullable<int> Quem_pode_confirmar
		{
			get
			{
				return this._Quem_pode_confirmar;
			}
			set
			{
				if ((this._Quem_pode_confirmar != value))
				{
					this.OnQuem_pode_confirmarChanging(value);
					this.SendPropertyChanging();
					this._Quem_pode_confirmar = value;
					this.SendPropertyChanged("Quem_pode_confirmar");
					this.OnQuem_pode_confirmarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seq_movimento", DbType="Int")]
		public System.Nullable<int> seq_movimento
		{
			get
			{
				return this._seq_movimento;
			}
			set
			{
				if ((this._seq_movimento != value))
				{
					this.Onseq_movimentoChanging(value);
					this.SendPropertyChanging();
					this._seq_movimento = value;
					this.SendPropertyChanged("seq_movimento");
					this.Onseq_movimentoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tipo_de_andamento_Andamento", Storage="_Andamentos", ThisKey="Cod_tipo_andamento", OtherKey="Cod_tipo_andamento")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tipo_de_andamento_InstituicaoEscaninho", Storage="_InstituicaoEscaninhos", ThisKey="Cod_tipo_andamento", OtherKey="IdTipoAndamentoResposta")]
		public EntitySet<InstituicaoEscaninho> InstituicaoEscaninhos
		{
			get
			{
				return this._InstituicaoEscaninhos;
			}
			set
			{
				this._InstituicaoEscaninhos.Assign(value);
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
		
		private void attach_Andamentos(Andamento entity)
		{
			this.SendPropertyChanging();
			entity.Tipo_de_andamento = this;
		}
		
		private void detach_Andamentos(Andamento entity)
		{
			this.SendPropertyChanging();
			entity.Tipo_de_andamento = null;
		}
		
		private void attach_InstituicaoEscaninhos(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Tipo_de_andamento = this;
		}
		
		private void detach_InstituicaoEscaninhos(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Tipo_de_andamento = null;
		}
		
		public object CloneEntity(bool keepKey)
		{
			var em = new Tipo_de_andamento();
			if (keepKey)
			{
			em.Cod_tipo_andamento = this.Cod_tipo_andamento;
			}
			em.Tipo_andamento = this.Tipo_andamento;
			em.Cod_grupo_andamento = this.Cod_grupo_andamento;
			em.Segredo = this.Segredo;
			em.Agendar = this.Agendar;
			em.Estagio = this.Estagio;
			em.Cod_responsavel = this.Cod_responsavel;
			em.Automatico = this.Automatico;
			em.bloquear_andamento = this.bloquear_andamento;
			em.Carga = this.Carga;
			em.Imprensa = this.Imprensa;
			em.Assinatura_Juiz = this.Assinatura_Juiz;
			em.Assinatura_Escrivao = this.Assinatura_Escrivao;
			em.Assinatura_Oficial = this.Assinatura_Oficial;
			em.Qtd_autor = this.Qtd_autor;
			em.Qtd_reu = this.Qtd_reu;
			em.Qualif_autor = this.Qualif_autor;
			em.Qualif_reu = this.Qualif_reu;
			em.Cod_tipo_pendencia = this.Cod_tipo_pendencia;
			em.Lanc_rap_carga = this.Lanc_rap_carga;
			em.Abrevia_menor = this.Abrevia_menor;
			em.Artigos = this.Artigos;
			em.Titulo_documento = this.Titulo_documento;
			em.Complemento = this.Complemento;
			em.Gera_outro_and = this.Gera_outro_and;
			em.Gerar_cod_andamento = this.Gerar_cod_andamento;
			em.Obs_antes_gerar = this.Obs_antes_gerar;
			em.Mascara_and = this.Mascara_and;
			em.prazo_alternativo = this.prazo_alternativo;
			em.tipo_produtor = this.tipo_produtor;
			em.informar_produtor = this.informar_produtor;
			em.interno = this.interno;
			em.Quem_pode_confirmar = this.Quem_pode_confirmar;
			em.seq_movimento = this.seq_movimento;
			return em;
		}
	}
}
#pragma warning restore 1591
