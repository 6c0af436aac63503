using System;
using System.Collections.Generic;

namespace CarTrackr.Data
{
    /// <summary>
    /// T is the business class the caller wants back; the repository maps it to and from the
    /// entities through Converter.
    /// </summary>
    public interface IRepository
    {
        List<T> ListUsers<T>() where T : new();
        T GetUserByName<T>(string userName) where T : new();
        List<T> ListCars<T>(Guid userId) where T : new();
        T GetCarById<T>(Guid id) where T : new();
        T GetCarByLicensePlate<T>(string licensePlate) where T : new();
        void AddCar<T>(T car, Guid userId);
        void UpdateCar<T>(T car);
        void RemoveCar(Guid id);
        List<T> ListRefuellings<T>(Guid carId) where T : new();
        void AddRefuelling<T>(T refuelling, Guid carId);
        void RemoveRefuelling(Guid id);
    }
}
