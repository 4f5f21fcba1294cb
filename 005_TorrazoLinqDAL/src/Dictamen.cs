/*
 * Maps one row of the dbo.Dictamen table for LINQ to SQL and also serves as a DataContract type,
 * keyed by the pair dRFC plus dEjercicioFiscal. Scalar column setters raise PropertyChanging
 * before and PropertyChanged after each real change so a change tracker can see edits. One-to-one
 * child references and the CatEjercicioFiscal parent reference keep both ends of each link in step
 * when reassigned. Child collections are EntitySets whose attach and detach callbacks set or clear
 * each child's Dictamen back-reference. While serialization is running, a flag set and cleared by
 * the serialization callbacks makes association getters return null for anything not yet loaded,
 * and Initialize rebuilds the association holders before deserialization fills the object.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Torrazo.LinqDAL
{
	/// <summary>
	/// Binds the class to the dbo.Dictamen table; DataContract lets DataContractSerializer handle
	/// it, and only members marked DataMember are written.
	/// </summary>
	[Table(Name="dbo.Dictamen")]
	[DataContract]
	public class Dictamen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object, built once, is passed with every PropertyChanging event; its
		/// empty property name means the event does not say which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the three mapped columns; the Column attributes point LINQ to SQL at
		/// these fields through Storage, so materialization writes them directly without running
		/// the setters.
		/// </summary>
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private System.DateTime _dFechaCreacion;
		
		/// <summary>
		/// Each EntityRef holds at most one related row and records whether it was loaded or
		/// assigned; a default EntityRef counts as neither.
		/// </summary>
		private EntityRef<CIAutoevaluacion> _CIAutoevaluacion;
		
		private EntityRef<CIAutoevaluacionContinuacion> _CIAutoevaluacionContinuacion;
		
		private EntityRef<CIDatosPendientes> _CIDatosPendiente;
		
		/// <summary>
		/// Each EntitySet holds a one-to-many child collection; Initialize creates it with this
		/// class's attach and detach callbacks.
		/// </summary>
		private EntitySet<CIEstablecimientos> _CIEstablecimientos;
		
		private EntitySet<CIPersona> _CIPersonas;
		
		private EntityRef<CPContadorAutorizado> _CPContadorAutorizado;
		
		private EntityRef<CPIdentificacionContribuyente> _CPIdentificacionContribuyente;
		
		private EntitySet<CPPersonas> _CPPersonas;
		
		private EntitySet<CPPrueba> _CPPruebas;
		
		private EntityRef<CPPruebaEntrega> _CPPruebaEntrega;
		
		private EntityRef<CPRepresentanteLegal> _CPRepresentanteLegal;
		
		private EntitySet<ICAnexo3> _ICAnexo3s;
		
		private EntitySet<ICAnexo3Retenedor> _ICAnexo3Retenedors;
		
		private EntitySet<ICAnexo4> _ICAnexo4s;
		
		private EntitySet<ICAnexo4Retenedor> _ICAnexo4Retenedors;
		
		private EntitySet<ICAnexo5> _ICAnexo5s;
		
		private EntitySet<ICAnexo6> _ICAnexo6s;
		
		private EntityRef<InformeFiscal> _InformeFiscal;
		
		private EntityRef<NotaAclaratoria> _NotaAclaratoria;
		
		private EntityRef<OpinionProfesional> _OpinionProfesional;
		
		/// <summary>
		/// The one reference where this row holds the foreign key: dEjercicioFiscal points at a
		/// CatEjercicioFiscal row.
		/// </summary>
		private EntityRef<CatEjercicioFiscal> _CatEjercicioFiscal;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; association getters check it so
		/// serialization does not read unloaded relations.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// All association holders must exist before use, so the constructor runs the same
		/// Initialize that deserialization runs.
		/// </summary>
		public Dictamen()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// First half of the composite primary key, up to 20 characters and never null in the
		/// database.
		/// </summary>
		[Column(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				// Events are raised only when the value really differs, so assigning the same
				// string again leaves the change tracker untouched.
				if ((this._dRFC != value))
				{
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite primary key; it is also the foreign key value that the
		/// CatEjercicioFiscal association reads.
		/// </summary>
		[Column(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once the CatEjercicioFiscal reference has been loaded or assigned, the key
					// may only change through that reference; for example, after loading a
					// Dictamen with its CatEjercicioFiscal, setting dEjercicioFiscal to a new year
					// throws instead of letting the number and the reference disagree.
					if (this._CatEjercicioFiscal.HasLoadedOrAssignedValue)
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
		/// Stored as SmallDateTime, which in SQL Server keeps minutes but not seconds and has a
		/// narrower range than DateTime, so values read back may differ from those written.
		/// </summary>
		[Column(Storage="_dFechaCreacion", DbType="SmallDateTime NOT NULL")]
		[DataMember(Order=3)]
		public System.DateTime dFechaCreacion
		{
			get
			{
				return this._dFechaCreacion;
			}
			set
			{
				if ((this._dFechaCreacion != value))
				{
					this.SendPropertyChanging();
					this._dFechaCreacion = value;
					this.SendPropertyChanged("dFechaCreacion");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link matched on both key columns; IsForeignKey=false means the child row
		/// holds the key, and EmitDefaultValue=false leaves a null reference out of serialized
		/// output.
		/// </summary>
		[Association(Name="Dictamen_CIAutoevaluacion", Storage="_CIAutoevaluacion", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=4, EmitDefaultValue=false)]
		public CIAutoevaluacion CIAutoevaluacion
		{
			get
			{
				// Reading Entity of an unloaded EntityRef would start a deferred database load, so
				// during serialization an unloaded reference is reported as null and, being a
				// default value, is left out.
				if ((this.serializing && !this._CIAutoevaluacion.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CIAutoevaluacion.Entity;
			}
			set
			{
				CIAutoevaluacion previousValue = this._CIAutoevaluacion.Entity;
				// The second condition lets the very first assignment run even when the value
				// equals the current null; for example, setting null on a new object still raises
				// both events and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CIAutoevaluacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old child is unlinked first: this side is cleared before its
					// back-reference is reset, so by the time that child's Dictamen setter runs
					// this side already holds null.
					if ((previousValue != null))
					{
						this._CIAutoevaluacion.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CIAutoevaluacion.Entity = value;
					// Pointing the new child back at this Dictamen keeps both ends of the pair in
					// agreement.
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CIAutoevaluacion");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as CIAutoevaluacion, placed fifth in serialized member order.
		/// </summary>
		[Association(Name="Dictamen_CIAutoevaluacionContinuacion", Storage="_CIAutoevaluacionContinuacion", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=5, EmitDefaultValue=false)]
		public CIAutoevaluacionContinuacion CIAutoevaluacionContinuacion
		{
			get
			{
				if ((this.serializing && !this._CIAutoevaluacionContinuacion.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CIAutoevaluacionContinuacion.Entity;
			}
			set
			{
				CIAutoevaluacionContinuacion previousValue = this._CIAutoevaluacionContinuacion.Entity;
				if (((previousValue != value) 
							|| (this._CIAutoevaluacionContinuacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CIAutoevaluacionContinuacion.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CIAutoevaluacionContinuacion.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CIAutoevaluacionContinuacion");
				}
			}
		}
		
		/// <summary>
		/// The property name is singular while the related type is plural; both ends are linked
		/// through the child's Dictamen member.
		/// </summary>
		[Association(Name="Dictamen_CIDatosPendiente", Storage="_CIDatosPendiente", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=6, EmitDefaultValue=false)]
		public CIDatosPendientes CIDatosPendiente
		{
			get
			{
				if ((this.serializing && !this._CIDatosPendiente.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CIDatosPendiente.Entity;
			}
			set
			{
				CIDatosPendientes previousValue = this._CIDatosPendiente.Entity;
				if (((previousValue != value) 
							|| (this._CIDatosPendiente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CIDatosPendiente.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CIDatosPendiente.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CIDatosPendiente");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: OtherKey names the child's columns matching this row's key, and each
		/// child in the set carries this Dictamen's dRFC and dEjercicioFiscal.
		/// </summary>
		[Association(Name="Dictamen_CIEstablecimiento", Storage="_CIEstablecimientos", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=7, EmitDefaultValue=false)]
		public EntitySet<CIEstablecimientos> CIEstablecimientos
		{
			get
			{
				// An EntitySet that was never loaded or assigned is reported as null during
				// serialization, so enumerating it cannot start a deferred load.
				if ((this.serializing && !this._CIEstablecimientos.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._CIEstablecimientos;
			}
			set
			{
				// Assign replaces the set's contents with those of value rather than swapping the
				// set itself, so the attach and detach callbacks run for the entries added and
				// removed.
				this._CIEstablecimientos.Assign(value);
			}
		}
		
		/// <summary>
		/// Collection of CIPersona children, following the same pattern as CIEstablecimientos.
		/// </summary>
		[Association(Name="Dictamen_CIPersona", Storage="_CIPersonas", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=8, EmitDefaultValue=false)]
		public EntitySet<CIPersona> CIPersonas
		{
			get
			{
				if ((this.serializing && !this._CIPersonas.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._CIPersonas;
			}
			set
			{
				this._CIPersonas.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link to CPContadorAutorizado, keyed and synchronized like CIAutoevaluacion.
		/// </summary>
		[Association(Name="Dictamen_CPContadorAutorizado", Storage="_CPContadorAutorizado", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=9, EmitDefaultValue=false)]
		public CPContadorAutorizado CPContadorAutorizado
		{
			get
			{
				if ((this.serializing && !this._CPContadorAutorizado.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CPContadorAutorizado.Entity;
			}
			set
			{
				CPContadorAutorizado previousValue = this._CPContadorAutorizado.Entity;
				if (((previousValue != value) 
							|| (this._CPContadorAutorizado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CPContadorAutorizado.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CPContadorAutorizado.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CPContadorAutorizado");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to CPIdentificacionContribuyente, built on the same reference pattern.
		/// </summary>
		[Association(Name="Dictamen_CPIdentificacionContribuyente", Storage="_CPIdentificacionContribuyente", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=10, EmitDefaultValue=false)]
		public CPIdentificacionContribuyente CPIdentificacionContribuyente
		{
			get
			{
				if ((this.serializing && !this._CPIdentificacionContribuyente.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CPIdentificacionContribuyente.Entity;
			}
			set
			{
				CPIdentificacionContribuyente previousValue = this._CPIdentificacionContribuyente.Entity;
				if (((previousValue != value) 
							|| (this._CPIdentificacionContribuyente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CPIdentificacionContribuyente.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CPIdentificacionContribuyente.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CPIdentificacionContribuyente");
				}
			}
		}
		
		/// <summary>
		/// Collection of CPPersonas children, matched on both key columns.
		/// </summary>
		[Association(Name="Dictamen_CPPersona", Storage="_CPPersonas", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=11, EmitDefaultValue=false)]
		public EntitySet<CPPersonas> CPPersonas
		{
			get
			{
				if ((this.serializing && !this._CPPersonas.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._CPPersonas;
			}
			set
			{
				this._CPPersonas.Assign(value);
			}
		}
		
		/// <summary>
		/// Collection of CPPrueba children; its setter replaces contents through Assign.
		/// </summary>
		[Association(Name="Dictamen_CPPrueba", Storage="_CPPruebas", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=12, EmitDefaultValue=false)]
		public EntitySet<CPPrueba> CPPruebas
		{
			get
			{
				if ((this.serializing && !this._CPPruebas.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._CPPruebas;
			}
			set
			{
				this._CPPruebas.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link to CPPruebaEntrega, placed thirteenth in serialized member order.
		/// </summary>
		[Association(Name="Dictamen_CPPruebaEntrega", Storage="_CPPruebaEntrega", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=13, EmitDefaultValue=false)]
		public CPPruebaEntrega CPPruebaEntrega
		{
			get
			{
				if ((this.serializing && !this._CPPruebaEntrega.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CPPruebaEntrega.Entity;
			}
			set
			{
				CPPruebaEntrega previousValue = this._CPPruebaEntrega.Entity;
				if (((previousValue != value) 
							|| (this._CPPruebaEntrega.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CPPruebaEntrega.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CPPruebaEntrega.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CPPruebaEntrega");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to CPRepresentanteLegal, keyed like the other single references.
		/// </summary>
		[Association(Name="Dictamen_CPRepresentanteLegal", Storage="_CPRepresentanteLegal", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=14, EmitDefaultValue=false)]
		public CPRepresentanteLegal CPRepresentanteLegal
		{
			get
			{
				if ((this.serializing && !this._CPRepresentanteLegal.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._CPRepresentanteLegal.Entity;
			}
			set
			{
				CPRepresentanteLegal previousValue = this._CPRepresentanteLegal.Entity;
				if (((previousValue != value) 
							|| (this._CPRepresentanteLegal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CPRepresentanteLegal.Entity = null;
						previousValue.Dictamen = null;
					}
					this._CPRepresentanteLegal.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("CPRepresentanteLegal");
				}
			}
		}
		
		/// <summary>
		/// ICAnexo3 children, one-to-many on the composite key.
		/// </summary>
		[Association(Name="Dictamen_ICAnexo3", Storage="_ICAnexo3s", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=15, EmitDefaultValue=false)]
		public EntitySet<ICAnexo3> ICAnexo3s
		{
			get
			{
				if ((this.serializing && !this._ICAnexo3s.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._ICAnexo3s;
			}
			set
			{
				this._ICAnexo3s.Assign(value);
			}
		}
		
		/// <summary>
		/// ICAnexo3Retenedor children, one-to-many on the composite key.
		/// </summary>
		[Association(Name="Dictamen_ICAnexo3Retenedor", Storage="_ICAnexo3Retenedors", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=16, EmitDefaultValue=false)]
		public EntitySet<ICAnexo3Retenedor> ICAnexo3Retenedors
		{
			get
			{
				if ((this.serializing && !this._ICAnexo3Retenedors.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._ICAnexo3Retenedors;
			}
			set
			{
				this._ICAnexo3Retenedors.Assign(value);
			}
		}
		
		/// <summary>
		/// ICAnexo4 children, one-to-many on the composite key.
		/// </summary>
		[Association(Name="Dictamen_ICAnexo4", Storage="_ICAnexo4s", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=17, EmitDefaultValue=false)]
		public EntitySet<ICAnexo4> ICAnexo4s
		{
			get
			{
				if ((this.serializing && !this._ICAnexo4s.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._ICAnexo4s;
			}
			set
			{
				this._ICAnexo4s.Assign(value);
			}
		}
		
		/// <summary>
		/// ICAnexo4Retenedor children, one-to-many on the composite key.
		/// </summary>
		[Association(Name="Dictamen_ICAnexo4Retenedor", Storage="_ICAnexo4Retenedors", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=18, EmitDefaultValue=false)]
		public EntitySet<ICAnexo4Retenedor> ICAnexo4Retenedors
		{
			get
			{
				if ((this.serializing && !this._ICAnexo4Retenedors.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._ICAnexo4Retenedors;
			}
			set
			{
				this._ICAnexo4Retenedors.Assign(value);
			}
		}
		
		/// <summary>
		/// ICAnexo5 children, one-to-many on the composite key.
		/// </summary>
		[Association(Name="Dictamen_ICAnexo5", Storage="_ICAnexo5s", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=19, EmitDefaultValue=false)]
		public EntitySet<ICAnexo5> ICAnexo5s
		{
			get
			{
				if ((this.serializing && !this._ICAnexo5s.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._ICAnexo5s;
			}
			set
			{
				this._ICAnexo5s.Assign(value);
			}
		}
		
		/// <summary>
		/// ICAnexo6 children, one-to-many on the composite key.
		/// </summary>
		[Association(Name="Dictamen_ICAnexo6", Storage="_ICAnexo6s", OtherKey="dRFC,dEjercicioFiscal")]
		[DataMember(Order=20, EmitDefaultValue=false)]
		public EntitySet<ICAnexo6> ICAnexo6s
		{
			get
			{
				if ((this.serializing && !this._ICAnexo6s.HasLoadedOrAssignedValues))
				{
					return null;
				}
				return this._ICAnexo6s;
			}
			set
			{
				this._ICAnexo6s.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one link to InformeFiscal; during serialization an unloaded one is reported as
		/// null and left out.
		/// </summary>
		[Association(Name="Dictamen_InformeFiscal", Storage="_InformeFiscal", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=21, EmitDefaultValue=false)]
		public InformeFiscal InformeFiscal
		{
			get
			{
				if ((this.serializing && !this._InformeFiscal.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._InformeFiscal.Entity;
			}
			set
			{
				InformeFiscal previousValue = this._InformeFiscal.Entity;
				if (((previousValue != value) 
							|| (this._InformeFiscal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InformeFiscal.Entity = null;
						previousValue.Dictamen = null;
					}
					this._InformeFiscal.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("InformeFiscal");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to NotaAclaratoria, with the same detach-then-attach setter.
		/// </summary>
		[Association(Name="Dictamen_NotaAclaratoria", Storage="_NotaAclaratoria", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=22, EmitDefaultValue=false)]
		public NotaAclaratoria NotaAclaratoria
		{
			get
			{
				if ((this.serializing && !this._NotaAclaratoria.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._NotaAclaratoria.Entity;
			}
			set
			{
				NotaAclaratoria previousValue = this._NotaAclaratoria.Entity;
				if (((previousValue != value) 
							|| (this._NotaAclaratoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._NotaAclaratoria.Entity = null;
						previousValue.Dictamen = null;
					}
					this._NotaAclaratoria.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("NotaAclaratoria");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to OpinionProfesional, the last member in serialized order.
		/// </summary>
		[Association(Name="Dictamen_OpinionProfesional", Storage="_OpinionProfesional", ThisKey="dRFC,dEjercicioFiscal", IsUnique=true, IsForeignKey=false)]
		[DataMember(Order=23, EmitDefaultValue=false)]
		public OpinionProfesional OpinionProfesional
		{
			get
			{
				if ((this.serializing && !this._OpinionProfesional.HasLoadedOrAssignedValue))
				{
					return null;
				}
				return this._OpinionProfesional.Entity;
			}
			set
			{
				OpinionProfesional previousValue = this._OpinionProfesional.Entity;
				if (((previousValue != value) 
							|| (this._OpinionProfesional.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OpinionProfesional.Entity = null;
						previousValue.Dictamen = null;
					}
					this._OpinionProfesional.Entity = value;
					if ((value != null))
					{
						value.Dictamen = this;
					}
					this.SendPropertyChanged("OpinionProfesional");
				}
			}
		}
		
		/// <summary>
		/// Parent reference through the foreign key dEjercicioFiscal; it carries no DataMember, so
		/// it is never serialized, and its getter has no serializing guard.
		/// </summary>
		[Association(Name="CatEjercicioFiscal_Dictamen", Storage="_CatEjercicioFiscal", ThisKey="dEjercicioFiscal", IsForeignKey=true)]
		public CatEjercicioFiscal CatEjercicioFiscal
		{
			get
			{
				return this._CatEjercicioFiscal.Entity;
			}
			set
			{
				CatEjercicioFiscal previousValue = this._CatEjercicioFiscal.Entity;
				// The second condition lets the first assignment run even when the current value
				// is the same null.
				if (((previousValue != value) 
							|| (this._CatEjercicioFiscal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatEjercicioFiscal.Entity = null;
						// The old parent's Dictamens collection drops this row, so it no longer
						// lists a child that points elsewhere.
						previousValue.Dictamens.Remove(this);
					}
					this._CatEjercicioFiscal.Entity = value;
					if ((value != null))
					{
						value.Dictamens.Add(this);
						// The key field is written directly, skipping the dEjercicioFiscal setter
						// and its exception; for example, assigning a CatEjercicioFiscal whose
						// cefAnio is 2010 makes dEjercicioFiscal 2010 without a separate change
						// event for that key.
						this._dEjercicioFiscal = value.cefAnio;
					}
					else
					{
						// Clearing the parent resets the key to 0, the default for int.
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("CatEjercicioFiscal");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field is overwritten so a listener can record the old state; nothing
		/// is raised when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is made on every call because it carries the name of the property
		/// that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the CIEstablecimientos set whenever a child is added; the child is pointed
		/// back at this Dictamen, and PropertyChanging on this object marks the parent as changed
		/// as well.
		/// </summary>
		private void attach_CIEstablecimientos(CIEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		/// <summary>
		/// Called by the set when a child is removed; the child's back-reference is cleared,
		/// leaving it without a parent Dictamen.
		/// </summary>
		private void detach_CIEstablecimientos(CIEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for CIPersonas, working like the CIEstablecimientos pair.
		/// </summary>
		private void attach_CIPersonas(CIPersona entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_CIPersonas(CIPersona entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for CPPersonas; each raises PropertyChanging here before
		/// updating the child.
		/// </summary>
		private void attach_CPPersonas(CPPersonas entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_CPPersonas(CPPersonas entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for CPPruebas.
		/// </summary>
		private void attach_CPPruebas(CPPrueba entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_CPPruebas(CPPrueba entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for ICAnexo3s.
		/// </summary>
		private void attach_ICAnexo3s(ICAnexo3 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_ICAnexo3s(ICAnexo3 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for ICAnexo3Retenedors.
		/// </summary>
		private void attach_ICAnexo3Retenedors(ICAnexo3Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_ICAnexo3Retenedors(ICAnexo3Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for ICAnexo4s.
		/// </summary>
		private void attach_ICAnexo4s(ICAnexo4 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_ICAnexo4s(ICAnexo4 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for ICAnexo4Retenedors.
		/// </summary>
		private void attach_ICAnexo4Retenedors(ICAnexo4Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_ICAnexo4Retenedors(ICAnexo4Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for ICAnexo5s.
		/// </summary>
		private void attach_ICAnexo5s(ICAnexo5 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_ICAnexo5s(ICAnexo5 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}
		
		/// <summary>
		/// Add and remove callbacks for ICAnexo6s, the last of the collection pairs.
		/// </summary>
		private void attach_ICAnexo6s(ICAnexo6 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = this;
		}
		
		private void detach_ICAnexo6s(ICAnexo6 entity)
		{
			this.SendPropertyChanging();
			entity.Dictamen = null;
		}

		/// <summary>
		/// Puts every association holder into its empty starting state: single references become
		/// default EntityRefs that count as neither loaded nor assigned, and each collection
		/// becomes a new EntitySet wired to its own attach and detach pair, which is how adds and
		/// removes update each child's back-reference.
		/// </summary>
		private void Initialize()
		{
			this._CIAutoevaluacion = default(EntityRef<CIAutoevaluacion>);
			this._CIAutoevaluacionContinuacion = default(EntityRef<CIAutoevaluacionContinuacion>);
			this._CIDatosPendiente = default(EntityRef<CIDatosPendientes>);
			this._CIEstablecimientos = new EntitySet<CIEstablecimientos>(new Action<CIEstablecimientos>(this.attach_CIEstablecimientos), new Action<CIEstablecimientos>(this.detach_CIEstablecimientos));
			this._CIPersonas = new EntitySet<CIPersona>(new Action<CIPersona>(this.attach_CIPersonas), new Action<CIPersona>(this.detach_CIPersonas));
			this._CPContadorAutorizado = default(EntityRef<CPContadorAutorizado>);
			this._CPIdentificacionContribuyente = default(EntityRef<CPIdentificacionContribuyente>);
			this._CPPersonas = new EntitySet<CPPersonas>(new Action<CPPersonas>(this.attach_CPPersonas), new Action<CPPersonas>(this.detach_CPPersonas));
			this._CPPruebas = new EntitySet<CPPrueba>(new Action<CPPrueba>(this.attach_CPPruebas), new Action<CPPrueba>(this.detach_CPPruebas));
			this._CPPruebaEntrega = default(EntityRef<CPPruebaEntrega>);
			this._CPRepresentanteLegal = default(EntityRef<CPRepresentanteLegal>);
			this._ICAnexo3s = new EntitySet<ICAnexo3>(new Action<ICAnexo3>(this.attach_ICAnexo3s), new Action<ICAnexo3>(this.detach_ICAnexo3s));
			this._ICAnexo3Retenedors = new EntitySet<ICAnexo3Retenedor>(new Action<ICAnexo3Retenedor>(this.attach_ICAnexo3Retenedors), new Action<ICAnexo3Retenedor>(this.detach_ICAnexo3Retenedors));
			this._ICAnexo4s = new EntitySet<ICAnexo4>(new Action<ICAnexo4>(this.attach_ICAnexo4s), new Action<ICAnexo4>(this.detach_ICAnexo4s));
			this._ICAnexo4Retenedors = new EntitySet<ICAnexo4Retenedor>(new Action<ICAnexo4Retenedor>(this.attach_ICAnexo4Retenedors), new Action<ICAnexo4Retenedor>(this.detach_ICAnexo4Retenedors));
			this._ICAnexo5s = new EntitySet<ICAnexo5>(new Action<ICAnexo5>(this.attach_ICAnexo5s), new Action<ICAnexo5>(this.detach_ICAnexo5s));
			this._ICAnexo6s = new EntitySet<ICAnexo6>(new Action<ICAnexo6>(this.attach_ICAnexo6s), new Action<ICAnexo6>(this.detach_ICAnexo6s));
			this._InformeFiscal = default(EntityRef<InformeFiscal>);
			this._NotaAclaratoria = default(EntityRef<NotaAclaratoria>);
			this._OpinionProfesional = default(EntityRef<OpinionProfesional>);
			this._CatEjercicioFiscal = default(EntityRef<CatEjercicioFiscal>);
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this callback runs before members
		/// are filled; without it the EntitySet fields would still be null when the collection
		/// setters call Assign.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
		
		/// <summary>
		/// Turns on the serializing flag before members are read, so the association getters stop
		/// at whatever is already loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = true;
		}

		/// <summary>
		/// Turns the flag back off once serialization finishes, so later reads may load related
		/// rows again.
		/// </summary>
		[System.Runtime.Serialization.OnSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			serializing = false;
		}
	}
}
