/*
 * Maps one row of the dbo.DocumentoValorPadrao table for LINQ to SQL: a Chave/Valor string pair
 * that may belong to a Documentos row through Id_documento. Each column setter acts only when the
 * value differs, raising PropertyChanging before the write and PropertyChanged after, so a
 * tracking DataContext records only real edits for SubmitChanges. The Documentos property keeps
 * both ends of the link in step by moving this object between the parents' DocumentoValorPadraos
 * collections and copying the parent's key. Once that reference holds a value, setting
 * Id_documento directly throws.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentoValorPadrao")]
	public class DocumentoValorPadrao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance with an empty property name is shared by every changing notification,
		/// so none is allocated per change; listeners are not told which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdDocumentoValorPadrao;
		
		private System.Nullable<int> _Id_documento;
		
		private string _Chave;
		
		private string _Valor;
		
		private EntityRef<Documentos> _Documentos;
		
				/// <summary>
				/// The association starts empty, so HasLoadedOrAssignedValue is false until a
				/// parent is loaded or assigned.
				/// </summary>
				public DocumentoValorPadrao()
		{
			this._Documentos = default(EntityRef<Documentos>);
		}

		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert reads it back after insert,
		/// so a new object holds 0 until submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDocumentoValorPadrao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdDocumentoValorPadrao
		{
			get
			{
				return this._IdDocumentoValorPadrao;
			}
			set
			{
				if ((this._IdDocumentoValorPadrao != value))
				{
					this.SendPropertyChanging();
					this._IdDocumentoValorPadrao = value;
					this.SendPropertyChanged("IdDocumentoValorPadrao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Int")]
		public System.Nullable<int> Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				if ((this._Id_documento != value))
				{
					// While a parent is loaded or assigned, the key may only change through
					// Documentos; otherwise the key and the referenced object could disagree.
					if (this._Documentos.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_documento = value;
					this.SendPropertyChanged("Id_documento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave", DbType="NVarChar(100)")]
		public string Chave
		{
			get
			{
				return this._Chave;
			}
			set
			{
				if ((this._Chave != value))
				{
					this.SendPropertyChanging();
					this._Chave = value;
					this.SendPropertyChanged("Chave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="NVarChar(200)")]
		public string Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Documentos_DocumentoValorPadrao", Storage="_Documentos", ThisKey="Id_documento", OtherKey="Id_documento", IsForeignKey=true)]
		public Documentos Documentos
		{
			get
			{
				return this._Documentos.Entity;
			}
			set
			{
				Documentos previousValue = this._Documentos.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current null entity.
				if (((previousValue != value) 
							|| (this._Documentos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The object leaves the old parent's collection before joining the new one, so
					// it never sits in two collections at once.
					if ((previousValue != null))
					{
						this._Documentos.Entity = null;
						previousValue.DocumentoValorPadraos.Remove(this);
					}
					this._Documentos.Entity = value;
					if ((value != null))
					{
						value.DocumentoValorPadraos.Add(this);
						// This writes the backing field rather than calling the Id_documento
						// setter, which would throw now that the reference has a value.
						this._Id_documento = value.Id_documento;
					}
					else
					{
						// Clearing the parent also clears the foreign key, so the row is saved
						// with a null Id_documento.
						this._Id_documento = default(Nullable<int>);
					}
					this.SendPropertyChanged("Documentos");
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
		
		/// <summary>
		/// A null check means nothing is raised when no handler is subscribed.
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
