/*
 * Maps five SQL Server tables to LINQ to SQL entities that are also data contracts: three tables
 * whose rows point to CIDatosPendientes through dRFC and dEjercicioFiscal, a link table between
 * CIEstablecimientos and CIPersona, and a name/value configuration table. Each mapped setter runs
 * the same steps in order: a partial Changing hook, PropertyChanging, the field write,
 * PropertyChanged and a partial Changed hook. A DataContext relies on this order to track edits.
 * Foreign key setters lock once their association is loaded or assigned, and association setters
 * keep both sides and the key fields in step. Only scalar columns are serialized.
 */
#pragma warning disable 1591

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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIPersonaFusionada")]
	[DataContract]	
	public partial class CIPersonaFusionada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared arguments for every PropertyChanging raise in this class. They carry an empty
		/// property name, so listeners learn that something is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key produced by the database. It stays zero on a new instance until an insert
		/// writes the generated value back.
		/// </summary>
		private int _cipfID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cipfRFC;
		
		private string _cipfDenominacionRazonSocial;
		
		/// <summary>
		/// Holds the parent CIDatosPendientes row whose key is (dRFC, dEjercicioFiscal). Whether it
		/// is loaded or assigned decides if those two key fields may still be set directly.
		/// </summary>
		private EntityRef<CIDatosPendientes> _CIDatosPendiente;

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the identity back into this
		/// property after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipfID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int cipfID
		{
			get
			{
				return this._cipfID;
			}
			set
			{
				// Assigning the value already held returns without hooks or events, so the change
				// tracker records nothing.
				if ((this._cipfID != value))
				{
					// OncipfIDChanging runs before PropertyChanging, so a partial implementation
					// can inspect the incoming value, or throw to refuse it, while the old one is
					// still in place.
					this.OncipfIDChanging(value);
					// PropertyChanging has to come before the write, because the DataContext
					// snapshots the entity's original values when this event fires.
					this.SendPropertyChanging();
					this._cipfID = value;
					this.SendPropertyChanged("cipfID");
					this.OncipfIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				// The equality test comes before the lock check, so reassigning the current key
				// does nothing harmful even when a parent is attached.
				if ((this._dRFC != value))
				{
					// Once the CIDatosPendientes reference is loaded or assigned, the key may
					// change only through that association. A direct write would let key and
					// entity disagree, so it throws ForeignKeyReferenceAlreadyHasValueException
					// instead.
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite foreign key to CIDatosPendientes, guarded by the same lock
		/// as dRFC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[DataMember(Order=3)]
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
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		/// <summary>
		/// Not a key column, so it can be edited at any time whatever the association state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipfRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string cipfRFC
		{
			get
			{
				return this._cipfRFC;
			}
			set
			{
				if ((this._cipfRFC != value))
				{
					this.OncipfRFCChanging(value);
					this.SendPropertyChanging();
					this._cipfRFC = value;
					this.SendPropertyChanged("cipfRFC");
					this.OncipfRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipfDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string cipfDenominacionRazonSocial
		{
			get
			{
				return this._cipfDenominacionRazonSocial;
			}
			set
			{
				if ((this._cipfDenominacionRazonSocial != value))
				{
					this.OncipfDenominacionRazonSocialChanging(value);
					this.SendPropertyChanging();
					this._cipfDenominacionRazonSocial = value;
					this.SendPropertyChanged("cipfDenominacionRazonSocial");
					this.OncipfDenominacionRazonSocialChanged();
				}
			}
		}
		
		/// <summary>
		/// Not a DataMember, so serialization carries only the key columns and the parent entity is
		/// not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIPersonaFusionada", Storage="_CIDatosPendiente", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public CIDatosPendientes CIDatosPendientes
		{
			get
			{
				return this._CIDatosPendiente.Entity;
			}
			set
			{
				CIDatosPendientes previousValue = this._CIDatosPendiente.Entity;
				// The second condition lets the first assignment proceed even when it equals the
				// current Entity, for example null on a fresh instance. This marks the reference
				// as assigned, and from then on direct key writes are locked.
				if (((previousValue != value) 
							|| (this._CIDatosPendiente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old parent's
						// CIPersonaFusionadas set. If that removal calls this setter again with
						// null, previousValue is already null and the reference is assigned, so
						// the guard stops recursion.
						this._CIDatosPendiente.Entity = null;
						previousValue.CIPersonaFusionadas.Remove(this);
					}
					this._CIDatosPendiente.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's set, then copies the parent's key straight into
						// the backing fields. This bypasses the lock in the dRFC and
						// dEjercicioFiscal setters and raises no events for them. For a parent
						// with dEjercicioFiscal 7, _dEjercicioFiscal becomes 7.
						value.CIPersonaFusionadas.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// Detaching leaves the key as null and 0, the defaults of string and int.
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					// Only CIDatosPendientes is announced, so listeners to dRFC or
					// dEjercicioFiscal are not told that those values moved.
					this.SendPropertyChanged("CIDatosPendientes");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before writing a field. When no handler is attached, nothing is
		/// raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments that carry the property's
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The constructor and deserialization both go through Initialize, so OnCreated runs once
		/// per instance on either path.
		/// </summary>
		public CIPersonaFusionada()
		{
			this.Initialize();
		}
		
		private void Initialize()
		{
			// Puts the reference in its default unloaded, unassigned state, which leaves the key
			// setters unlocked until a parent is loaded or assigned.
			this._CIDatosPendiente = default(EntityRef<CIDatosPendientes>);
			OnCreated();
		}

		/// <summary>
		/// DataContractSerializer builds instances without running constructors. This callback
		/// restores the EntityRef default and the OnCreated hook before members are read.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks. Any hook without an implementation in another part of the class is
		/// removed by the compiler together with every call to it.
		/// </summary>
		partial void OnCreated();
		partial void OncipfIDChanging(int value);
		partial void OncipfIDChanged();
		partial void OndRFCChanging(string value);
		partial void OndRFCChanged();
		partial void OndEjercicioFiscalChanging(int value);
		partial void OndEjercicioFiscalChanged();
		partial void OncipfRFCChanging(string value);
		partial void OncipfRFCChanged();
		partial void OncipfDenominacionRazonSocialChanging(string value);
		partial void OncipfDenominacionRazonSocialChanged();
		#endregion
	}

	[Table(Name="dbo.CIPersonaFusionadas")]
	[DataContract]
	public partial class CIPersonaFusionada1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same pattern as CIPersonaFusionada, but mapped to dbo.CIPersonaFusionadas and linked to
		/// the parent's CIPersonaFusionada1s collection. Its data contract orders dEjercicioFiscal
		/// before dRFC.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cipfID;
		
		private int _dEjercicioFiscal;
		
		private string _dRFC;
		
		private string _cipfRFC;
		
		private string _cipfDenominacionRazonSocial;
		
		private EntityRef<CIDatosPendientes> _CIDatosPendiente;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// LINQ to SQL calls OnLoaded after it materializes a row and OnValidate before it submits
		/// one. Both do nothing unless another part of the class implements them.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OncipfIDChanging(int value);
		partial void OncipfIDChanged();
		partial void OndEjercicioFiscalChanging(int value);
		partial void OndEjercicioFiscalChanged();
		partial void OndRFCChanging(string value);
		partial void OndRFCChanged();
		partial void OncipfRFCChanging(string value);
		partial void OncipfRFCChanged();
		partial void OncipfDenominacionRazonSocialChanging(string value);
		partial void OncipfDenominacionRazonSocialChanged();
		#endregion
		
		public CIPersonaFusionada1()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Database-assigned identity, read back into the entity on insert.
		/// </summary>
		[Column(Storage="_cipfID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int cipfID
		{
			get
			{
				return this._cipfID;
			}
			set
			{
				if ((this._cipfID != value))
				{
					this.OncipfIDChanging(value);
					this.SendPropertyChanging();
					this._cipfID = value;
					this.SendPropertyChanged("cipfID");
					this.OncipfIDChanged();
				}
			}
		}
		
		[Column(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[DataMember(Order=2)]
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
					// Locked like dRFC: once the parent is loaded or assigned, the fiscal-year key
					// changes only through CIDatosPendientes.
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		[Column(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=3)]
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
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		[Column(Storage="_cipfRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string cipfRFC
		{
			get
			{
				return this._cipfRFC;
			}
			set
			{
				if ((this._cipfRFC != value))
				{
					this.OncipfRFCChanging(value);
					this.SendPropertyChanging();
					this._cipfRFC = value;
					this.SendPropertyChanged("cipfRFC");
					this.OncipfRFCChanged();
				}
			}
		}
		
		[Column(Storage="_cipfDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string cipfDenominacionRazonSocial
		{
			get
			{
				return this._cipfDenominacionRazonSocial;
			}
			set
			{
				if ((this._cipfDenominacionRazonSocial != value))
				{
					this.OncipfDenominacionRazonSocialChanging(value);
					this.SendPropertyChanging();
					this._cipfDenominacionRazonSocial = value;
					this.SendPropertyChanged("cipfDenominacionRazonSocial");
					this.OncipfDenominacionRazonSocialChanged();
				}
			}
		}
		
		/// <summary>
		/// This association name differs from CIPersonaFusionada's. The parent therefore keeps the
		/// two child sets apart, even though both use dRFC and dEjercicioFiscal as the key.
		/// </summary>
		[Association(Name="CIDatosPendiente_CIPersonaFusionada1", Storage="_CIDatosPendiente", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public CIDatosPendientes CIDatosPendientes
		{
			get
			{
				return this._CIDatosPendiente.Entity;
			}
			set
			{
				CIDatosPendientes previousValue = this._CIDatosPendiente.Entity;
				// Proceeds when the parent is different, or on the first assignment of any value,
				// null included.
				if (((previousValue != value) 
							|| (this._CIDatosPendiente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from CIPersonaFusionada1s, so a callback into
						// this setter finds nothing left to change.
						this._CIDatosPendiente.Entity = null;
						previousValue.CIPersonaFusionada1s.Remove(this);
					}
					this._CIDatosPendiente.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's CIPersonaFusionada1s and copies its key directly
						// into the fields, skipping the key setters' lock and events.
						value.CIPersonaFusionada1s.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// Without a parent, the key falls back to null and 0.
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("CIDatosPendientes");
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

		/// <summary>
		/// Resets the parent reference to unloaded so direct key writes are allowed again. Both the
		/// constructor and OnDeserializing call it.
		/// </summary>
		private void Initialize()
		{
			this._CIDatosPendiente = default(EntityRef<CIDatosPendientes>);
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}

	[Table(Name="dbo.CIPersonalEscindente")]
	[DataContract]
	public partial class CIPersonalEscindente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same entity pattern for dbo.CIPersonalEscindente. The row is keyed by its own identity
		/// cipeeID and tied to CIDatosPendientes through dRFC and dEjercicioFiscal via the parent's
		/// CIPersonalEscindentes collection.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cipeeID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cipeeRFC;
		
		private string _cipeeDenominacionRazonSocial;
		
		private EntityRef<CIDatosPendientes> _CIDatosPendiente;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OncipeeIDChanging(int value);
		partial void OncipeeIDChanged();
		partial void OndRFCChanging(string value);
		partial void OndRFCChanged();
		partial void OndEjercicioFiscalChanging(int value);
		partial void OndEjercicioFiscalChanged();
		partial void OncipeeRFCChanging(string value);
		partial void OncipeeRFCChanged();
		partial void OncipeeDenominacionRazonSocialChanging(string value);
		partial void OncipeeDenominacionRazonSocialChanged();
		#endregion
		
		public CIPersonalEscindente()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity filled in by the database and read back on insert.
		/// </summary>
		[Column(Storage="_cipeeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int cipeeID
		{
			get
			{
				return this._cipeeID;
			}
			set
			{
				if ((this._cipeeID != value))
				{
					this.OncipeeIDChanging(value);
					this.SendPropertyChanging();
					this._cipeeID = value;
					this.SendPropertyChanged("cipeeID");
					this.OncipeeIDChanged();
				}
			}
		}
		
		[Column(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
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
					// Throws once a parent is loaded or assigned. At that point, change the key by
					// assigning CIDatosPendientes instead.
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		[Column(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[DataMember(Order=3)]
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
					// Locked the same way as dRFC, and for the same reason.
					if (this._CIDatosPendiente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain data column, not part of any key, so no lock applies.
		/// </summary>
		[Column(Storage="_cipeeRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string cipeeRFC
		{
			get
			{
				return this._cipeeRFC;
			}
			set
			{
				if ((this._cipeeRFC != value))
				{
					this.OncipeeRFCChanging(value);
					this.SendPropertyChanging();
					this._cipeeRFC = value;
					this.SendPropertyChanged("cipeeRFC");
					this.OncipeeRFCChanged();
				}
			}
		}
		
		[Column(Storage="_cipeeDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string cipeeDenominacionRazonSocial
		{
			get
			{
				return this._cipeeDenominacionRazonSocial;
			}
			set
			{
				if ((this._cipeeDenominacionRazonSocial != value))
				{
					this.OncipeeDenominacionRazonSocialChanging(value);
					this.SendPropertyChanging();
					this._cipeeDenominacionRazonSocial = value;
					this.SendPropertyChanged("cipeeDenominacionRazonSocial");
					this.OncipeeDenominacionRazonSocialChanged();
				}
			}
		}
		
		[Association(Name="CIDatosPendiente_CIPersonalEscindente", Storage="_CIDatosPendiente", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public CIDatosPendientes CIDatosPendientes
		{
			get
			{
				return this._CIDatosPendiente.Entity;
			}
			set
			{
				CIDatosPendientes previousValue = this._CIDatosPendiente.Entity;
				// The guard allows the first assignment, even of an equal value, so that the
				// reference becomes assigned.
				if (((previousValue != value) 
							|| (this._CIDatosPendiente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old parent's CIPersonalEscindentes, so
						// any reentrant null assignment stops at the guard.
						this._CIDatosPendiente.Entity = null;
						previousValue.CIPersonalEscindentes.Remove(this);
					}
					this._CIDatosPendiente.Entity = value;
					if ((value != null))
					{
						// The key fields take the parent's values directly, and no dRFC or
						// dEjercicioFiscal events are raised.
						value.CIPersonalEscindentes.Add(this);
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// Detaching resets the key to null and 0.
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("CIDatosPendientes");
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

		/// <summary>
		/// Resets the parent reference to unloaded and runs OnCreated, for both construction and
		/// deserialization.
		/// </summary>
		private void Initialize()
		{
			this._CIDatosPendiente = default(EntityRef<CIDatosPendientes>);
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}

	[Table(Name="dbo.CIPersonasPorEstablecimientos")]
	[DataContract]
	public partial class CIPersonasPorEstablecimientos : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Link rows between CIEstablecimientos and CIPersona. The pair cieID and cipID is the
		/// primary key, and each half is also a foreign key. The database generates neither, so
		/// both must be set before insert, directly or through the associations.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cieID;
		
		private int _cipID;
		
		private EntityRef<CIEstablecimientos> _CIEstablecimiento;
		
		private EntityRef<CIPersona> _CIPersona;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OncieIDChanging(int value);
		partial void OncieIDChanged();
		partial void OncipIDChanging(int value);
		partial void OncipIDChanged();
		#endregion
		
		
		public CIPersonasPorEstablecimientos()
		{
			this.Initialize();
		}
		
		[Column(Storage="_cieID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public int cieID
		{
			get
			{
				return this._cieID;
			}
			set
			{
				if ((this._cieID != value))
				{
					// Locked once CIEstablecimientos is loaded or assigned. Because cieID is also
					// part of the primary key, changing it points the row at a different
					// establishment.
					if (this._CIEstablecimiento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncieIDChanging(value);
					this.SendPropertyChanging();
					this._cieID = value;
					this.SendPropertyChanged("cieID");
					this.OncieIDChanged();
				}
			}
		}
		
		[Column(Storage="_cipID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=2)]
		public int cipID
		{
			get
			{
				return this._cipID;
			}
			set
			{
				if ((this._cipID != value))
				{
					// Locked by the CIPersona reference, independently of the cieID lock.
					if (this._CIPersona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncipIDChanging(value);
					this.SendPropertyChanging();
					this._cipID = value;
					this.SendPropertyChanged("cipID");
					this.OncipIDChanged();
				}
			}
		}
		
		[Association(Name="CIEstablecimiento_CIPersonasPorEstablecimiento", Storage="_CIEstablecimiento", ThisKey="cieID", IsForeignKey=true)]
		public CIEstablecimientos CIEstablecimientos
		{
			get
			{
				return this._CIEstablecimiento.Entity;
			}
			set
			{
				CIEstablecimientos previousValue = this._CIEstablecimiento.Entity;
				// Same guard as the other association setters: it proceeds on a different value or
				// on the first assignment.
				if (((previousValue != value) 
							|| (this._CIEstablecimiento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CIEstablecimiento.Entity = null;
						previousValue.CIPersonasPorEstablecimientos.Remove(this);
					}
					this._CIEstablecimiento.Entity = value;
					if ((value != null))
					{
						value.CIPersonasPorEstablecimientos.Add(this);
						// Copies only the one key column. For an establishment with cieID 4, this
						// row's cieID becomes 4, and cipID is left untouched.
						this._cieID = value.cieID;
					}
					else
					{
						// Detaching sets cieID to 0.
						this._cieID = default(int);
					}
					this.SendPropertyChanged("CIEstablecimientos");
				}
			}
		}
		
		[Association(Name="CIPersona_CIPersonasPorEstablecimiento", Storage="_CIPersona", ThisKey="cipID", IsForeignKey=true)]
		public CIPersona CIPersona
		{
			get
			{
				return this._CIPersona.Entity;
			}
			set
			{
				// Mirror of CIEstablecimientos for the CIPersona side. It uses the person's
				// CIPersonasPorEstablecimientos collection and its cipID.
				CIPersona previousValue = this._CIPersona.Entity;
				if (((previousValue != value) 
							|| (this._CIPersona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CIPersona.Entity = null;
						previousValue.CIPersonasPorEstablecimientos.Remove(this);
					}
					this._CIPersona.Entity = value;
					if ((value != null))
					{
						value.CIPersonasPorEstablecimientos.Add(this);
						// For a person with cipID 9, this row's cipID becomes 9 without raising a
						// cipID event.
						this._cipID = value.cipID;
					}
					else
					{
						this._cipID = default(int);
					}
					this.SendPropertyChanged("CIPersona");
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

		private void Initialize()
		{
			// Both references start unloaded and unassigned, so cieID and cipID can be set
			// directly until a parent is attached.
			this._CIEstablecimiento = default(EntityRef<CIEstablecimientos>);
			this._CIPersona = default(EntityRef<CIPersona>);
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}

	[Table(Name="dbo.ConfiguracionSistema")]
	[DataContract]
	public partial class ConfiguracionSistema : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Name/value settings table with no associations. csVariable is the primary key and is
		/// always supplied by the caller, never generated.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _csVariable;
		
		private string _csValor;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OncsVariableChanging(string value);
		partial void OncsVariableChanged();
		partial void OncsValorChanging(string value);
		partial void OncsValorChanged();
		#endregion
		
		public ConfiguracionSistema()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Key limited to VarChar(10) and not nullable. Unlike the foreign keys above, it has no
		/// lock and can be set directly.
		/// </summary>
		[Column(Storage="_csVariable", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string csVariable
		{
			get
			{
				return this._csVariable;
			}
			set
			{
				if ((this._csVariable != value))
				{
					this.OncsVariableChanging(value);
					this.SendPropertyChanging();
					this._csVariable = value;
					this.SendPropertyChanged("csVariable");
					this.OncsVariableChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds up to 1000 characters of text, whatever the value represents.
		/// </summary>
		[Column(Storage="_csValor", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
		public string csValor
		{
			get
			{
				return this._csValor;
			}
			set
			{
				if ((this._csValor != value))
				{
					this.OncsValorChanging(value);
					this.SendPropertyChanging();
					this._csValor = value;
					this.SendPropertyChanged("csValor");
					this.OncsValorChanged();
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

		/// <summary>
		/// There are no association references to reset, so initialization only runs the OnCreated
		/// hook.
		/// </summary>
		private void Initialize()
		{
			OnCreated();
		}

		/// <summary>
		/// Runs before members are deserialized, giving deserialized instances the same OnCreated
		/// call as constructed ones.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
