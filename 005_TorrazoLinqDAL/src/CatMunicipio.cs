/*
 * Maps table dbo.CatMunicipio for LINQ to SQL and data-contract serialization. It holds a key
 * cmCve, a description, and three sets of child rows: CIEstablecimientos, CPRepresentanteLegal and
 * CPIdentificacionContribuyente, each joined on its own cmCve column. Every setter raises
 * PropertyChanging before and PropertyChanged after a real change. Each set has attach and detach
 * callbacks that point the child's CatMunicipio at this entity or clear it. During serialization a
 * set never loaded or assigned reads as null, so it is left out of the output.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatMunicipio")]
	[DataContractAttribute]
	public class CatMunicipio : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-named argument object is reused for every PropertyChanging, so listeners are
		/// not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cmCve;
		
		private string _cmDescripcion;
		
		private EntitySet<CIEstablecimientos> _CIEstablecimientos;
		
		private EntitySet<CPRepresentanteLegal> _CPRepresentanteLegals;
		
		private EntitySet<CPIdentificacionContribuyente> _CPIdentificacionContribuyentes;
		

		private bool serializing;

		public CatMunicipio()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key of up to 10 characters; all three child tables refer to it through cmCve.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string cmCve
		{
			get
			{
				return this._cmCve;
			}
			set
			{
				// Changes are raised only for a different value; with strings this compares text,
				// so "01" set over "01" raises nothing.
				if ((this._cmCve != value))
				{
					this.SendPropertyChanging();
					this._cmCve = value;
					this.SendPropertyChanged("cmCve");
				}
			}
		}
		
		/// <summary>
		/// Description up to 250 characters, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmDescripcion", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string cmDescripcion
		{
			get
			{
				return this._cmDescripcion;
			}
			set
			{
				if ((this._cmDescripcion != value))
				{
					this.SendPropertyChanging();
					this._cmDescripcion = value;
					this.SendPropertyChanged("cmDescripcion");
				}
			}
		}
		
		/// <summary>
		/// The data members are ordered 1 to 5: key, description, then the three sets in the order
		/// declared here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatMunicipio_CIEstablecimientos", Storage="_CIEstablecimientos", OtherKey="cmCve")]
		[DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIEstablecimientos> CIEstablecimientos
		{
			get
			{
				// Returning null for an untouched set while serializing avoids enumerating, and so
				// loading, it; EmitDefaultValue false then drops the member.
				if (this.serializing && !this._CIEstablecimientos.HasLoadedOrAssignedValues)
				    return null;
				return this._CIEstablecimientos;
			}
			set
			{
				// Assign replaces the contents of the existing set, so its callbacks from
				// Initialize keep running for the new rows.
				this._CIEstablecimientos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatMunicipio_CPRepresentanteLegal", Storage="_CPRepresentanteLegals", OtherKey="cmCve")]
		[DataMemberAttribute(Order=4, EmitDefaultValue=false)]
		public EntitySet<CPRepresentanteLegal> CPRepresentanteLegals
		{
			get
			{
				// Same rule as CIEstablecimientos: an unloaded set of legal representatives is
				// skipped while serializing.
				if (this.serializing && !this._CPRepresentanteLegals.HasLoadedOrAssignedValues)
				    return null;
				return this._CPRepresentanteLegals;
			}
			set
			{
				this._CPRepresentanteLegals.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatMunicipio_CPIdentificacionContribuyente", Storage="_CPIdentificacionContribuyentes", OtherKey="cmCve")]
		[DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<CPIdentificacionContribuyente> CPIdentificacionContribuyentes
		{
			get
			{
				// Same rule for the taxpayer identification rows.
				if (this.serializing && !this._CPIdentificacionContribuyentes.HasLoadedOrAssignedValues)
				    return null;
				return this._CPIdentificacionContribuyentes;
			}
			set
			{
				this._CPIdentificacionContribuyentes.Assign(value);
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
		/// The three pairs of callbacks do the same for their own child type: PropertyChanging is
		/// raised, then the child's CatMunicipio is set on attach or cleared on detach.
		/// </summary>
		private void attach_CIEstablecimientos(CIEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.CatMunicipio = this;
		}
		
		private void detach_CIEstablecimientos(CIEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.CatMunicipio = null;
		}
		
		private void attach_CPRepresentanteLegals(CPRepresentanteLegal entity)
		{
			this.SendPropertyChanging();
			entity.CatMunicipio = this;
		}
		
		private void detach_CPRepresentanteLegals(CPRepresentanteLegal entity)
		{
			this.SendPropertyChanging();
			entity.CatMunicipio = null;
		}
		
		private void attach_CPIdentificacionContribuyentes(CPIdentificacionContribuyente entity)
		{
			this.SendPropertyChanging();
			entity.CatMunicipio = this;
		}
		
		private void detach_CPIdentificacionContribuyentes(CPIdentificacionContribuyente entity)
		{
			this.SendPropertyChanging();
			entity.CatMunicipio = null;
		}

		private void Initialize()
		{
			// Each set is built with its own pair of callbacks; a set created without them would
			// not update the child's back reference.
			this._CIEstablecimientos = new EntitySet<CIEstablecimientos>(new Action<CIEstablecimientos>(this.attach_CIEstablecimientos), new Action<CIEstablecimientos>(this.detach_CIEstablecimientos));
			this._CPRepresentanteLegals = new EntitySet<CPRepresentanteLegal>(new Action<CPRepresentanteLegal>(this.attach_CPRepresentanteLegals), new Action<CPRepresentanteLegal>(this.detach_CPRepresentanteLegals));
			this._CPIdentificacionContribuyentes = new EntitySet<CPIdentificacionContribuyente>(new Action<CPIdentificacionContribuyente>(this.attach_CPIdentificacionContribuyentes), new Action<CPIdentificacionContribuyente>(this.detach_CPIdentificacionContribuyentes));
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// The data-contract serializer does not run the constructor, so the three sets are
			// created here before members are read in.
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Set for the duration of serialization and cleared by OnSerialized; all three set
			// getters read it.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
