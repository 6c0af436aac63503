using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using CarTrackr.Data;

// The entity classes of DataModel1.Designer.cs and the associations their navigation properties name.
[assembly: EdmSchema]
[assembly: EdmRelationship("CarTrackrDbModel", "FK_Car_aspnet_Users", "aspnet_Users", RelationshipMultiplicity.One, typeof(UserEntity), "Car", RelationshipMultiplicity.Many, typeof(CarEntity))]
[assembly: EdmRelationship("CarTrackrDbModel", "FK_Refuelling_Car", "Car", RelationshipMultiplicity.One, typeof(CarEntity), "Refuelling", RelationshipMultiplicity.Many, typeof(RefuellingEntity))]
