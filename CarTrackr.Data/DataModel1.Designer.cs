using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CarTrackr.Data
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class CarTrackrDbEntities : ObjectContext
    {
        #region Private Fields
        private global::System.Data.Objects.ObjectQuery<UserEntity> _UserEntitySet;
        private global::System.Data.Objects.ObjectQuery<CarEntity> _CarEntitySet;
        private global::System.Data.Objects.ObjectQuery<RefuellingEntity> _RefuellingEntitySet;
        #endregion
    
        #region Constructors
        /// <summary>
        /// Initializes a new CarTrackrDbEntities object using the connection string found in the 'CarTrackrDbEntities' section of the application configuration file.
        /// </summary>
        public CarTrackrDbEntities() : 
                base("name=CarTrackrDbEntities", "CarTrackrDbEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new CarTrackrDbEntities object.
        /// </summary>
        public CarTrackrDbEntities(string connectionString) : 
                base(connectionString, "CarTrackrDbEntities")
        {
        }
    
        /// <summary>
        /// Initialize a new CarTrackrDbEntities object.
        /// </summary>
        public CarTrackrDbEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "CarTrackrDbEntities")
        {
        }
        #endregion
    
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<UserEntity> UserEntitySet
        {
            get
            {
                if ((this._UserEntitySet == null))
                {
                    this._UserEntitySet = base.CreateQuery<UserEntity>("[UserEntitySet]");
                }
                return this._UserEntitySet;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<CarEntity> CarEntitySet
        {
            get
            {
                if ((this._CarEntitySet == null))
                {
                    this._CarEntitySet = base.CreateQuery<CarEntity>("[CarEntitySet]");
                }
                return this._CarEntitySet;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<RefuellingEntity> RefuellingEntitySet
        {
            get
            {
                if ((this._RefuellingEntitySet == null))
                {
                    this._RefuellingEntitySet = base.CreateQuery<RefuellingEntity>("[RefuellingEntitySet]");
                }
                return this._RefuellingEntitySet;
            }
        }
        #endregion

        #region AddTo Methods
        /// <summary>
        /// Method for adding a new object to the UserEntitySet EntitySet.
        /// </summary>
        public void AddToUserEntitySet(UserEntity userEntity)
        {
            base.AddObject("UserEntitySet", userEntity);
        }

        /// <summary>
        /// Method for adding a new object to the CarEntitySet EntitySet.
        /// </summary>
        public void AddToCarEntitySet(CarEntity carEntity)
        {
            base.AddObject("CarEntitySet", carEntity);
        }

        /// <summary>
        /// Method for adding a new object to the RefuellingEntitySet EntitySet.
        /// </summary>
        public void AddToRefuellingEntitySet(RefuellingEntity refuellingEntity)
        {
            base.AddObject("RefuellingEntitySet", refuellingEntity);
        }

        #endregion

    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CarTrackrDbModel", Name="UserEntity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class UserEntity : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UserEntity object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static UserEntity CreateUserEntity(global::System.Guid applicationId, global::System.Guid userId, global::System.String userName, global::System.String loweredUserName, global::System.Boolean isAnonymous, global::System.DateTime lastActivityDate)
        {
            UserEntity userEntity = new UserEntity();
            userEntity.ApplicationId = applicationId;
            userEntity.UserId = userId;
            userEntity.UserName = userName;
            userEntity.LoweredUserName = loweredUserName;
            userEntity.IsAnonymous = isAnonymous;
            userEntity.LastActivityDate = lastActivityDate;
            return userEntity;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationId");
                _ApplicationId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        private global::System.Guid _ApplicationId;
        private global::System.Guid _UserId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _LoweredUserName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredUserName
        {
            get
            {
                return _LoweredUserName;
            }
            set
            {
                this.ReportPropertyChanging("LoweredUserName");
                _LoweredUserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredUserName");
            }
        }
        private global::System.String _MobileAlias;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MobileAlias
        {
            get
            {
                return _MobileAlias;
            }
            set
            {
                this.ReportPropertyChanging("MobileAlias");
                _MobileAlias = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
        private global::System.Boolean _IsAnonymous;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                this.ReportPropertyChanging("IsAnonymous");
                _IsAnonymous = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnonymous");
            }
        }
        private global::System.DateTime _LastActivityDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                this.ReportPropertyChanging("LastActivityDate");
                _LastActivityDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastActivityDate");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CarTrackrDbModel", "FK_Car_aspnet_Users", "Car")]
        public EntityCollection<CarEntity> CarEntities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CarEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "Car");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CarEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "Car", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CarTrackrDbModel", Name="CarEntity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CarEntity : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CarEntity object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="make">Initial value of the Make property.</param>
        /// <param name="purchasePrice">Initial value of the PurchasePrice property.</param>
        /// <param name="licensePlate">Initial value of the LicensePlate property.</param>
        public static CarEntity CreateCarEntity(global::System.Guid id, global::System.String make, global::System.Decimal purchasePrice, global::System.String licensePlate)
        {
            CarEntity carEntity = new CarEntity();
            carEntity.Id = id;
            carEntity.Make = make;
            carEntity.PurchasePrice = purchasePrice;
            carEntity.LicensePlate = licensePlate;
            return carEntity;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        private global::System.Guid _Id;
        private global::System.String _Make;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Make
        {
            get
            {
                return _Make;
            }
            set
            {
                this.ReportPropertyChanging("Make");
                _Make = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Make");
            }
        }
        private global::System.String _Model;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                this.ReportPropertyChanging("Model");
                _Model = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Model");
            }
        }
        private global::System.Decimal _PurchasePrice;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PurchasePrice
        {
            get
            {
                return _PurchasePrice;
            }
            set
            {
                this.ReportPropertyChanging("PurchasePrice");
                _PurchasePrice = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PurchasePrice");
            }
        }
        private global::System.String _LicensePlate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LicensePlate
        {
            get
            {
                return _LicensePlate;
            }
            set
            {
                this.ReportPropertyChanging("LicensePlate");
                _LicensePlate = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LicensePlate");
            }
        }
        private global::System.String _FuelType;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FuelType
        {
            get
            {
                return _FuelType;
            }
            set
            {
                this.ReportPropertyChanging("FuelType");
                _FuelType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FuelType");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CarTrackrDbModel", "FK_Car_aspnet_Users", "aspnet_Users")]
        public UserEntity UserEntity
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserEntity> UserEntityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserEntity>("CarTrackrDbModel.FK_Car_aspnet_Users", "aspnet_Users", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CarTrackrDbModel", "FK_Refuelling_Car", "Refuelling")]
        public EntityCollection<RefuellingEntity> RefuellingEntity
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefuellingEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Refuelling");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefuellingEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Refuelling", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="CarTrackrDbModel", Name="RefuellingEntity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RefuellingEntity : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RefuellingEntity object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="serviceStation">Initial value of the ServiceStation property.</param>
        /// <param name="kilometers">Initial value of the Kilometers property.</param>
        /// <param name="liters">Initial value of the Liters property.</param>
        /// <param name="pricePerLiter">Initial value of the PricePerLiter property.</param>
        /// <param name="total">Initial value of the Total property.</param>
        /// <param name="usage">Initial value of the Usage property.</param>
        public static RefuellingEntity CreateRefuellingEntity(global::System.Guid id, global::System.DateTime date, global::System.String serviceStation, global::System.Decimal kilometers, global::System.Decimal liters, global::System.Decimal pricePerLiter, global::System.Decimal total, global::System.Decimal usage)
        {
            RefuellingEntity refuellingEntity = new RefuellingEntity();
            refuellingEntity.Id = id;
            refuellingEntity.Date = date;
            refuellingEntity.ServiceStation = serviceStation;
            refuellingEntity.Kilometers = kilometers;
            refuellingEntity.Liters = liters;
            refuellingEntity.PricePerLiter = pricePerLiter;
            refuellingEntity.Total = total;
            refuellingEntity.Usage = usage;
            return refuellingEntity;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        private global::System.Guid _Id;
        private global::System.DateTime _Date;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                this.ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
        private global::System.String _ServiceStation;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ServiceStation
        {
            get
            {
                return _ServiceStation;
            }
            set
            {
                this.ReportPropertyChanging("ServiceStation");
                _ServiceStation = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ServiceStation");
            }
        }
        private global::System.Decimal _Kilometers;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Kilometers
        {
            get
            {
                return _Kilometers;
            }
            set
            {
                this.ReportPropertyChanging("Kilometers");
                _Kilometers = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilometers");
            }
        }
        private global::System.Decimal _Liters;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Liters
        {
            get
            {
                return _Liters;
            }
            set
            {
                this.ReportPropertyChanging("Liters");
                _Liters = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Liters");
            }
        }
        private global::System.Decimal _PricePerLiter;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PricePerLiter
        {
            get
            {
                return _PricePerLiter;
            }
            set
            {
                this.ReportPropertyChanging("PricePerLiter");
                _PricePerLiter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PricePerLiter");
            }
        }
        private global::System.Decimal _Total;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Total
        {
            get
            {
                return _Total;
            }
            set
            {
                this.ReportPropertyChanging("Total");
                _Total = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Total");
            }
        }
        private global::System.Decimal _Usage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Usage
        {
            get
            {
                return _Usage;
            }
            set
            {
                this.ReportPropertyChanging("Usage");
                _Usage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Usage");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("CarTrackrDbModel", "FK_Refuelling_Car", "Car")]
        public CarEntity CarEntity
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CarEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Car").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CarEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Car").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CarEntity> CarEntityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CarEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Car");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CarEntity>("CarTrackrDbModel.FK_Refuelling_Car", "Car", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
