/*
 * Holds one refuelling's recorded values and derives its cost and fuel consumption from them, with
 * validation rules registered in the constructor. Total and Usage are recomputed on each read, and
 * Car sums or averages them across its list.
 */
using System;
using CarTrackr.Business.Validation;
using CarTrackr.Data.Attributes;

namespace CarTrackr.Business
{
    public class Refuelling : BusinessBase
    {
        private Guid id;
        [DbField(Name = "Id")]
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        private DateTime date;
        [DbField(Name = "Date")]
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private string serviceStation;
        [DbField(Name = "ServiceStation")]
        public string ServiceStation
        {
            get { return serviceStation; }
            set { serviceStation = value; }
        }

        private decimal kilometers;
        [DbField(Name = "Kilometers")]
        public decimal Kilometers
        {
            get { return kilometers; }
            set { kilometers = value; }
        }

        private decimal liters;
        [DbField(Name = "Liters")]
        public decimal Liters
        {
            get { return liters; }
            set { liters = value; }
        }

        private decimal pricePerLiter;
        [DbField(Name = "PricePerLiter")]
        public decimal PricePerLiter
        {
            get { return pricePerLiter; }
            set { pricePerLiter = value; }
        }

        /// <summary>
        /// Cost of this fill-up: 40 liters at 1.50 per liter gives 60.
        /// </summary>
        public decimal Total
        {
            get
            {
                return Liters * PricePerLiter;
            }
        }

        /// <summary>
        /// Liters consumed per kilometer, so 40 liters over 500 km gives 0.08. A Kilometers value
        /// of 0 returns 0 instead of throwing a decimal division error.
        /// </summary>
        public decimal Usage
        {
            get
            {
                if (Kilometers == 0m) { return 0m; }
                return Liters / Kilometers;
            }
        }

        public Refuelling()
        {
            CreateRules();
        }

        /// <summary>
        /// Date gets a RequiredRule, and the three numeric values each get an AboveZeroRule. The
        /// PropertyName strings must match the property names exactly.
        /// </summary>
        public void CreateRules()
        {
            Rule dateRule = new RequiredRule();
            dateRule.PropertyName = "Date";
            AddRule(dateRule);

            Rule kilometersRule = new AboveZeroRule();
            kilometersRule.PropertyName = "Kilometers";
            AddRule(kilometersRule);

            Rule litersRule = new AboveZeroRule();
            litersRule.PropertyName = "Liters";
            AddRule(litersRule);

            Rule pricePerLiterRule = new AboveZeroRule();
            pricePerLiterRule.PropertyName = "PricePerLiter";
            AddRule(pricePerLiterRule);
        }
    }
}
