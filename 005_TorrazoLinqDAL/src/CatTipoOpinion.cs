/*
 * Maps dbo.CatTipoOpinion rows to a LINQ to SQL entity whose string code ctoCve keys a one-to-many
 * link to CIAutoevaluacionContinuacion rows. Scalar setters raise PropertyChanging before the
 * store and PropertyChanged after it, and skip both when the value is unchanged. Adding or
 * removing a child through the EntitySet runs attach or detach, which sets or clears that child's
 * CatTipoOpinion reference. Serialization hooks rebuild the set on deserialization and mark the
 * serializing window so that an unloaded set is written as absent.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatTipoOpinion")]
	[DataContractAttribute]
	public class CatTipoOpinion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ctoCve;
		
		private string _ctoDescripcion;
		
		/// <summary>
		/// Created in Initialize; the property setter only replaces its contents and never the
		/// field itself.
		/// </summary>
		private EntitySet<CIAutoevaluacionContinuacion> _CIAutoevaluacionContinuacions;

		private bool serializing;

        public CatTipoOpinion()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctoCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string ctoCve
		{
			get
			{
				return this._ctoCve;
			}
			set
			{
				if ((this._ctoCve != value))
				{
					this.SendPropertyChanging();
					this._ctoCve = value;
					this.SendPropertyChanged("ctoCve");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, which holds at most 100 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctoDescripcion", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string ctoDescripcion
		{
			get
			{
				return this._ctoDescripcion;
			}
			set
			{
				if ((this._ctoDescripcion != value))
				{
					this.SendPropertyChanging();
					this._ctoDescripcion = value;
					this.SendPropertyChanged("ctoDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatTipoOpinion_CIAutoevaluacionContinuacion", Storage="_CIAutoevaluacionContinuacions", OtherKey="ctoCve")]
		[DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIAutoevaluacionContinuacion> CIAutoevaluacionContinuacions
		{
			get
			{
				// An unloaded set reads as null only during serialization; at every other time the
				// getter returns the live set.
				if (this.serializing && !this._CIAutoevaluacionContinuacions.HasLoadedOrAssignedValues)
				    return null;
				return this._CIAutoevaluacionContinuacions;
			}
			set
			{
				this._CIAutoevaluacionContinuacions.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with no property name before a field changes; attach and detach also call it, so
		/// adding or removing a child marks this parent as changing.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet for each added child, so the child's CatTipoOpinion points back
		/// at this object.
		/// </summary>
		private void attach_CIAutoevaluacionContinuacions(CIAutoevaluacionContinuacion entity)
		{
			this.SendPropertyChanging();
			entity.CatTipoOpinion = this;
		}
		
		private void detach_CIAutoevaluacionContinuacions(CIAutoevaluacionContinuacion entity)
		{
			this.SendPropertyChanging();
			entity.CatTipoOpinion = null;
		}

		private void Initialize()
		{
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
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared once the object has been written, so later reads of
            // CIAutoevaluacionContinuacions return the set again.
            this.serializing = false;
        }
    }
}
