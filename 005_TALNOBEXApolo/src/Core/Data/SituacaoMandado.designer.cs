#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SituacaoMandado")]
	public class SituacaoMandado : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private int _CodSituacao;
		
		private string _Situacao;

    public SituacaoMandado()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodSituacao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CodSituacao
		{
			get
			{
				return this._CodSituacao;
			}
			set
			{
				if ((this._CodSituacao != value))
				{
					this.SendPropertyChanging();
					this._CodSituacao = value;
					this.SendPropertyChanged("CodSituacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Situacao", DbType="VarChar(25)")]
		public string Situacao
		{
			get
			{
				return this._Situacao;
			}
			set
			{
				if ((this._Situacao != value))
				{
					this.SendPropertyChanging();
					this._Situacao = value;
					this.SendPropertyChanged("Situacao");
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

    public object CloneEntity(bool keepKey)
    {
      SituacaoMandado entity = new SituacaoMandado();
      if (keepKey) { entity.CodSituacao = this.CodSituacao; };
      entity.Situacao = this.Situacao;
      return entity;
    }

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
  }
}
#pragma warning restore 1591
