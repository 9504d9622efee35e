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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoFormulario")]
	public partial class ExpedicaoFormulario : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{

		 public ExpedicaoFormulario()
		{
			this._ExpedicaoDocumentos = default(EntityRef<ExpedicaoDocumento>);
			this._ExpedicaoTipoFormularios = default(EntityRef<ExpedicaoTipoFormulario>);
			this._ExpedicaoTextoVersaos = new EntitySet<ExpedicaoTextoVersao>(new Action<ExpedicaoTextoVersao>(this.attach_ExpedicaoTextoVersaos), new Action<ExpedicaoTextoVersao>(this.detach_ExpedicaoTextoVersaos));
			this._ExpedicaoCampoFormularios = new EntitySet<ExpedicaoCampoFormulario>(new Action<ExpedicaoCampoFormulario>(this.attach_ExpedicaoCampoFormularios), new Action<ExpedicaoCampoFormulario>(this.detach_ExpedicaoCampoFormularios));
			this._ExpedicaoClasseProcesso = default(EntityRef<ExpedicaoClasseProcesso>);
			OnCreated();
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IDExpedicaoFormulario;

		private string _Nome;

		private string _Descricao;

		private System.Nullable<int> _IDTipoAndamento;

		private bool _AbreviarNomeMenorIdade;

		private bool _MultiplosProcessos;

		private int _CodigoTipoFeito;

		private bool _Ativo;

		private System.Nullable<int> _IDTipoParteEspecifica;

		private System.Nullable<int> _IDTipoAssinatura;

		private int _IDTipoFormulario;

		private System.Nullable<byte> _Confidencial;

		private System.Nullable<bool> _IncluirCertidao;

		private int _IDGrupoFormulario;

		private System.Nullable<int> _TipoEntrega;

		private System.Data.Linq.Binary _DocumentoRtf;

		private System.Nullable<int> _SeloDigitalAto;

		private System.Nullable<int> _IDSequenciaDoc;

		private EntityRef<ExpedicaoDocumento> _ExpedicaoDocumentos;

		private EntityRef<ExpedicaoTipoFormulario> _ExpedicaoTipoFormularios;

		private EntitySet<ExpedicaoTextoVersao> _ExpedicaoTextoVersaos;

		private EntitySet<ExpedicaoCampoFormulario> _ExpedicaoCampoFormularios;

		private EntityRef<ExpedicaoClasseProcesso> _ExpedicaoClasseProcesso;

	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnIDExpedicaoFormularioChanging(int value);
	partial void OnIDExpedicaoFormularioChanged();
	partial void OnNomeChanging(string value);
	partial void OnNomeChanged();
	partial void OnDescricaoChanging(string value);
	partial void OnDescricaoChanged();
	partial void OnIDTipoAndamentoChanging(System.Nullable<int> value);
	partial void OnIDTipoAndamentoChanged();
	partial void OnAbreviarNomeMenorIdadeChanging(bool value);
	partial void OnAbreviarNomeMenorIdadeChanged();
	partial void OnMultiplosProcessosChanging(bool value);
	partial void OnMultiplosProcessosChanged();
	partial void OnCodigoTipoFeitoChanging(int value);
	partial void OnCodigoTipoFeitoChanged();
	partial void OnAtivoChanging(bool value);
	partial void OnAtivoChanged();
	partial void OnIDTipoParteEspecificaChanging(System.Nullable<int> value);
	partial void OnIDTipoParteEspecificaChanged();
	partial void OnIDTipoAssinaturaChanging(System.Nullable<int> value);
	partial void OnIDTipoAssinaturaChanged();
	partial void OnIDTipoFormularioChanging(int value);
	partial void OnIDTipoFormularioChanged();
	partial void OnConfidencialChanging(System.Nullable<byte> value);
	partial void OnConfidencialChanged();
	partial void OnIncluirCertidaoChanging(System.Nullable<bool> value);
	partial void OnIncluirCertidaoChanged();
	partial void OnIDGrupoFormularioChanging(int value);
	partial void OnIDGrupoFormularioChanged();
	partial void OnTipoEntregaChanging(System.Nullable<int> value);
	partial void OnTipoEntregaChanged();
	partial void OnDocumentoRtfChanging(System.Data.Linq.Binary value);
	partial void OnDocumentoRtfChanged();
	partial void OnSeloDigitalAtoChanging(System.Nullable<int> value);
	partial void OnSeloDigitalAtoChanged();
	partial void OnIDSequenciaDocChanging(System.Nullable<int> value);
	partial void OnIDSequenciaDocChanged();
	#endregion
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoFormulario", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int IDExpedicaoFormulario
		{
			get
			{
				return this._IDExpedicaoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoFormulario != value))
				{
					if (this._ExpedicaoClasseProcesso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDExpedicaoFormularioChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoFormulario");
					this.OnIDExpedicaoFormularioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(150) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Nome
		{
			get
			{
				return this._Nome;
			}
			set
			{
				if ((this._Nome != value))
				{
					this.OnNomeChanging(value);
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
					this.OnNomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				if ((this._Descricao != value))
				{
					this.OnDescricaoChanging(value);
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
					this.OnDescricaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAndamento", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IDTipoAndamento
		{
			get
			{
				return this._IDTipoAndamento;
			}
			set
			{
				if ((this._IDTipoAndamento != value))
				{
					this.OnIDTipoAndamentoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoAndamento = value;
					this.SendPropertyChanged("IDTipoAndamento");
					this.OnIDTipoAndamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbreviarNomeMenorIdade", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool AbreviarNomeMenorIdade
		{
			get
			{
				return this._AbreviarNomeMenorIdade;
			}
			set
			{
				if ((this._AbreviarNomeMenorIdade != value))
				{
					this.OnAbreviarNomeMenorIdadeChanging(value);
					this.SendPropertyChanging();
					this._AbreviarNomeMenorIdade = value;
					this.SendPropertyChanged("AbreviarNomeMenorIdade");
					this.OnAbreviarNomeMenorIdadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiplosProcessos", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool MultiplosProcessos
		{
			get
			{
				return this._MultiplosProcessos;
			}
			set
			{
				if ((this._MultiplosProcessos != value))
				{
					this.OnMultiplosProcessosChanging(value);
					this.SendPropertyChanging();
					this._MultiplosProcessos = value;
					this.SendPropertyChanged("MultiplosProcessos");
					this.OnMultiplosProcessosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoTipoFeito", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CodigoTipoFeito
		{
			get
			{
				return this._CodigoTipoFeito;
			}
			set
			{
				if ((this._CodigoTipoFeito != value))
				{
					this.OnCodigoTipoFeitoChanging(value);
					this.SendPropertyChanging();
					this._CodigoTipoFeito = value;
					this.SendPropertyChanged("CodigoTipoFeito");
					this.OnCodigoTipoFeitoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.OnAtivoChanging(value);
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
					this.OnAtivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoParteEspecifica", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IDTipoParteEspecifica
		{
			get
			{
				return this._IDTipoParteEspecifica;
			}
			set
			{
				if ((this._IDTipoParteEspecifica != value))
				{
					this.OnIDTipoParteEspecificaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoParteEspecifica = value;
					this.SendPropertyChanged("IDTipoParteEspecifica");
					this.OnIDTipoParteEspecificaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAssinatura", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IDTipoAssinatura
		{
			get
			{
				return this._IDTipoAssinatura;
			}
			set
			{
				if ((this._IDTipoAssinatura != value))
				{
					this.OnIDTipoAssinaturaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoAssinatura = value;
					this.SendPropertyChanged("IDTipoAssinatura");
					this.OnIDTipoAssinaturaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoFormulario", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int IDTipoFormulario
		{
			get
			{
				return this._IDTipoFormulario;
			}
			set
			{
				if ((this._IDTipoFormulario != value))
				{
					this.OnIDTipoFormularioChanging(value);
					this.SendPropertyChanging();
					this._IDTipoFormulario = value;
					this.SendPropertyChanged("IDTipoFormulario");
					this.OnIDTipoFormularioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Confidencial", DbType="TinyInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<byte> Confidencial
		{
			get
			{
				return this._Confidencial;
			}
			set
			{
				if ((this._Confidencial != value))
				{
					this.OnConfidencialChanging(value);
					this.SendPropertyChanging();
					this._Confidencial = value;
					this.SendPropertyChanged("Confidencial");
					this.OnConfidencialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncluirCertidao", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IncluirCertidao
		{
			get
			{
				return this._IncluirCertidao;
			}
			set
			{
				if ((this._IncluirCertidao != value))
				{
					this.OnIncluirCertidaoChanging(value);
					this.SendPropertyChanging();
					this._IncluirCertidao = value;
					this.SendPropertyChanged("IncluirCertidao");
					this.OnIncluirCertidaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoFormulario", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int IDGrupoFormulario
		{
			get
			{
				return this._IDGrupoFormulario;
			}
			set
			{
				if ((this._IDGrupoFormulario != value))
				{
					this.OnIDGrupoFormularioChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoFormulario = value;
					this.SendPropertyChanged("IDGrupoFormulario");
					this.OnIDGrupoFormularioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntrega", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TipoEntrega
		{
			get
			{
				return this._TipoEntrega;
			}
			set
			{
				if ((this._TipoEntrega != value))
				{
					this.OnTipoEntregaChanging(value);
					this.SendPropertyChanging();
					this._TipoEntrega = value;
					this.SendPropertyChanged("TipoEntrega");
					this.OnTipoEntregaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentoRtf", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DocumentoRtf
		{
			get
			{
				return this._DocumentoRtf;
			}
			set
			{
				if ((this._DocumentoRtf != value))
				{
					this.OnDocumentoRtfChanging(value);
					this.SendPropertyChanging();
					this._DocumentoRtf = value;
					this.SendPropertyChanged("DocumentoRtf");
					this.OnDocumentoRtfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeloDigitalAto", DbType="Int")]
		public System.Nullable<int> SeloDigitalAto
		{
			get
			{
				return this._SeloDigitalAto;
			}
			set
			{
				if ((this._SeloDigitalAto != value))
				{
					this.OnSeloDigitalAtoChanging(value);
					this.SendPropertyChanging();
					this._SeloDigitalAto = value;
					this.SendPropertyChanged("SeloDigitalAto");
					this.OnSeloDigitalAtoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSequenciaDoc", DbType="Int")]
		public System.Nullable<int> IDSequenciaDoc
		{
			get
			{
				return this._IDSequenciaDoc;
			}
			set
			{
				if ((this._IDSequenciaDoc != value))
				{
					this.OnIDSequenciaDocChanging(value);
					this.SendPropertyChanging();
					this._IDSequenciaDoc = value;
					this.SendPropertyChanged("IDSequenciaDoc");
					this.OnIDSequenciaDocChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoDocumento", Storage="_ExpedicaoDocumentos", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario", IsUnique=true, IsForeignKey=false)]
		public ExpedicaoDocumento ExpedicaoDocumentos
		{
			get
			{
				return this._ExpedicaoDocumentos.Entity;
			}
			set
			{
				ExpedicaoDocumento previousValue = this._ExpedicaoDocumentos.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoDocumentos.Entity = null;
						previousValue.ExpedicaoFormulario = null;
					}
					this._ExpedicaoDocumentos.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoFormulario = this;
					}
					this.SendPropertyChanged("ExpedicaoDocumentos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoTipoFormulario", Storage="_ExpedicaoTipoFormularios", ThisKey="IDTipoFormulario", OtherKey="IDExpedicaoTipoFormulario", IsUnique=true, IsForeignKey=false)]
		public ExpedicaoTipoFormulario ExpedicaoTipoFormularios
		{
			get
			{
				return this._ExpedicaoTipoFormularios.Entity;
			}
			set
			{
				ExpedicaoTipoFormulario previousValue = this._ExpedicaoTipoFormularios.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoTipoFormularios.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoTipoFormularios.Entity = null;
						previousValue.ExpedicaoFormulario = null;
					}
					this._ExpedicaoTipoFormularios.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoFormulario = this;
					}
					this.SendPropertyChanged("ExpedicaoTipoFormularios");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoTextoVersao", Storage="_ExpedicaoTextoVersaos", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario")]
		public EntitySet<ExpedicaoTextoVersao> ExpedicaoTextoVersaos
		{
			get
			{
				return this._ExpedicaoTextoVersaos;
			}
			set
			{
				this._ExpedicaoTextoVersaos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoCampoFormulario", Storage="_ExpedicaoCampoFormularios", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario")]
		public EntitySet<ExpedicaoCampoFormulario> ExpedicaoCampoFormularios
		{
			get
			{
				return this._ExpedicaoCampoFormularios;
			}
			set
			{
				this._ExpedicaoCampoFormularios.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoClasseProcesso_ExpedicaoFormulario", Storage="_ExpedicaoClasseProcesso", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario", IsForeignKey=true)]
		public ExpedicaoClasseProcesso ExpedicaoClasseProcesso
		{
			get
			{
				return this._ExpedicaoClasseProcesso.Entity;
			}
			set
			{
				ExpedicaoClasseProcesso previousValue = this._ExpedicaoClasseProcesso.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoClasseProcesso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoClasseProcesso.Entity = null;
						previousValue.ExpedicaoFormularios.Remove(this);
					}
					this._ExpedicaoClasseProcesso.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoFormularios.Add(this);
						this._IDExpedicaoFormulario = value.IDExpedicaoFormulario;
					}
					else
					{
						this._IDExpedicaoFormulario = default(int);
					}
					this.SendPropertyChanged("ExpedicaoClasseProcesso");
				}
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
		
		private void attach_ExpedicaoTextoVersaos(ExpedicaoTextoVersao entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoFormulario = this;
		}
		
		private void detach_ExpedicaoTextoVersaos(ExpedicaoTextoVersao entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoFormulario = null;
		}
		
		private void attach_ExpedicaoCampoFormularios(ExpedicaoCampoFormulario entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoFormulario = this;
		}
		
		private void detach_ExpedicaoCampoFormularios(ExpedicaoCampoFormulario entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoFormulario = null;
		}

		public object CloneEntity(bool keepKey) {
			ExpedicaoFormulario r = new ExpedicaoFormulario();
			if (keepKey) {
				r.IDExpedicaoFormulario = IDExpedicaoFormulario;
			}
			r.Nome = Nome;
			r.Descricao = Descricao;
			r.IDTipoAndamento = IDTipoAndamento;
			r.AbreviarNomeMenorIdade = AbreviarNomeMenorIdade;
			r.MultiplosProcessos = MultiplosProcessos;
			r.CodigoTipoFeito = CodigoTipoFeito;
			r.Ativo = Ativo;
			r.IDTipoParteEspecifica = IDTipoParteEspecifica;
			r.IDTipoAssinatura = IDTipoAssinatura;
			r.IDTipoFormulario = IDTipoFormulario;
			r.Confidencial = Confidencial;
			r.IncluirCertidao = IncluirCertidao;
			r.IDGrupoFormulario = IDGrupoFormulario;
			r.TipoEntrega = TipoEntrega;
			r.DocumentoRtf = DocumentoRtf;
			r.SeloDigitalAto = SeloDigitalAto;
			r.IDSequenciaDoc = IDSequenciaDoc;
			return r;
		}
	}
}
#pragma warning restore 1591
