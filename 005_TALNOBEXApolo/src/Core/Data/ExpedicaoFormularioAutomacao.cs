/*
 * Maps one row of dbo.ExpedicaoFormularioAutomacao for LINQ to SQL. The row holds an Ordem integer
 * and two integer references, IDExpedicaoFormulario and IDExpedicaoFormularioAut, but no
 * association objects. Each setter acts only when the new value differs, raising PropertyChanging
 * before the write and PropertyChanged after, so a DataContext tracking the object marks only real
 * edits as pending for SubmitChanges.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoFormularioAutomacao")]
	public class ExpedicaoFormularioAutomacao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance with an empty name is shared by every changing notification, so
		/// listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoFormularioAutomacao;
		
		private int _Ordem;
		
		private int _IDExpedicaoFormulario;
		
		private int _IDExpedicaoFormularioAut;
		
				public ExpedicaoFormularioAutomacao()
		{
		}

		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies it back after
		/// insert, so a new object holds 0 until SubmitChanges runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoFormularioAutomacao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoFormularioAutomacao
		{
			get
			{
				return this._IDExpedicaoFormularioAutomacao;
			}
			set
			{
				if ((this._IDExpedicaoFormularioAutomacao != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoFormularioAutomacao = value;
					this.SendPropertyChanged("IDExpedicaoFormularioAutomacao");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so a plain int is used, and an unset value is saved as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int NOT NULL")]
		public int Ordem
		{
			get
			{
				return this._Ordem;
			}
			set
			{
				if ((this._Ordem != value))
				{
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
				}
			}
		}
		
		/// <summary>
		/// Both reference columns are bare ints with no EntityRef, so assigning them neither checks
		/// nor loads any related row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoFormulario", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._IDExpedicaoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoFormulario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoFormularioAut", DbType="Int NOT NULL")]
		public int IDExpedicaoFormularioAut
		{
			get
			{
				return this._IDExpedicaoFormularioAut;
			}
			set
			{
				if ((this._IDExpedicaoFormularioAut != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoFormularioAut = value;
					this.SendPropertyChanged("IDExpedicaoFormularioAut");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This must run before the field is written, so a tracking DataContext can capture the
		/// original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call gets fresh args naming the property, and nothing is raised while no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
