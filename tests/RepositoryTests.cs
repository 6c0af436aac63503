/*
 * Exercises AppService against a live database, one round trip after another: users, then cars
 * with their update and cascading removal, then refuellings with their order and stored totals.
 * Names and plates get a random suffix, so runs can follow one another on a database that keeps
 * earlier rows. Counts such as ListCars only hold because they ask about users made in the same
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CarTrackr.Business;
using CarTrackr.Business.Services;
using CarTrackr.Data;
using Xunit;

namespace CarTrackr.Tests
{
    /// <summary>
    /// Runs against the PostgreSQL that with-postgres.sh starts; each test makes its own users.
    /// </summary>
    public class RepositoryTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own
        /// AppService.
        /// </summary>
        private readonly AppService service = new AppService();

        /// <summary>
        /// Adds a user as the membership system would.
        /// </summary>
        private static Guid AddUser(string userName)
        {
            Guid userId = Guid.NewGuid();
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                context.AddToUserEntitySet(UserEntity.CreateUserEntity(Guid.NewGuid(), userId, userName, userName.ToLower(), false, DateTime.Now));
                context.SaveChanges();
            }
            return userId;
        }

        private static string Unique(string name)
        {
            // Eight hex digits of a new Guid, as in "anna-3f2a9c1b", keep names and plates apart
            // across tests and runs.
            return name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Car NewCar(string licensePlate)
        {
            return new Car { Make = "Volvo", Model = "V70", PurchasePrice = 30000m, LicensePlate = licensePlate, FuelType = "Diesel" };
        }

        [Fact]
        public void Users()
        {
            string name = Unique("anna");
            Guid userId = AddUser(name);

            Assert.Contains(service.ListUsers(), user => user.UserName == name && user.UserId == userId);
            Assert.Equal(userId, service.GetUserByName(name).UserId);
            // A name that matches no user gives null rather than throwing.
            Assert.Null(service.GetUserByName(Unique("nobody")));
        }

        [Fact]
        public void Cars()
        {
            Guid anna = AddUser(Unique("anna"));
            Guid bert = AddUser(Unique("bert"));
            string plate = Unique("AB");
            Car first = NewCar(plate);
            service.AddCar(first, anna);
            service.AddCar(NewCar(Unique("CD")), anna);
            service.AddCar(NewCar(Unique("EF")), bert);

            // AddCar wrote the generated Id back into first.
            Assert.NotEqual(Guid.Empty, first.Id);
            Assert.Equal(2, service.ListCars(anna).Count);
            Assert.Single(service.ListCars(bert));
            Assert.Equal(plate, service.GetCarById(first.Id).LicensePlate);
            Assert.Equal(first.Id, service.GetCarByLicensePlate(plate).Id);
            // A random Id matches no car, so the lookup gives null.
            Assert.Null(service.GetCarById(Guid.NewGuid()));

            // Model is not touched but must survive the update, since UpdateCar copies all mapped
            // fields; the cents of 28500.50 must survive the stored round trip.
            first.Description = "Family car";
            first.PurchasePrice = 28500.50m;
            service.UpdateCar(first);
            Car changed = service.GetCarById(first.Id);
            Assert.Equal("Family car", changed.Description);
            Assert.Equal(28500.50m, changed.PurchasePrice);
            Assert.Equal("V70", changed.Model);

            // The refuelling is added only so the removal can show it goes with the car: none are
            // listed afterwards and anna keeps one car.
            service.AddRefuelling(new Refuelling { Date = DateTime.Today, ServiceStation = "Shell", Kilometers = 500m, Liters = 40m, PricePerLiter = 1.50m }, first.Id);
            service.RemoveCar(first.Id);
            Assert.Null(service.GetCarById(first.Id));
            Assert.Empty(service.ListRefuellings(first.Id));
            Assert.Single(service.ListCars(anna));
        }

        [Fact]
        public void Refuellings()
        {
            Car car = NewCar(Unique("GH"));
            service.AddCar(car, AddUser(Unique("carl")));
            Refuelling later = new Refuelling { Date = new DateTime(2026, 11, 20), ServiceStation = "Esso", Kilometers = 400m, Liters = 30m, PricePerLiter = 1.60m };
            Refuelling earlier = new Refuelling { Date = new DateTime(2026, 11, 1), ServiceStation = "Shell", Kilometers = 500m, Liters = 40m, PricePerLiter = 1.50m };
            // later is added first, so the earlier-then-later order checked below comes from the
            // sort in ListRefuellings, not from the order of inserts; both Ids were filled in by
            // AddRefuelling.
            service.AddRefuelling(later, car.Id);
            service.AddRefuelling(earlier, car.Id);

            List<Refuelling> listed = service.ListRefuellings(car.Id);
            Assert.Equal(new[] { earlier.Id, later.Id }, listed.Select(r => r.Id));
            Assert.Equal("Shell", listed[0].ServiceStation);
            Assert.Equal(40m, listed[0].Liters);
            // Reads the entity directly to see the stored columns: 30 l at 1.60 gives a Total of
            // 48, and 30 l over 400 km a Usage of 0.075.
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                RefuellingEntity stored = context.RefuellingEntitySet.First(r => r.Id == later.Id);
                Assert.Equal(48m, stored.Total);
                Assert.Equal(0.075m, stored.Usage);
            }

            // Removing one refuelling leaves the other in place.
            service.RemoveRefuelling(earlier.Id);
            Assert.Equal(new[] { later.Id }, service.ListRefuellings(car.Id).Select(r => r.Id));
        }
    }
}
