/*
 * Reads and writes users, cars and refuellings through the Entity Framework context, opening and
 * disposing a new context in every method, so no entity stays tracked from one call to the next.
 * Each query is run with ToList, FirstOrDefault or First while the context is still open, and
 * Converter then turns each entity into the caller's type T. Adds copy the business object into a
 * fresh entity, link it to its owner by EntityKey and save. Updates copy onto an entity loaded by
 * Id. Lookups that match nothing give null, while update and remove throw through First.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CarTrackr.Data
{
    /// <summary>
    /// Works through CarTrackrDbEntities, with the connection string of that name, one context a
    /// call.
    /// </summary>
    public class EntityFrameworkRepository : IRepository
    {
        public List<T> ListUsers<T>() where T : new()
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                return context.UserEntitySet.ToList().ConvertAll(u => Converter.ToBusinessBase<T>(u));
            }
        }

        public T GetUserByName<T>(string userName) where T : new()
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                return Converter.ToBusinessBase<T>(context.UserEntitySet.FirstOrDefault(u => u.UserName == userName));
            }
        }

        public List<T> ListCars<T>(Guid userId) where T : new()
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                // Filtering through the navigation property runs in the database; a user with no
                // cars gives an empty list, not null.
                return context.CarEntitySet.Where(c => c.UserEntity.UserId == userId).ToList().ConvertAll(c => Converter.ToBusinessBase<T>(c));
            }
        }

        public T GetCarById<T>(Guid id) where T : new()
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                return Converter.ToBusinessBase<T>(context.CarEntitySet.FirstOrDefault(c => c.Id == id));
            }
        }

        public T GetCarByLicensePlate<T>(string licensePlate) where T : new()
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                return Converter.ToBusinessBase<T>(context.CarEntitySet.FirstOrDefault(c => c.LicensePlate == licensePlate));
            }
        }

        /// <summary>
        /// A car whose Id is empty gets a new one, which the car passed in then holds.
        /// </summary>
        public void AddCar<T>(T car, Guid userId)
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                CarEntity entity = new CarEntity();
                // Copy reads the car's properties named like the entity's scalar properties, so
                // the entity starts with every mapped value the car holds.
                Converter.Copy(car, entity);
                if (entity.Id == Guid.Empty)
                {
                    entity.Id = Guid.NewGuid();
                    Converter.Copy(entity, car);
                }
                // Setting only the reference's key links the car to its owner without loading the
                // user entity into this context.
                entity.UserEntityReference.EntityKey = new EntityKey("CarTrackrDbEntities.UserEntitySet", "UserId", userId);
                context.AddToCarEntitySet(entity);
                context.SaveChanges();
            }
        }

        public void UpdateCar<T>(T car)
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                // The car goes first into a detached entity so its values carry the entity's
                // property names, then onto the loaded one. Every mapped field is written this
                // way, so a field left null on the car clears the stored value. Copy skips equal
                // values, so the loaded key is not set.
                CarEntity changed = new CarEntity();
                Converter.Copy(car, changed);
                // First throws InvalidOperationException when no car has the Id, including an
                // empty Id.
                Converter.Copy(changed, context.CarEntitySet.First(c => c.Id == changed.Id));
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The car's refuellings go with it: the schema and the model cascade the delete.
        /// </summary>
        public void RemoveCar(Guid id)
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                // First throws when no car has that Id, so removing the same car twice fails on
                // the second call.
                context.DeleteObject(context.CarEntitySet.First(c => c.Id == id));
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Oldest first, the order that Car.AddRefuelling keeps.
        /// </summary>
        public List<T> ListRefuellings<T>(Guid carId) where T : new()
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                // Only Date is sorted on, so refuellings with the same Date come back in no set
                // order.
                return context.RefuellingEntitySet.Where(r => r.CarEntity.Id == carId).OrderBy(r => r.Date).ToList().ConvertAll(r => Converter.ToBusinessBase<T>(r));
            }
        }

        /// <summary>
        /// The Id is given as for cars; the Total and Usage columns hold the refuelling's own
        /// Total and Usage.
        /// </summary>
        public void AddRefuelling<T>(T refuelling, Guid carId)
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                RefuellingEntity entity = new RefuellingEntity();
                Converter.Copy(refuelling, entity);
                if (entity.Id == Guid.Empty)
                {
                    entity.Id = Guid.NewGuid();
                    Converter.Copy(entity, refuelling);
                }
                // As with cars, the key alone links the refuelling to its car without loading the
                // car.
                entity.CarEntityReference.EntityKey = new EntityKey("CarTrackrDbEntities.CarEntitySet", "Id", carId);
                context.AddToRefuellingEntitySet(entity);
                context.SaveChanges();
            }
        }

        public void RemoveRefuelling(Guid id)
        {
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                // First throws when no refuelling has that Id.
                context.DeleteObject(context.RefuellingEntitySet.First(r => r.Id == id));
                context.SaveChanges();
            }
        }
    }
}
