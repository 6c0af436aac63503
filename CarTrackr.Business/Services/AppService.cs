/*
 * Gives callers one entry point for users, cars and refuellings by handing every call straight to
 * an IRepository. It passes User, Car or Refuelling as the generic type so that the repository
 * returns business objects. It adds no validation, caching or error handling of its own.
 */
using System;
using System.Collections.Generic;
using CarTrackr.Data;

namespace CarTrackr.Business.Services
{
    public class AppService : IAppService
    {
        //Private repository field
        private IRepository repository;

        /// <summary>
        /// Parameterless construction falls back to an EntityFrameworkRepository; the other
        /// constructor lets a different IRepository be supplied.
        /// </summary>
        public AppService() : this(new EntityFrameworkRepository())
        {
        }

        public AppService(IRepository repository)
        {
            // Stored without a null check, so a null repository only fails on the first call that
            // uses it.
            this.repository = repository;
        }

        public List<User> ListUsers()
        {
            return repository.ListUsers<User>();
        }

        public User GetUserByName(string userName)
        {
            return repository.GetUserByName<User>(userName);
        }

        public List<Car> ListCars(Guid userId)
        {
            return repository.ListCars<Car>(userId);
        }

        public Car GetCarById(Guid id)
        {
            return repository.GetCarById<Car>(id);
        }

        public Car GetCarByLicensePlate(string licensePlate)
        {
            return repository.GetCarByLicensePlate<Car>(licensePlate);
        }

        public void AddCar(Car car, Guid userId)
        {
            repository.AddCar<Car>(car, userId);
        }

        public void UpdateCar(Car car)
        {
            repository.UpdateCar<Car>(car);
        }

        /// <summary>
        /// Removal needs only the id, so RemoveCar and RemoveRefuelling take no type argument.
        /// </summary>
        public void RemoveCar(Guid id)
        {
            repository.RemoveCar(id);
        }

        public List<Refuelling> ListRefuellings(Guid id)
        {
            return repository.ListRefuellings<Refuelling>(id);
        }

        public void AddRefuelling(Refuelling refuelling, Guid carId)
        {
            repository.AddRefuelling<Refuelling>(refuelling, carId);
        }

        public void RemoveRefuelling(Guid id)
        {
            repository.RemoveRefuelling(id);
        }
    }
}
