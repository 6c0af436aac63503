/*
 * Checks the business objects without a database: the figures a car works out from refuellings
 * handed to it, the zero cases when no kilometers are driven, the keys and messages GetBrokenRules
 * reports, how the two rules read string forms, and how a MembershipUser maps to a User.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;
using CarTrackr.Business;
using CarTrackr.Business.Validation;
using Xunit;

namespace CarTrackr.Tests
{
    public class BusinessTests
    {
        /// <summary>
        /// Turns a list of broken rules into their keys, such as "Make-Required", so a whole list
        /// can be compared in order.
        /// </summary>
        private static List<string> Keys(List<Rule> rules)
        {
            return rules.ConvertAll(rule => rule.RuleKey);
        }

        [Fact]
        public void CarFiguresOverItsRefuellings()
        {
            Car car = new Car();
            Refuelling first = new Refuelling { Kilometers = 500m, Liters = 40m, PricePerLiter = 1.50m };
            Refuelling second = new Refuelling { Kilometers = 400m, Liters = 30m, PricePerLiter = 1.60m };
            car.AddRefuelling(first);
            car.AddRefuelling(second);

            // 60 is 40 l at 1.50 and 0.08 is 40 l over 500 km. The car sums 900 km and 60 + 48 =
            // 108, so 108 / 900 = 0.12 a km; 0.0775 is the mean of 0.08 and 0.075, not 70 l / 900
            // km.
            Assert.Equal(60m, first.Total);
            Assert.Equal(0.08m, first.Usage);
            Assert.Equal(900m, car.TotalKilometers);
            Assert.Equal(108m, car.TotalCost);
            Assert.Equal(0.12m, car.AverageCost);
            Assert.Equal(0.0775m, car.AverageUsage);
            Assert.Same(second, car.LastRefuelling);
        }

        [Fact]
        public void FiguresWithoutKilometersAreZero()
        {
            Car car = new Car();
            Assert.Equal(0m, car.AverageUsage);
            Assert.Equal(0m, car.AverageCost);
            Assert.Null(car.LastRefuelling);

            // With zero kilometers the usage is 0 rather than a division by zero, and the average
            // cost stays 0 while the total cost is 10 l at 2 = 20.
            Refuelling standing = new Refuelling { Kilometers = 0m, Liters = 10m, PricePerLiter = 2m };
            car.AddRefuelling(standing);
            Assert.Equal(0m, standing.Usage);
            Assert.Equal(0m, car.AverageCost);
            Assert.Equal(20m, car.TotalCost);
        }

        [Fact]
        public void CarReportsItsBrokenRules()
        {
            // FuelType is unset and a short plate is accepted, so only Make and PurchasePrice 0
            // break. GetBrokenRules keeps the order the rules were added in, and the test expects
            // Make's rule first.
            Car car = new Car { Make = "", Model = "Golf", PurchasePrice = 0, LicensePlate = "AB-12" };
            Assert.Equal(new[] { "Make-Required", "PurchasePrice-AboveZero" }, Keys(car.GetBrokenRules()));
            Assert.Equal("Make is required.", car.GetBrokenRules()[0].Text);

            Car complete = new Car { Make = "Volkswagen", Model = "Golf", PurchasePrice = 20000m, LicensePlate = "AB-12" };
            Assert.Empty(complete.GetBrokenRules());
        }

        [Fact]
        public void RefuellingReportsZeroLiters()
        {
            Refuelling refuelling = new Refuelling { Date = DateTime.Today, ServiceStation = "Shell", Kilometers = 500m, Liters = 0m, PricePerLiter = 1.50m };
            // Liters at 0 is the only broken rule; the other fields hold values the rules accept.
            Assert.Equal(new[] { "Liters-AboveZero" }, Keys(refuelling.GetBrokenRules()));
        }

        [Fact]
        public void RulesReadTheStringForm()
        {
            Rule required = new RequiredRule { PropertyName = "Make" };
            Assert.False(required.Validate(null));
            Assert.False(required.Validate(""));
            Assert.True(required.Validate("Volvo"));

            Rule aboveZero = new AboveZeroRule { PropertyName = "Liters" };
            Assert.False(aboveZero.Validate("many"));
            Assert.False(aboveZero.Validate("0"));
            Assert.True(aboveZero.Validate("0.5"));
        }

        [Fact]
        public void UserFromMembershipUser()
        {
            // The constructor's last-activity time is now, which makes the status "Online".
            MembershipUser member = new MembershipUser("AspNetSqlMembershipProvider", "carla", Guid.NewGuid(), "carla@example.org", null, null, true, false, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.MinValue);
            User user = User.GetFromMembershipUser(member);
            Assert.Equal("carla", user.UserName);
            Assert.Equal("carla@example.org", user.Email);
            Assert.Equal("Online", user.OnlineStatus);

            // A last activity one day back gives "Offline".
            member.LastActivityDate = DateTime.Now.AddDays(-1);
            Assert.Equal("Offline", User.GetFromMembershipUser(member).OnlineStatus);
        }
    }
}
