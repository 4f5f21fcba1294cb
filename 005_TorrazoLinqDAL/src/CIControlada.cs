/*
 * Maps one row of dbo.CIControlada for LINQ to SQL and data contract serialization. The row is a
 * child of CIDatosPendientes, linked through dRFC and dEjercicioFiscal. Scalar setters raise
 * PropertyChanging and PropertyChanged only when a value differs. The two key setters throw while
 * the parent reference is loaded or assigned, and the CIDatosPendientes setter keeps both sides
 * and both key fields in step. The row's own primary key is the identity column cicID.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIControlada")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CIControlada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across instances, so each change notification reuses it. The changing event
		/// carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cicID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cicRFC;
		
		private string _cicDenominacionRazonSocial;
		
		/// <summary>
		/// Parent reference keyed by dRFC and dEjercicioFiscal. Its loaded-or-assigned flag gates
		/// both of those setters.
		/// </summary>
		private EntityRef<CIDatosPendientes> _CIDatosPendiente;
		
    #region Constructor
		public CIControlada()
		{
			this.Initialize();
		}
    #endregion

    #region Events
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    #region Protected methods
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
    #endregion

		/// <summary>
		/// Leaves the reference empty. OnDeserializing calls this too, because the serializer skips
		/// the constructor.
		/// </summary>
		private void Initialize()
		{
			this._CIDatosPendiente = default(EntityRef<CIDatosPendientes>);
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// The database generates this IDENTITY value on insert. AutoSync.OnInsert reads it back
		/// into _cicID afterwards, so a value set before insert is not the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cicID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int cicID
		{
			get
			{
				return this._cicID;
			}
			set
			{
				if ((this._cicID != value))
				{
					this.SendPropertyChanging();
					this._cicID = value;
					this.SendPropertyChanged("cicID");
				}
			}
		}
		
		/// <summary>
		/// Here dRFC is not part of the primary key, so many rows can share the same dRFC and
		/// dEjercicioFiscal, each told apart by cicID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				if ((this._dRFC != value))
				{
					// Once a parent is loaded or assigned, the key can only change by assigning
					// CIDatosPendientes. An equal value returns before this check.
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int dEjercicioFiscal
		{
			get
			{
				return this._dEjercicioFiscal;
			}
			set
			{
				if ((this._dEjercicioFiscal != value))
				{
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cicRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cicRFC
		{
			get
			{
				return this._cicRFC;
			}
			set
			{
				if ((this._cicRFC != value))
				{
					this.SendPropertyChanging();
					this._cicRFC = value;
					this.SendPropertyChanged("cicRFC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cicDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cicDenominacionRazonSocial
		{
			get
			{
				return this._cicDenominacionRazonSocial;
			}
			set
			{
				if ((this._cicDenominacionRazonSocial != value))
				{
					this.SendPropertyChanging();
					this._cicDenominacionRazonSocial = value;
					this.SendPropertyChanged("cicDenominacionRazonSocial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIControlada", Storage="_CIDatosPendiente", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public CIDatosPendientes CIDatosPendientes
		{
			get
			{
				return this._CIDatosPendiente.Entity;
			}
			set
			{
				CIDatosPendientes previousValue = this._CIDatosPendiente.Entity;
				// The setter runs when the target differs or the reference was never loaded or
				// assigned. Assigning null to an untouched reference therefore still clears both
				// key fields.
				if (((previousValue != value) 
							|| (this._CIDatosPendiente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CIDatosPendiente.Entity = null;
						// Detaches this side first, then removes this row from the old parent's
						// CIControladas collection.
						previousValue.CIControladas.Remove(this);
					}
					this._CIDatosPendiente.Entity = value;
					if ((value != null))
					{
						// Adds this row to the new parent's collection. The key fields are then
						// written directly, because the key setters would now throw.
						value.CIControladas.Add(this);
						// For example, a parent with dRFC "R1" and dEjercicioFiscal 7 gives this
						// row ("R1", 7). A null parent gives (null, 0).
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("CIDatosPendientes");
				}
			}
		}
	}
}
#pragma warning restore 1591
