/*
 * Maps one row of the dbo.CIAutoevaluacion table to an object that LINQ to SQL can track and
 * DataContract serialization can copy. Sixteen column properties raise change events around every
 * real write. Four foreign-key associations each pair a scalar key field with an EntityRef. The
 * association setters copy the parent's key into that field, and once a reference is loaded or
 * assigned, the matching key setters throw. The constructor and the deserialization hook both
 * reset the references through Initialize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Torrazo.LinqDAL
{
	/// <summary>
	/// Only members marked DataMember are serialized, in Order 1 to 16, so the four association
	/// properties and their referenced rows are left out of serialized copies.
	/// </summary>
	[Table(Name="dbo.CIAutoevaluacion")]
	[DataContract()]
	public class CIAutoevaluacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every SendPropertyChanging call,
		/// so listeners learn that the entity is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Together with _dEjercicioFiscal this forms the composite primary key, and it also
		/// mirrors the key of the related Dictamen.
		/// </summary>
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _ciaDescripcionServicios;
		
		private string _ctcCve;
		
		private int _ciaEjercicioFiscal;
		
		private System.DateTime _ciaFIEjercicioDictamina;
		
		private System.DateTime _ciaFFEjercicioDictamina;
		
		private System.DateTime _ciaFIEjercicioAnterior;
		
		private System.DateTime _ciaFFEjercicioAnterior;
		
		private string _ciaFolioPresentacion;
		
		private string _ciaPromedioTrabajadores;
		
		private string _ciaPromedioRemuneraciones;
		
		private string _ccpCve;
		
		private string _ciaFolioArt58;
		
		private string _ciaTipoPresentacion;

		private int _csdCve;

		/// <summary>
		/// Each EntityRef below holds a referenced row and is paired with a scalar key field
		/// (_ccpCve, _csdCve, _ctcCve, or _dRFC and _dEjercicioFiscal), which the association
		/// setter keeps equal to that row's key.
		/// </summary>
		private EntityRef<CatContratoProporciono> _CatContratoProporciono;

		private EntityRef<CatSupuestoDictamina> _CatSupuestoDictamina;

		private EntityRef<CatTipoContribuyente> _CatTipoContribuyente;

		private EntityRef<Dictamen> _Dictamen;
		
    public CIAutoevaluacion()
    {
			// Initialize is shared with OnDeserializing, so a constructed entity and a
			// deserialized one start with the same empty references.
			this.Initialize();
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				// An equal value returns without raising events, so assigning the current value
				// never marks the entity as changed.
				if ((this._dRFC != value))
				{
					// Once Dictamen has been loaded or assigned, the key belongs to that
					// reference, and changing the raw key would leave the two out of step, so the
					// change must go through the Dictamen property instead.
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written and Changed after it, so a
					// tracker listening to PropertyChanging can record the original state before
					// the value moves.
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key; an unset int stays at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}
		
		/// <summary>
		/// This column has no association, so the setter only compares values before writing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaDescripcionServicios", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		[DataMember(Order=3)]
		public string ciaDescripcionServicios
		{
			get
			{
				return this._ciaDescripcionServicios;
			}
			set
			{
				if ((this._ciaDescripcionServicios != value))
				{
					this.SendPropertyChanging();
					this._ciaDescripcionServicios = value;
					this.SendPropertyChanged("ciaDescripcionServicios");
				}
			}
		}
		
		/// <summary>
		/// Key of the CatTipoContribuyente association; after that reference is loaded or assigned,
		/// it can only change by assigning a different CatTipoContribuyente.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string ctcCve
		{
			get
			{
				return this._ctcCve;
			}
			set
			{
				if ((this._ctcCve != value))
				{
					if (this._CatTipoContribuyente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ctcCve = value;
					this.SendPropertyChanged("ctcCve");
				}
			}
		}
		
		/// <summary>
		/// A separate column from dEjercicioFiscal; nothing in this class keeps the two equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaEjercicioFiscal", DbType="Int NOT NULL")]
		[DataMember(Order=5)]
		public int ciaEjercicioFiscal
		{
			get
			{
				return this._ciaEjercicioFiscal;
			}
			set
			{
				if ((this._ciaEjercicioFiscal != value))
				{
					this.SendPropertyChanging();
					this._ciaEjercicioFiscal = value;
					this.SendPropertyChanged("ciaEjercicioFiscal");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime only holds dates from 1900-01-01 to 2079-06-06, and DateTime's default
		/// MinValue is outside that range, so all four date properties need a value before the row
		/// is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaFIEjercicioDictamina", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=6)]
		public System.DateTime ciaFIEjercicioDictamina
		{
			get
			{
				return this._ciaFIEjercicioDictamina;
			}
			set
			{
				if ((this._ciaFIEjercicioDictamina != value))
				{
					this.SendPropertyChanging();
					this._ciaFIEjercicioDictamina = value;
					this.SendPropertyChanged("ciaFIEjercicioDictamina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaFFEjercicioDictamina", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=7)]
		public System.DateTime ciaFFEjercicioDictamina
		{
			get
			{
				return this._ciaFFEjercicioDictamina;
			}
			set
			{
				if ((this._ciaFFEjercicioDictamina != value))
				{
					this.SendPropertyChanging();
					this._ciaFFEjercicioDictamina = value;
					this.SendPropertyChanged("ciaFFEjercicioDictamina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaFIEjercicioAnterior", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=8)]
		public System.DateTime ciaFIEjercicioAnterior
		{
			get
			{
				return this._ciaFIEjercicioAnterior;
			}
			set
			{
				if ((this._ciaFIEjercicioAnterior != value))
				{
					this.SendPropertyChanging();
					this._ciaFIEjercicioAnterior = value;
					this.SendPropertyChanged("ciaFIEjercicioAnterior");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaFFEjercicioAnterior", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=9)]
		public System.DateTime ciaFFEjercicioAnterior
		{
			get
			{
				return this._ciaFFEjercicioAnterior;
			}
			set
			{
				if ((this._ciaFFEjercicioAnterior != value))
				{
					this.SendPropertyChanging();
					this._ciaFFEjercicioAnterior = value;
					this.SendPropertyChanged("ciaFFEjercicioAnterior");
				}
			}
		}
		
		/// <summary>
		/// Lengths such as VarChar(100) are not checked here; an overlong string is only caught
		/// when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaFolioPresentacion", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=10)]
		public string ciaFolioPresentacion
		{
			get
			{
				return this._ciaFolioPresentacion;
			}
			set
			{
				if ((this._ciaFolioPresentacion != value))
				{
					this.SendPropertyChanging();
					this._ciaFolioPresentacion = value;
					this.SendPropertyChanged("ciaFolioPresentacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaPromedioTrabajadores", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=11)]
		public string ciaPromedioTrabajadores
		{
			get
			{
				return this._ciaPromedioTrabajadores;
			}
			set
			{
				if ((this._ciaPromedioTrabajadores != value))
				{
					this.SendPropertyChanging();
					this._ciaPromedioTrabajadores = value;
					this.SendPropertyChanged("ciaPromedioTrabajadores");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaPromedioRemuneraciones", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=12)]
		public string ciaPromedioRemuneraciones
		{
			get
			{
				return this._ciaPromedioRemuneraciones;
			}
			set
			{
				if ((this._ciaPromedioRemuneraciones != value))
				{
					this.SendPropertyChanging();
					this._ciaPromedioRemuneraciones = value;
					this.SendPropertyChanged("ciaPromedioRemuneraciones");
				}
			}
		}
		
		/// <summary>
		/// Key of the CatContratoProporciono association, guarded in the same way as ctcCve.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccpCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[DataMember(Order=13)]
		public string ccpCve
		{
			get
			{
				return this._ccpCve;
			}
			set
			{
				if ((this._ccpCve != value))
				{
					if (this._CatContratoProporciono.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ccpCve = value;
					this.SendPropertyChanged("ccpCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaFolioArt58", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=14)]
		public string ciaFolioArt58
		{
			get
			{
				return this._ciaFolioArt58;
			}
			set
			{
				if ((this._ciaFolioArt58 != value))
				{
					this.SendPropertyChanging();
					this._ciaFolioArt58 = value;
					this.SendPropertyChanged("ciaFolioArt58");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciaTipoPresentacion", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[DataMember(Order=15)]
		public string ciaTipoPresentacion
		{
			get
			{
				return this._ciaTipoPresentacion;
			}
			set
			{
				if ((this._ciaTipoPresentacion != value))
				{
					this.SendPropertyChanging();
					this._ciaTipoPresentacion = value;
					this.SendPropertyChanged("ciaTipoPresentacion");
				}
			}
		}
		
		/// <summary>
		/// Integer key of the CatSupuestoDictamina association, guarded in the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csdCve", DbType="Int NOT NULL")]
		[DataMember(Order=16)]
		public int csdCve
		{
			get
			{
				return this._csdCve;
			}
			set
			{
				if ((this._csdCve != value))
				{
					if (this._CatSupuestoDictamina.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._csdCve = value;
					this.SendPropertyChanged("csdCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatContratoProporciono_CIAutoevaluacion", Storage="_CatContratoProporciono", ThisKey="ccpCve", IsForeignKey=true)]
		public CatContratoProporciono CatContratoProporciono
		{
			get
			{
				return this._CatContratoProporciono.Entity;
			}
			set
			{
				CatContratoProporciono previousValue = this._CatContratoProporciono.Entity;
				// The second test lets the very first assignment run even when it equals the
				// current value (for example null), which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CatContratoProporciono.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection, so
						// if that removal re-enters this setter with null, previousValue is
						// already null, the reference counts as assigned, and the call stops.
						this._CatContratoProporciono.Entity = null;
						previousValue.CIAutoevaluacions.Remove(this);
					}
					this._CatContratoProporciono.Entity = value;
					if ((value != null))
					{
						value.CIAutoevaluacions.Add(this);
						// The key field is written directly because the ccpCve setter would now
						// throw. For example, assigning a catalog row whose ccpCve is "A" leaves
						// ccpCve as "A".
						this._ccpCve = value.ccpCve;
					}
					else
					{
						// Clearing the reference also sets the key to null, even though the column
						// is NOT NULL.
						this._ccpCve = default(string);
					}
					this.SendPropertyChanged("CatContratoProporciono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatSupuestoDictamina_CIAutoevaluacion", Storage="_CatSupuestoDictamina", ThisKey="csdCve", IsForeignKey=true)]
		public CatSupuestoDictamina CatSupuestoDictamina
		{
			get
			{
				return this._CatSupuestoDictamina.Entity;
			}
			set
			{
				CatSupuestoDictamina previousValue = this._CatSupuestoDictamina.Entity;
				if (((previousValue != value) 
							|| (this._CatSupuestoDictamina.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatSupuestoDictamina.Entity = null;
						previousValue.CIAutoevaluacions.Remove(this);
					}
					this._CatSupuestoDictamina.Entity = value;
					if ((value != null))
					{
						value.CIAutoevaluacions.Add(this);
						// The parent's csdCve is copied, for example 3, so csdCve and the
						// reference agree without going through the guarded setter.
						this._csdCve = value.csdCve;
					}
					else
					{
						// Detaching leaves csdCve at 0.
						this._csdCve = default(int);
					}
					this.SendPropertyChanged("CatSupuestoDictamina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatTipoContribuyente_CIAutoevaluacion", Storage="_CatTipoContribuyente", ThisKey="ctcCve", IsForeignKey=true)]
		public CatTipoContribuyente CatTipoContribuyente
		{
			get
			{
				return this._CatTipoContribuyente.Entity;
			}
			set
			{
				CatTipoContribuyente previousValue = this._CatTipoContribuyente.Entity;
				if (((previousValue != value) 
							|| (this._CatTipoContribuyente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatTipoContribuyente.Entity = null;
						previousValue.CIAutoevaluacions.Remove(this);
					}
					this._CatTipoContribuyente.Entity = value;
					if ((value != null))
					{
						value.CIAutoevaluacions.Add(this);
						// Keeps ctcCve equal to the key of the newly attached catalog row.
						this._ctcCve = value.ctcCve;
					}
					else
					{
						this._ctcCve = default(string);
					}
					this.SendPropertyChanged("CatTipoContribuyente");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other associations, Dictamen holds at most one CIAutoevaluacion, so the back
		/// link is a single property and not a collection, and the key has two parts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CIAutoevaluacion", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						// The reference was nulled first, so if clearing the old Dictamen's back
						// link calls this setter again, that call finds nothing to change.
						previousValue.CIAutoevaluacion = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						// Both key parts are copied from the Dictamen. For example, a Dictamen
						// keyed ("X", 2020) makes dRFC "X" and dEjercicioFiscal 2020, the same
						// values as this row's own primary key.
						value.CIAutoevaluacion = this;
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						this._dRFC = default(string);
						// Detaching resets the primary key to null and 0.
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any tracked write.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each write, carrying the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers; subclasses may override it to add behavior
		/// around every change.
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
				// Unlike the changing event, this allocates new arguments each time so that the
				// property name can be passed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// A default EntityRef has nothing loaded or assigned, so after this runs the key setters
		/// accept changes until an association is touched.
		/// </summary>
		private void Initialize()
		{
			this._CatContratoProporciono = default(EntityRef<CatContratoProporciono>);
			this._CatSupuestoDictamina = default(EntityRef<CatSupuestoDictamina>);
			this._CatTipoContribuyente = default(EntityRef<CatTipoContribuyente>);
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		/// <summary>
		/// DataContractSerializer does not run the constructor, so this hook rebuilds the empty
		/// references before the member values are filled in; EditorBrowsable hides it from
		/// IntelliSense.
		/// </summary>
		[OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
