using System;
using System.Collections.Generic;
using CarTrackr.Business.Validation;

namespace CarTrackr.Business
{
    public abstract class BusinessBase
    {
        private List<Rule> rules = new List<Rule>();

        public void AddRule(Rule rule)
        {
            rules.Add(rule);
        }

        /// <summary>
        /// Checks each rule against the string form of the property it names, read by name; a null
        /// value counts as empty. Returns the rules that fail.
        /// </summary>
        public List<Rule> GetBrokenRules()
        {
            List<Rule> brokenRules = new List<Rule>();
            foreach (Rule rule in rules)
            {
                object value = GetType().GetProperty(rule.PropertyName).GetValue(this, null);
                if (!rule.Validate(value == null ? String.Empty : value.ToString()))
                {
                    brokenRules.Add(rule);
                }
            }
            return brokenRules;
        }
    }
}
