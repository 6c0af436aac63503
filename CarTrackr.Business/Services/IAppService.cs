/*
 * Declares the application's operations on users, cars and refuellings, keyed by Guid except
 * lookups by name or plate; ListRefuellings takes a car's id, as the example passes golf.Id.
 */
using System;
using System.Collections.Generic;

namespace CarTrackr.Business.Services
{
    public interface IAppService
    {
        List<User> ListUsers();
        User GetUserByName(string userName);
        List<Car> ListCars(Guid userId);
        Car GetCarById(Guid id);
        Car GetCarByLicensePlate(string licensePlate);
        void AddCar(Car car, Guid userId);
        void UpdateCar(Car car);
        void RemoveCar(Guid id);
        List<Refuelling> ListRefuellings(Guid id);
        void AddRefuelling(Refuelling refuelling, Guid carId);
        void RemoveRefuelling(Guid id);
    }
}
