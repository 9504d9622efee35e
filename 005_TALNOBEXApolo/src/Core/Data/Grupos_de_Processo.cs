using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Grupos_de_Processo")]
	public partial class Grupos_de_Processo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		#region private fields
		/// <summary>
		/// Cod. grupo processo: Código do grupo de processo. Chave primária: faixa de numeração predefinida pelo Manual do Apolo.
		/// </summary>
		private short _Cod_grupo_processo;

		/// <summary>
		/// Grupo processo: Identificador: Nome do grupo de processo.
		/// </summary>
		private string _Grupo_processo;

		/// <summary>
		/// Corregedoria: Define se o protocolo na face é do Tipo Corregedoria.
		/// </summary>
		private bool _Corregedoria;

		/// <summary>
		/// Distribuição O.J: Define se o Protocolo/Processo possui distribuição de Oficial de Justiça.
		/// </summary>
		private bool _Distribui_oj;

		/// <summary>
		/// Ativo: Indica se o grupo de processo está ativo.  Por padrão é igual a 1: Sim.
		/// </summary>
		private bool _Ativo;

		/// <summary>
		/// Cod livro distribuidor: Define o código do livro de processos distribuídos.
		/// </summary>
		private System.Nullable<int> _Cod_livro_distribuidor;

		/// <summary>
		/// Tipo inquerito: Indica se o grupo é do tipo inquerito.
		/// </summary>
		private bool _Tipo_Inquerito;

		/// <summary>
		/// Sigla Livro: Indica a sigla do livro distribuidor.
		/// </summary>
		private string _Sigla_Livro;

		/// <summary>
		/// Contar dist baixa: Condição para contar a distribuição na baixa do processo.
		/// </summary>
		private bool _Contar_Dist_Baixa;

		private EntitySet<Processo> _Processos;
		
		private EntitySet<Processo1> _Processo1s;
		#endregion

		public Grupos_de_Processo()
		{
			// The attach and detach handlers run whenever a Processo or Processo1 is added to or
			// removed from these sets. They keep each child's Grupos_de_Processo reference in step
			// with the collection.
			this._Processos = new EntitySet<Processo>(new Action<Processo>(this.attach_Processos), new Action<Processo>(this.detach_Processos));
			this._Processo1s = new EntitySet<Processo1>(new Action<Processo1>(this.attach_Processo1s), new Action<Processo1>(this.detach_Processo1s));
			// No flag is set here, so unless OnCreated sets them, a new group has Ativo,
			// Corregedoria, Distribui_oj, Tipo_Inquerito and Contar_Dist_Baixa all false.
			OnCreated();
		}

		/// <summary>
		/// Cod. grupo processo: Código do grupo de processo. Chave primária: faixa de numeração predefinida pelo Manual do Apolo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				if ((this._Cod_grupo_processo != value))
				{
					this.OnCod_grupo_processoChanging(value);
					this.SendPropertyChanging();
					this._Cod_grupo_processo = value;
					this.SendPropertyChanged("Cod_grupo_processo");
					this.OnCod_grupo_processoChanged();
				}
			}
		}

		/// <summary>
		/// Grupo processo: Identificador: Nome do grupo de processo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grupo_processo", DbType="VarChar(40)")]
		public string Grupo_processo
		{
			get
			{
				return this._Grupo_processo;
			}
			set
			{
				if ((this._Grupo_processo != value))
				{
					this.OnGrupo_processoChanging(value);
					this.SendPropertyChanging();
					this._Grupo_processo = value;
					this.SendPropertyChanged("Grupo_processo");
					this.OnGrupo_processoChanged();
				}
			}
		}

		/// <summary>
		/// Corregedoria: Define se o protocolo na face é do Tipo Corregedoria.
		/// </summary>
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
					this.OnCorregedoriaChanging(value);
					this.SendPropertyChanging();
					this._Corregedoria = value;
					this.SendPropertyChanged("Corregedoria");
					this.OnCorregedoriaChanged();
				}
			}
		}

		/// <summary>
		/// Distribuição O.J: Define se o Protocolo/Processo possui distribuição de Oficial de Justiça.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribui_oj", DbType="Bit NOT NULL")]
		public bool Distribui_oj
		{
			get
			{
				return this._Distribui_oj;
			}
			set
			{
				if ((this._Distribui_oj != value))
				{
					this.OnDistribui_ojChanging(value);
					this.SendPropertyChanging();
					this._Distribui_oj = value;
					this.SendPropertyChanged("Distribui_oj");
					this.OnDistribui_ojChanged();
				}
			}
		}

		/// <summary>
		/// Ativo: Indica se o grupo de processo está ativo.  Por padrão é igual a 1: Sim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL")]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				// On a new object Ativo is already false, so a first write of false raises no
				// event and changes nothing.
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

		/// <summary>
		/// Cod livro distribuidor: Define o código do livro de processos distribuídos.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_livro_distribuidor", DbType="Int")]
		public System.Nullable<int> Cod_livro_distribuidor
		{
			get
			{
				return this._Cod_livro_distribuidor;
			}
			set
			{
				if ((this._Cod_livro_distribuidor != value))
				{
					this.OnCod_livro_distribuidorChanging(value);
					this.SendPropertyChanging();
					this._Cod_livro_distribuidor = value;
					this.SendPropertyChanged("Cod_livro_distribuidor");
					this.OnCod_livro_distribuidorChanged();
				}
			}
		}

		/// <summary>
		/// Tipo inquerito: Indica se o grupo é do tipo inquerito.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Inquerito", DbType="Bit NOT NULL")]
		public bool Tipo_Inquerito
		{
			get
			{
				return this._Tipo_Inquerito;
			}
			set
			{
				if ((this._Tipo_Inquerito != value))
				{
					this.OnTipo_InqueritoChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Inquerito = value;
					this.SendPropertyChanged("Tipo_Inquerito");
					this.OnTipo_InqueritoChanged();
				}
			}
		}

		/// <summary>
		/// Sigla Livro: Indica a sigla do livro distribuidor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sigla_Livro", DbType="VarChar(10)")]
		public string Sigla_Livro
		{
			get
			{
				return this._Sigla_Livro;
			}
			set
			{
				if ((this._Sigla_Livro != value))
				{
					this.OnSigla_LivroChanging(value);
					this.SendPropertyChanging();
					this._Sigla_Livro = value;
					this.SendPropertyChanged("Sigla_Livro");
					this.OnSigla_LivroChanged();
				}
			}
		}

		/// <summary>
		/// Contar dist baixa: Condição para contar a distribuição na baixa do processo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contar_Dist_Baixa", DbType="Bit NOT NULL")]
		public bool Contar_Dist_Baixa
		{
			get
			{
				return this._Contar_Dist_Baixa;
			}
			set
			{
				if ((this._Contar_Dist_Baixa != value))
				{
					this.OnContar_Dist_BaixaChanging(value);
					this.SendPropertyChanging();
					this._Contar_Dist_Baixa = value;
					this.SendPropertyChanged("Contar_Dist_Baixa");
					this.OnContar_Dist_BaixaChanged();
				}
			}
		}

		/// <summary>
		/// This is the parent side of the relation, with no IsForeignKey: the Processo rows hold
		/// Cod_grupo_processo and point here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Grupos_de_Processo_Processo", Storage="_Processos", ThisKey="Cod_grupo_processo", OtherKey="Cod_grupo_processo")]
		public EntitySet<Processo> Processos
		{
			get
			{
				return this._Processos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach handlers stay wired.
				this._Processos.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the same kind of relation to Processo1, matched on its Cod_grupo_processo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Grupos_de_Processo_Processo1", Storage="_Processo1s", ThisKey="Cod_grupo_processo", OtherKey="Cod_grupo_processo")]
		public EntitySet<Processo1> Processo1s
		{
			get
			{
				return this._Processo1s;
			}
			set
			{
				this._Processo1s.Assign(value);
			}
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCod_grupo_processoChanging(short value);
		partial void OnCod_grupo_processoChanged();
		partial void OnGrupo_processoChanging(string value);
		partial void OnGrupo_processoChanged();
		partial void OnCorregedoriaChanging(bool value);
		partial void OnCorregedoriaChanged();
		partial void OnDistribui_ojChanging(bool value);
		partial void OnDistribui_ojChanged();
		partial void OnAtivoChanging(bool value);
		partial void OnAtivoChanged();
		partial void OnCod_livro_distribuidorChanging(System.Nullable<int> value);
		partial void OnCod_livro_distribuidorChanged();
		partial void OnTipo_InqueritoChanging(bool value);
		partial void OnTipo_InqueritoChanged();
		partial void OnSigla_LivroChanging(string value);
		partial void OnSigla_LivroChanged();
		partial void OnContar_Dist_BaixaChanging(bool value);
		partial void OnContar_Dist_BaixaChanged();
		#endregion
		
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

        #region Attachment handlers
		/// <summary>
		/// SendPropertyChanging comes first, so the tracker sees this group as changing before the
		/// child's reference moves to it.
		/// </summary>
		private void attach_Processos(Processo entity)
		{
			this.SendPropertyChanging();
			entity.Grupos_de_Processo = this;
		}
		
		/// <summary>
		/// This runs when a child is removed from Processos. The child's reference is cleared to
		/// match.
		/// </summary>
		private void detach_Processos(Processo entity)
		{
			this.SendPropertyChanging();
			entity.Grupos_de_Processo = null;
		}
		
		private void attach_Processo1s(Processo1 entity)
		{
			this.SendPropertyChanging();
			entity.Grupos_de_Processo = this;
		}
		
		private void detach_Processo1s(Processo1 entity)
		{
			this.SendPropertyChanging();
			entity.Grupos_de_Processo = null;
		}

        #endregion

		/// <summary>
		/// Only the scalar columns are copied. The clone's Processos and Processo1s start empty, so
		/// cloning a group leaves the existing cases where they are. With keepKey false,
		/// Cod_grupo_processo stays at 0.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var target = new Grupos_de_Processo();
			if (keepKey)
			{
				target.Cod_grupo_processo = this.Cod_grupo_processo;
			}
			target.Grupo_processo = this.Grupo_processo;
			target.Corregedoria = this.Corregedoria;
			target.Distribui_oj = this.Distribui_oj;
			target.Ativo = this.Ativo;
			target.Cod_livro_distribuidor = this.Cod_livro_distribuidor;
			target.Tipo_Inquerito = this.Tipo_Inquerito;
			target.Sigla_Livro = this.Sigla_Livro;
			target.Contar_Dist_Baixa = this.Contar_Dist_Baixa;
			return target;
		}
		/// <summary>
		/// One shared instance serves every changing notification, since the tracker ignores the
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
