/*
 * Runs the application end to end against the database: it seeds two users straight through the
 * context, then drives AppService to add, list, find, update and remove cars and refuellings.
 * Along the way it works out a car's figures from its refuellings, prints the broken rules of an
 * incomplete car and maps a membership user. Steps depend on those before them: golf.Id is filled
 * in by AddCar, volvo's Id comes from reading it back, and golf's figures come from the
 * refuellings handed to it in the listing loop.
 */
using System;
using System.Web.Security;
using CarTrackr.Business;
using CarTrackr.Business.Services;
using CarTrackr.Business.Validation;
using CarTrackr.Data;

namespace CarTrackr.Example
{
    /// <summary>
    /// Plays the front end: runs each job once through AppService and prints what came back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Users come from the membership system; here they are added as it would add them.
            Guid applicationId = Guid.NewGuid();
            using (CarTrackrDbEntities context = new CarTrackrDbEntities())
            {
                context.AddToUserEntitySet(UserEntity.CreateUserEntity(applicationId, Guid.NewGuid(), "anna", "anna", false, DateTime.Now));
                context.AddToUserEntitySet(UserEntity.CreateUserEntity(applicationId, Guid.NewGuid(), "bert", "bert", false, DateTime.Now));
                context.SaveChanges();
            }

            IAppService service = new AppService();
            Console.WriteLine("Users:");
            foreach (User user in service.ListUsers())
            {
                Console.WriteLine("  " + user.UserName);
            }
            // GetUserByName gives null for a name it does not find, so these lines rely on the
            // seeding above.
            User anna = service.GetUserByName("anna");
            User bert = service.GetUserByName("bert");
            Console.WriteLine("Found by name: " + anna.UserName + " (" + anna.UserId + ")");

            Car golf = new Car { Make = "Volkswagen", Model = "Golf", PurchasePrice = 21000m, LicensePlate = "AB-12-CD", FuelType = "Petrol" };
            // AddCar writes the new Id back into golf, which the lookups and refuellings below
            // use; the other two cars are not kept in variables.
            service.AddCar(golf, anna.UserId);
            service.AddCar(new Car { Make = "Volvo", Model = "V70", PurchasePrice = 34000m, LicensePlate = "EF-34-GH", FuelType = "Diesel" }, anna.UserId);
            service.AddCar(new Car { Make = "Fiat", Model = "Panda", PurchasePrice = 9000m, LicensePlate = "IJ-56-KL", FuelType = "Petrol" }, bert.UserId);
            Console.WriteLine("Cars of anna:");
            foreach (Car car in service.ListCars(anna.UserId))
            {
                Console.WriteLine("  " + car.LicensePlate + ": " + car.Make + " " + car.Model);
            }
            // Read back from the database, volvo carries the Id that UpdateCar and RemoveCar below
            // need.
            Car volvo = service.GetCarByLicensePlate("EF-34-GH");
            Console.WriteLine("Found by plate EF-34-GH: " + volvo.Make + " " + volvo.Model);
            Console.WriteLine("Found by id " + golf.Id + ": " + service.GetCarById(golf.Id).LicensePlate);
            volvo.Description = "Family car";
            volvo.PurchasePrice = 32500m;
            // Every mapped field of volvo is copied, but Copy leaves equal values alone, so only
            // Description and PurchasePrice are marked modified.
            service.UpdateCar(volvo);
            Car changed = service.GetCarById(volvo.Id);
            Console.WriteLine("Changed: " + changed.LicensePlate + " " + changed.Description + ", bought for " + changed.PurchasePrice);

            // The Shell fill-up is 40 l at 1.50, so 60 in all and 0.08 l a km over 500 km; the
            // Esso one is 30 l at 1.60, so 48 and 0.075 over 400 km.
            service.AddRefuelling(new Refuelling { Date = new DateTime(2026, 11, 1), ServiceStation = "Shell", Kilometers = 500m, Liters = 40m, PricePerLiter = 1.50m }, golf.Id);
            service.AddRefuelling(new Refuelling { Date = new DateTime(2026, 11, 20), ServiceStation = "Esso", Kilometers = 400m, Liters = 30m, PricePerLiter = 1.60m }, golf.Id);
            Console.WriteLine("Refuellings of " + golf.LicensePlate + ":");
            foreach (Refuelling refuelling in service.ListRefuellings(golf.Id))
            {
                Console.WriteLine("  " + refuelling.Date.ToShortDateString() + " " + refuelling.ServiceStation + ": " + refuelling.Liters + " l over " + refuelling.Kilometers + " km, total " + refuelling.Total + ", usage " + refuelling.Usage);
                // golf gathers the listed refuellings here, and the figures below are read from
                // them. With the numbers above and as BusinessTests checks, they come to 900 km, a
                // cost of 108, 0.12 a km and an average usage of 0.0775.
                golf.AddRefuelling(refuelling);
            }
            Console.WriteLine("Total kilometers: " + golf.TotalKilometers);
            Console.WriteLine("Total cost: " + golf.TotalCost);
            Console.WriteLine("Average cost: " + golf.AverageCost);
            Console.WriteLine("Average usage: " + golf.AverageUsage);
            // LastRefuelling is the later one, from Esso. On a car without refuellings it is null,
            // as BusinessTests shows, so this line needs the loop above to have run.
            Console.WriteLine("Last refuelling: " + golf.LastRefuelling.Date.ToShortDateString() + " " + golf.LastRefuelling.ServiceStation);

            // FuelType is left unset, which the rules accept, so only Make-Required prints, with
            // "Make is required."
            Car incomplete = new Car { Make = "", Model = "Polo", PurchasePrice = 15000m, LicensePlate = "MN-78-OP" };
            Console.WriteLine("Broken rules of a car with an empty Make:");
            foreach (Rule rule in incomplete.GetBrokenRules())
            {
                Console.WriteLine("  " + rule.RuleKey + ": " + rule.Text);
            }

            // Built in memory and never stored; its last-activity time of now makes OnlineStatus
            // "Online", as UserFromMembershipUser checks.
            MembershipUser member = new MembershipUser("AspNetSqlMembershipProvider", "carla", Guid.NewGuid(), "carla@example.org", null, null, true, false, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.MinValue);
            User carla = User.GetFromMembershipUser(member);
            Console.WriteLine("From membership: " + carla.UserName + ", " + carla.Email + ", " + carla.OnlineStatus);

            // The first listed refuelling is the oldest, the Shell one, so only the Esso one stays
            // on golf.
            service.RemoveRefuelling(service.ListRefuellings(golf.Id)[0].Id);
            // Removing volvo leaves anna with golf alone, printed with one refuelling.
            service.RemoveCar(volvo.Id);
            Console.WriteLine("Left after removing a refuelling and a car:");
            foreach (Car car in service.ListCars(anna.UserId))
            {
                Console.WriteLine("  " + car.LicensePlate + " with " + service.ListRefuellings(car.Id).Count + " refuelling(s)");
            }
        }
    }
}
