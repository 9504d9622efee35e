/*
 * Maps rows of dbo.Sentencas for LINQ to SQL, keyed by the three columns Protocolo, Chave and
 * Seq_parte, with further columns such as Anos, Meses, Dias, Regime, flags and two Text fields.
 * Every column setter ignores an equal value. Otherwise it wraps the store in partial hooks and
 * the PropertyChanging and PropertyChanged events that the data context uses for change tracking.
 * Chave is also the foreign key to Andamento: the Andamento property keeps Chave equal to the
 * parent's Chave_ocorrencia and updates that parent's Sentencas collection to match. Once that
 * reference is loaded or assigned, Chave can no longer be set directly. CloneEntity copies
 * columns, and the key only on request, but never the parent reference.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sentencas")]
	public partial class Sentenca : INotifyPropertyChanging, INotifyPropertyChanged,  IEntityCloneable 
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging is always raised with an empty name:
		/// listeners learn that the entity changes but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Protocolo;
		
		private int _Chave;
		
		private short _Seq_parte;
		
		private System.Nullable<short> _Resultado_sentenca;
		
		private System.Nullable<short> _Anos;
		
		private System.Nullable<short> _Meses;
		
		private System.Nullable<short> _Dias;
		
		private System.Nullable<int> _Dias_Multa;
		
		private System.Nullable<short> _Regime;
		
		private bool _Alterou_incidencia;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private string _Complemento;
		
		private string _Pena_Alternativa;
		
		private System.Nullable<char> _Tipo;
		
		private System.Nullable<bool> _Alterou_pena;
		
		private System.Nullable<bool> _padronizavel;
		
		private int _Cod_Comarca;
		
		/// <summary>
		/// Holds the parent Andamento. It starts neither loaded nor assigned, which is the only
		/// state in which Chave may still be set directly.
		/// </summary>
		private EntityRef<Andamento> _Andamento;
		
		#region Construtor
		public Sentenca()
		{
			this._Andamento = default(EntityRef<Andamento>);
			OnCreated();
		}
		#endregion
		
		#region Propriedades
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
					this.OnProtocoloChanging(value);
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
					this.OnProtocoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Chave
		{
			get
			{
				return this._Chave;
			}
			set
			{
				if ((this._Chave != value))
				{
					// Once the Andamento reference has been loaded or assigned, a direct change to
					// Chave would disagree with the parent, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; change the parent through
					// Andamento instead. The check sits inside the inequality test, so writing the
					// same Chave again does not throw.
					if (this._Andamento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChaveChanging(value);
					this.SendPropertyChanging();
					this._Chave = value;
					this.SendPropertyChanged("Chave");
					this.OnChaveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_parte", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Seq_parte
		{
			get
			{
				return this._Seq_parte;
			}
			set
			{
				if ((this._Seq_parte != value))
				{
					this.OnSeq_parteChanging(value);
					this.SendPropertyChanging();
					this._Seq_parte = value;
					this.SendPropertyChanged("Seq_parte");
					this.OnSeq_parteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resultado_sentenca", DbType="SmallInt")]
		public System.Nullable<short> Resultado_sentenca
		{
			get
			{
				return this._Resultado_sentenca;
			}
			set
			{
				// For nullable columns the lifted != counts null as a distinct value: null to 3 or
				// 3 to null fires the events, while null to null does not.
				if ((this._Resultado_sentenca != value))
				{
					this.OnResultado_sentencaChanging(value);
					this.SendPropertyChanging();
					this._Resultado_sentenca = value;
					this.SendPropertyChanged("Resultado_sentenca");
					this.OnResultado_sentencaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anos", DbType="SmallInt")]
		public System.Nullable<short> Anos
		{
			get
			{
				return this._Anos;
			}
			set
			{
				if ((this._Anos != value))
				{
					this.OnAnosChanging(value);
					this.SendPropertyChanging();
					this._Anos = value;
					this.SendPropertyChanged("Anos");
					this.OnAnosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meses", DbType="SmallInt")]
		public System.Nullable<short> Meses
		{
			get
			{
				return this._Meses;
			}
			set
			{
				if ((this._Meses != value))
				{
					this.OnMesesChanging(value);
					this.SendPropertyChanging();
					this._Meses = value;
					this.SendPropertyChanged("Meses");
					this.OnMesesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias", DbType="SmallInt")]
		public System.Nullable<short> Dias
		{
			get
			{
				return this._Dias;
			}
			set
			{
				if ((this._Dias != value))
				{
					this.OnDiasChanging(value);
					this.SendPropertyChanging();
					this._Dias = value;
					this.SendPropertyChanged("Dias");
					this.OnDiasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias_Multa", DbType="Int")]
		public System.Nullable<int> Dias_Multa
		{
			get
			{
				return this._Dias_Multa;
			}
			set
			{
				if ((this._Dias_Multa != value))
				{
					this.OnDias_MultaChanging(value);
					this.SendPropertyChanging();
					this._Dias_Multa = value;
					this.SendPropertyChanged("Dias_Multa");
					this.OnDias_MultaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Regime", DbType="SmallInt")]
		public System.Nullable<short> Regime
		{
			get
			{
				return this._Regime;
			}
			set
			{
				if ((this._Regime != value))
				{
					this.OnRegimeChanging(value);
					this.SendPropertyChanging();
					this._Regime = value;
					this.SendPropertyChanged("Regime");
					this.OnRegimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alterou_incidencia", DbType="Bit NOT NULL")]
		public bool Alterou_incidencia
		{
			get
			{
				return this._Alterou_incidencia;
			}
			set
			{
				if ((this._Alterou_incidencia != value))
				{
					this.OnAlterou_incidenciaChanging(value);
					this.SendPropertyChanging();
					this._Alterou_incidencia = value;
					this.SendPropertyChanged("Alterou_incidencia");
					this.OnAlterou_incidenciaChanged();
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
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the concurrency check that LINQ to SQL
		/// adds to updates and deletes. As a result, a conflicting edit made elsewhere to this
		/// column alone is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string from another
				// instance raises no events.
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
		
		/// <summary>
		/// Left out of the concurrency check for the same reason as Complemento.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pena_Alternativa", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Pena_Alternativa
		{
			get
			{
				return this._Pena_Alternativa;
			}
			set
			{
				if ((this._Pena_Alternativa != value))
				{
					this.OnPena_AlternativaChanging(value);
					this.SendPropertyChanging();
					this._Pena_Alternativa = value;
					this.SendPropertyChanged("Pena_Alternativa");
					this.OnPena_AlternativaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Char(1)")]
		public System.Nullable<char> Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.OnTipoChanging(value);
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
					this.OnTipoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alterou_pena", DbType="Bit")]
		public System.Nullable<bool> Alterou_pena
		{
			get
			{
				return this._Alterou_pena;
			}
			set
			{
				if ((this._Alterou_pena != value))
				{
					this.OnAlterou_penaChanging(value);
					this.SendPropertyChanging();
					this._Alterou_pena = value;
					this.SendPropertyChanged("Alterou_pena");
					this.OnAlterou_penaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_padronizavel", DbType="Bit")]
		public System.Nullable<bool> padronizavel
		{
			get
			{
				return this._padronizavel;
			}
			set
			{
				if ((this._padronizavel != value))
				{
					// Both partial hooks for this column are named Onpadronizavel and differ only
					// in their parameter lists. The overload taking the new value runs before the
					// store, and the one without arguments runs after it.
					this.Onpadronizavel(value);
					this.SendPropertyChanging();
					this._padronizavel = value;
					this.SendPropertyChanged("padronizavel");
					this.Onpadronizavel();
				}
			}
		}
		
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
					this.OnCod_ComarcaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
					this.OnCod_ComarcaChanged();
				}
			}
		}
		#endregion
		
		#region Relacionamentos
		/// <summary>
		/// Maps this row's Chave to Andamento.Chave_ocorrencia, with IsForeignKey marking this side
		/// as the child and DeleteRule recording CASCADE. DeleteOnNull makes LINQ to SQL delete
		/// this row when its Andamento is set to null and changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Andamento_Sentenca", Storage="_Andamento", ThisKey="Chave", OtherKey="Chave_ocorrencia", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Andamento Andamento
		{
			get
			{
				return this._Andamento.Entity;
			}
			set
			{
				Andamento previousValue = this._Andamento.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned. So assigning null to a fresh entity still marks the
				// reference as assigned and sets Chave to 0.
				if (((previousValue != value) 
							|| (this._Andamento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent is unlinked first: the reference is cleared, then this row is
					// removed from that parent's Sentencas.
					if ((previousValue != null))
					{
						this._Andamento.Entity = null;
						previousValue.Sentencas.Remove(this);
					}
					this._Andamento.Entity = value;
					if ((value != null))
					{
						// The new parent gains this row in its Sentencas. Chave then copies its
						// Chave_ocorrencia through the field rather than the setter, so the
						// foreign-key guard is bypassed and no Chave events fire; a parent with
						// Chave_ocorrencia 42 leaves Chave at 42.
						value.Sentencas.Add(this);
						this._Chave = value.Chave_ocorrencia;
					}
					else
					{
						// With no parent, Chave falls back to 0, the int default.
						this._Chave = default(int);
					}
					// Listeners get one changed event named Andamento, even though Chave may have
					// changed as well.
					this.SendPropertyChanged("Andamento");
				}
			}
		}
		#endregion
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#region Property Changing/Changed partial methods

		/// <summary>
		/// Partial methods left without a body cost nothing, because the calls to them are dropped.
		/// When implemented, OnLoaded is called by LINQ to SQL after it loads a row and OnValidate
		/// before it submits changes.
		/// </summary>
		partial void OnCreated();
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);

    partial void OnProtocoloChanging(int value);
    partial void OnProtocoloChanged();

    partial void OnChaveChanging(int value);
    partial void OnChaveChanged();

    partial void OnSeq_parteChanging(short value);
    partial void OnSeq_parteChanged();

    partial void OnResultado_sentencaChanging(short? value);
    partial void OnResultado_sentencaChanged();

    partial void OnAnosChanging(short? value);
    partial void OnAnosChanged();

    partial void OnMesesChanging(short? value);
    partial void OnMesesChanged();

    partial void OnDiasChanging(short? value);
    partial void OnDiasChanged();

    partial void OnDias_MultaChanging(int? value);
    partial void OnDias_MultaChanged();

    partial void OnRegimeChanging(short? value);
    partial void OnRegimeChanged();

    partial void OnAlterou_incidenciaChanging(bool value);
    partial void OnAlterou_incidenciaChanged();

    partial void OnUltima_atualizacaoChanging(System.Nullable<System.DateTime> value);
    partial void OnUltima_atualizacaoChanged();

    partial void OnSeq_transmissaoChanging(int? value);
    partial void OnSeq_transmissaoChanged();

    partial void OnComplementoChanging(string value);
    partial void OnComplementoChanged();

    partial void OnPena_AlternativaChanging(string value);
    partial void OnPena_AlternativaChanged();

    partial void OnTipoChanging(char? value);
    partial void OnTipoChanged();

    partial void OnAlterou_penaChanging(bool? value);
    partial void OnAlterou_penaChanged();

    partial void Onpadronizavel(bool? value);
    partial void Onpadronizavel();

    partial void OnCod_ComarcaChanging(int value);
    partial void OnCod_ComarcaChanged();
    #endregion
		
		/// <summary>
		/// The null check skips raising the event when nothing is subscribed. The method is
		/// protected and virtual, so a subclass can change how notification is sent.
		/// </summary>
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
		
		/// <summary>
		/// Key columns are copied only when keepKey is true; otherwise the clone has Protocolo,
		/// Chave and Seq_parte at 0. Setting Chave on the clone cannot throw because its Andamento
		/// reference was never loaded or assigned. Andamento itself is not copied, so the clone
		/// belongs to no parent's Sentencas.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Sentenca clone = new Sentenca();
			if (keepKey)
				clone.Protocolo = this.Protocolo;
			if (keepKey)
				clone.Chave = this.Chave;
			if (keepKey)
				clone.Seq_parte = this.Seq_parte;
			clone.Resultado_sentenca = this.Resultado_sentenca;
			clone.Anos = this.Anos;
			clone.Meses = this.Meses;
			clone.Dias = this.Dias;
			clone.Dias_Multa = this.Dias_Multa;
			clone.Regime = this.Regime;
			clone.Alterou_incidencia = this.Alterou_incidencia;
			clone.Ultima_atualizacao = this.Ultima_atualizacao;
			clone.Seq_transmissao = this.Seq_transmissao;
			clone.Complemento = this.Complemento;
			clone.Pena_Alternativa = this.Pena_Alternativa;
			clone.Tipo = this.Tipo;
			clone.Alterou_pena = this.Alterou_pena;
			clone.padronizavel = this.padronizavel;
			clone.Cod_Comarca = this.Cod_Comarca;
			return clone;
		}
		
	}
}
