/*
 * Maps one row of dbo.CIPersonaEscindida for LINQ to SQL and exposes it as a WCF data contract.
 * Each scalar setter writes only on a real change, wrapped in the partial hooks and the
 * PropertyChanging/PropertyChanged events. dRFC and dEjercicioFiscal together form the foreign key
 * to CIDatosPendientes and are locked once that reference is loaded or assigned. The reference
 * setter copies both key halves and keeps the parent's CIPersonaEscindidas collection in step.
 * There are no child collections, so Initialize only resets the reference and calls OnLoaded, from
 * the constructor and again before deserialization.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIPersonaEscindida")]
	[DataContract()]
	public partial class CIPersonaEscindida : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name instance shared by every PropertyChanging event, so handlers are not
		/// told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key generated by the database and copied back on insert.
		/// </summary>
		private int _cipeaID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cipeaRFC;
		
		private string _cipeaDenominacionRazonSocial;
		
		/// <summary>
		/// The Storage setting of the CIDatosPendientes association names this field. Its default
		/// state, with no value loaded or assigned, is what still allows dRFC and dEjercicioFiscal
		/// to be set directly.
		/// </summary>
		private EntityRef<CIDatosPendientes> _CIDatosPendiente;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OncipeaIDChanging(int value);
		partial void OncipeaIDChanged();
		partial void OndRFCChanging(string value);
		partial void OndRFCChanged();
		partial void OndEjercicioFiscalChanging(int value);
		partial void OndEjercicioFiscalChanged();
		partial void OncipeaRFCChanging(string value);
		partial void OncipeaRFCChanged();
		partial void OncipeaDenominacionRazonSocialChanging(string value);
		partial void OncipeaDenominacionRazonSocialChanged();
        #endregion

        public CIPersonaEscindida()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipeaID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int cipeaID
		{
			get
			{
				return this._cipeaID;
			}
			set
			{
				// Assigning the current value does nothing. Otherwise PropertyChanging fires
				// before the write so listeners can still see the old value.
				if ((this._cipeaID != value))
				{
					this.OncipeaIDChanging(value);
					this.SendPropertyChanging();
					this._cipeaID = value;
					this.SendPropertyChanged("cipeaID");
					this.OncipeaIDChanged();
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
				if ((this._dRFC != value))
				{
					// Once CIDatosPendientes is loaded or assigned, changing this key half
					// directly throws ForeignKeyReferenceAlreadyHasValueException; change the
					// reference instead.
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
					// Same lock as dRFC, because the two columns form one composite key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipeaRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string cipeaRFC
		{
			get
			{
				return this._cipeaRFC;
			}
			set
			{
				if ((this._cipeaRFC != value))
				{
					this.OncipeaRFCChanging(value);
					this.SendPropertyChanging();
					this._cipeaRFC = value;
					this.SendPropertyChanged("cipeaRFC");
					this.OncipeaRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipeaDenominacionRazonSocial", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string cipeaDenominacionRazonSocial
		{
			get
			{
				return this._cipeaDenominacionRazonSocial;
			}
			set
			{
				if ((this._cipeaDenominacionRazonSocial != value))
				{
					this.OncipeaDenominacionRazonSocialChanging(value);
					this.SendPropertyChanging();
					this._cipeaDenominacionRazonSocial = value;
					this.SendPropertyChanged("cipeaDenominacionRazonSocial");
					this.OncipeaDenominacionRazonSocialChanged();
				}
			}
		}
		
		/// <summary>
		/// The reference has no DataMember attribute, so only the key columns are serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIDatosPendiente_CIPersonaEscindida", Storage="_CIDatosPendiente", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public CIDatosPendientes CIDatosPendientes
		{
			get
			{
				return this._CIDatosPendiente.Entity;
			}
			set
			{
				CIDatosPendientes previousValue = this._CIDatosPendiente.Entity;
				// The body also runs when nothing is assigned yet, so assigning null still marks
				// the reference as assigned and locks the key columns.
				if (((previousValue != value) 
							|| (this._CIDatosPendiente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old parent's collection, so a re-entrant
						// set of this property during Remove compares null to null and returns.
						this._CIDatosPendiente.Entity = null;
						previousValue.CIPersonaEscindidas.Remove(this);
					}
					this._CIDatosPendiente.Entity = value;
					if ((value != null))
					{
						value.CIPersonaEscindidas.Add(this);
						// Both halves are written to the fields directly, since the key setters
						// would now throw. Assigning null resets them to null and 0, and only
						// "CIDatosPendientes" is reported as changed.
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
		/// Shared by the constructor and OnDeserializing, because DataContractSerializer does not
		/// run constructors.
		/// </summary>
		private void Initialize()
		{
			this._CIDatosPendiente = default(EntityRef<CIDatosPendientes>);
			OnLoaded();
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
	}
}
