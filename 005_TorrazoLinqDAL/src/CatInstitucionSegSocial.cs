/*
 * Maps table dbo.CatInstitucionSegSocial for LINQ to SQL and data-contract serialization. It holds
 * a key cissCve, a description, and the CIAutoevaluacionContinuacion rows whose cissCve equals
 * that key. Setters notify PropertyChanging and PropertyChanged only when the value actually
 * changes. The set's attach and detach callbacks keep each child's CatInstitucionSegSocial
 * pointing at this entity. During serialization an unloaded set reads as null and is left out.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatInstitucionSegSocial")]
	[DataContractAttribute]
	public class CatInstitucionSegSocial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared notification argument with an empty property name, reused for every
		/// PropertyChanging raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cissCve;
		
		private string _cissDescripcion;
		
		private EntitySet<CIAutoevaluacionContinuacion> _CIAutoevaluacionContinuacions;
		

		private bool serializing;

		public CatInstitucionSegSocial()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key of up to 10 characters; cissCve on the child rows refers to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cissCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string cissCve
		{
			get
			{
				return this._cissCve;
			}
			set
			{
				// An equal value is ignored, so repeated loads of the same text raise no change
				// events.
				if ((this._cissCve != value))
				{
					this.SendPropertyChanging();
					this._cissCve = value;
					this.SendPropertyChanged("cissCve");
				}
			}
		}
		
		/// <summary>
		/// Description up to 250 characters, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cissDescripcion", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string cissDescripcion
		{
			get
			{
				return this._cissDescripcion;
			}
			set
			{
				if ((this._cissDescripcion != value))
				{
					this.SendPropertyChanging();
					this._cissDescripcion = value;
					this.SendPropertyChanged("cissDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatInstitucionSegSocial_CIAutoevaluacionContinuacion", Storage="_CIAutoevaluacionContinuacions", OtherKey="cissCve")]
		[DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIAutoevaluacionContinuacion> CIAutoevaluacionContinuacions
		{
			get
			{
				// While serializing, a set that holds neither loaded nor assigned rows reads as
				// null; combined with EmitDefaultValue false the serializer omits it instead of
				// enumerating it.
				if (this.serializing && !this._CIAutoevaluacionContinuacions.HasLoadedOrAssignedValues)
				    return null;
				return this._CIAutoevaluacionContinuacions;
			}
			set
			{
				// Assign puts the given rows into the existing set, keeping the attach and detach
				// callbacks set in Initialize.
				this._CIAutoevaluacionContinuacions.Assign(value);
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
		/// Sets the back reference when a row joins the set, raising PropertyChanging first so
		/// listeners see the change coming.
		/// </summary>
		private void attach_CIAutoevaluacionContinuacions(CIAutoevaluacionContinuacion entity)
		{
			this.SendPropertyChanging();
			entity.CatInstitucionSegSocial = this;
		}
		
		/// <summary>
		/// Clears the back reference of a row leaving the set.
		/// </summary>
		private void detach_CIAutoevaluacionContinuacions(CIAutoevaluacionContinuacion entity)
		{
			this.SendPropertyChanging();
			entity.CatInstitucionSegSocial = null;
		}

		private void Initialize()
		{
			// Called from the constructor and OnDeserializing, since deserialization skips the
			// constructor and the set would otherwise be null.
			this._CIAutoevaluacionContinuacions = new EntitySet<CIAutoevaluacionContinuacion>(new Action<CIAutoevaluacionContinuacion>(this.attach_CIAutoevaluacionContinuacions), new Action<CIAutoevaluacionContinuacion>(this.detach_CIAutoevaluacionContinuacions));
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Set for the duration of serialization and cleared by OnSerialized; the getter of
			// CIAutoevaluacionContinuacions reads it.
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
