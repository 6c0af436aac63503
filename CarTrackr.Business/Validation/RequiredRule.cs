/*
 * Passes any string of at least one character, a string of spaces included, and fails on null or
 * empty, with the message "<property> is required."
 */
using System;

namespace CarTrackr.Business.Validation
{
    public class RequiredRule : Rule
    {
        public override string Text
        {
            get { return PropertyName + " is required."; }
        }

        public override RuleType Type
        {
            get { return RuleType.Required; }
        }

        public override bool Validate(string value)
        {
            return !String.IsNullOrEmpty(value);
        }
    }
}
