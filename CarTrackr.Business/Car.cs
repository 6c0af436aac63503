/*
 * Models one car and its recorded refuellings, computing distance, fuel usage and cost from that
 * list afresh on every read, since nothing is cached. The constructor creates the empty list
 * before registering validation rules, so the aggregates work on a new car and give zero or null
 * instead of failing. AddRefuelling appends to the list, which keeps LastRefuelling pointing at
 * the newest entry. AverageCost builds on TotalCost and TotalKilometers.
 */
using System;
using System.Collections.Generic;
using CarTrackr.Business.Validation;
using CarTrackr.Data.Attributes;

namespace CarTrackr.Business
{
    public class Car : BusinessBase
    {
        private Guid id;
        [DbField(Name = "Id")]
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        private string make;
        [DbField(Name = "Make")]
        public string Make
        {
            get { return make; }
            set { make = value; }
        }

        private string model;
        [DbField(Name = "Model")]
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        private decimal purchasePrice;
        [DbField(Name = "PurchasePrice")]
        public decimal PurchasePrice
        {
            get { return purchasePrice; }
            set { purchasePrice = value; }
        }

        private string licensePlate;
        [DbField(Name = "LicensePlate")]
        public string LicensePlate
        {
            get { return licensePlate; }
            set { licensePlate = value; }
        }

        private string fuelType;
        [DbField(Name = "FuelType")]
        public string FuelType
        {
            get { return fuelType; }
            set { fuelType = value; }
        }

        private string description;
        [DbField(Name = "Description")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Public mutable field; every aggregate below walks it and assumes it is not null.
        /// </summary>
        public List<Refuelling> Refuellings;

        /// <summary>
        /// Sum of each refuelling's Kilometers; 0 for an empty list.
        /// </summary>
        public decimal TotalKilometers
        {
            get
            {
                decimal kilometers = 0m;
                foreach (Refuelling refuelling in Refuellings)
                {
                    kilometers = kilometers + refuelling.Kilometers;
                }
                return kilometers;
            }
        }

        /// <summary>
        /// Unweighted mean of each refuelling's Usage (liters per kilometer). For example, 40 L
        /// over 500 km (0.08) and 30 L over 100 km (0.3) average to 0.19, not the 70/600 ≈ 0.117 of
        /// the totals.
        /// </summary>
        public decimal AverageUsage
        {
            get
            {
                int count = 0;
                decimal usage = 0m;
                foreach (Refuelling refuelling in Refuellings)
                {
                    usage = usage + refuelling.Usage;
                    count = count + 1;
                }
                // Returning early on an empty list avoids a decimal DivideByZeroException.
                if (count == 0) { return 0m; }
                return usage / count;
            }
        }

        /// <summary>
        /// Recomputes liters times price per liter for each refuelling, the same product
        /// Refuelling.Total returns.
        /// </summary>
        public decimal TotalCost
        {
            get
            {
                decimal cost = 0m;
                foreach (Refuelling refuelling in Refuellings)
                {
                    cost = cost + (refuelling.PricePerLiter * refuelling.Liters);
                }
                return cost;
            }
        }

        /// <summary>
        /// Cost per kilometer over all refuellings, so 100 spent over 400 km gives 0.25. Zero
        /// kilometers, including an empty list, yields 0 instead of dividing by zero.
        /// </summary>
        public decimal AverageCost
        {
            get
            {
                if (TotalKilometers == 0m) { return 0m; }
                return TotalCost / TotalKilometers;
            }
        }

        /// <summary>
        /// Returns the last item, the latest added, since AddRefuelling appends to the end.
        /// </summary>
        public Refuelling LastRefuelling
        {
            get
            {
                // An empty list gives null, so callers must check the result before reading its
                // fields.
                if (Refuellings.Count == 0) { return null; }
                return Refuellings[Refuellings.Count - 1];
            }
        }

        public Car()
        {
            Refuellings = new List<Refuelling>();
            CreateRules();
        }

        public void AddRefuelling(Refuelling refuelling)
        {
            Refuellings.Add(refuelling);
        }

        /// <summary>
        /// Registers the car's four rules with the base class. Each PropertyName string must match
        /// the property name exactly, so renaming a property means editing it here too.
        /// </summary>
        public void CreateRules()
        {
            Rule makeRule = new RequiredRule();
            makeRule.PropertyName = "Make";
            AddRule(makeRule);

            Rule modelRule = new RequiredRule();
            modelRule.PropertyName = "Model";
            AddRule(modelRule);

            Rule purchasePriceRule = new AboveZeroRule();
            purchasePriceRule.PropertyName = "PurchasePrice";
            AddRule(purchasePriceRule);

            Rule licensePlateRule = new RequiredRule();
            licensePlateRule.PropertyName = "LicensePlate";
            AddRule(licensePlateRule);
        }
    }
}
