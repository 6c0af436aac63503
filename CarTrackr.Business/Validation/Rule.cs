/*
 * Abstract validation rule in which subclasses supply the message text, rule type and string
 * check, while the base holds the target property name.
 */
using System;

namespace CarTrackr.Business.Validation
{
    public abstract class Rule
    {
        private string propertyName;
        public string PropertyName 
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        /// <summary>
        /// For example, PropertyName "Make" gives a key starting "Make-" followed by Type.
        /// </summary>
        public string RuleKey
        {
            get
            {
                return PropertyName + "-" + Type;
            }
        }

        public abstract string Text { get; }
        public abstract RuleType Type { get; }

        public abstract bool Validate(string value);
    }
}
