/*
 * Maps a car in the CarTrackrDbModel entity model to an object whose changes the Entity Framework
 * ObjectContext can track. Each scalar setter reports the change before and after storing the
 * value, so the context's state manager can keep the original value and mark the property
 * modified. Setters for columns that must not be null pass false to SetValidValue, which rejects
 * null. The user and refuelling relationships have no backing fields; they are read and written
 * through the RelationshipManager, using the relationship name and the target role.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CarTrackr.Data
{
    /// <summary>
    /// <para>Represents the entity type 'CarTrackrDbModel.CarEntity'.</para>
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="CarTrackrDbModel", Name="CarEntity")]
    public class CarEntity : EntityObject
    {
    #region Factory Method
    
        /// <summary>
        /// <para>Create a new CarEntity object.</para>
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="make">Initial value of Make.</param>
        /// <param name="purchasePrice">Initial value of PurchasePrice.</param>
        /// <param name="licensePlate">Initial value of LicensePlate.</param>
        public static CarEntity CreateCarEntity(global::System.Guid id, global::System.String make, global::System.Decimal purchasePrice, global::System.String licensePlate)
        {
            // Sets only the members whose mapping disallows null; Model, FuelType and Description
            // stay null until assigned. Each initializer goes through its property setter, so
            // change reporting and null checks apply here too.
            return new CarEntity() { Id = id, Make = make, PurchasePrice = purchasePrice, LicensePlate = licensePlate };
        }
    
    #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The changing call must come before the field is written so the state manager can
                // capture the old value; dropping either call or swapping their order leaves the
                // change untracked.
                ReportPropertyChanging("Id");
                // For a Guid, SetValidValue returns the value as is; the call keeps every setter
                // on the same pattern.
                _Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Id");
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Make
        {
            get
            {
                return _Make;
            }
            set
            {
                ReportPropertyChanging("Make");
                // Passing false makes SetValidValue throw when value is null, so setting Make to
                // null raises an error and the field keeps its old value; the changing
                // notification has already been sent by then. An empty string is accepted.
                _Make = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Make");
            }
        }
        private global::System.String _Make;
    
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                ReportPropertyChanging("Model");
                // Passing true lets null through, matching IsNullable=true on this property's
                // attribute.
                _Model = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model");
            }
        }
        private global::System.String _Model;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }
            set
            {
                ReportPropertyChanging("PurchasePrice");
                // No range check is made, so any decimal, including zero or a negative amount, is
                // stored.
                _PurchasePrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PurchasePrice");
            }
        }
        private global::System.Decimal _PurchasePrice;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LicensePlate
        {
            get
            {
                return _LicensePlate;
            }
            set
            {
                ReportPropertyChanging("LicensePlate");
                // Same rule as Make: only null is rejected.
                _LicensePlate = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LicensePlate");
            }
        }
        private global::System.String _LicensePlate;
    
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FuelType
        {
            get
            {
                return _FuelType;
            }
            set
            {
                ReportPropertyChanging("FuelType");
                // Null is allowed, as for Model.
                _FuelType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FuelType");
            }
        }
        private global::System.String _FuelType;
    
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Null is allowed, as for Model.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;

    #endregion
        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CarTrackrDbModel", "FK_Car_aspnet_Users", "aspnet_Users")]
        public UserEntity UserEntity
        {
            get
            {
                // Value holds the user only when the reference has been loaded or attached;
                // otherwise it reads null even if the stored row has a user. Assigning null
                // removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserEntity> UserEntityReference
        {
            get
            {
                // Returns the reference object itself, whose Load and IsLoaded members let callers
                // fetch the user on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place; a
                // non-null one is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CarTrackrDbModel", "FK_Refuelling_Car", "Refuelling")]
        public EntityCollection<RefuellingEntity> RefuellingEntity
        {
            get
            {
                // The collection holds only refuellings that have been loaded or added, so an
                // empty collection does not show that none exist in the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefuellingEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Refuelling");
            }
            set
            {
                // As with the user reference, null is ignored and the current collection stays in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefuellingEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Refuelling", value);
                }
            }
        }

    #endregion
    }
}
