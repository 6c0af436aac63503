/*
 * A rule that passes only when the property's string form reads as a decimal greater than zero,
 * with the message "<property> must be above zero."
 */
using System;

namespace CarTrackr.Business.Validation
{
    public class AboveZeroRule : Rule
    {
        public override string Text
        {
            get { return PropertyName + " must be above zero."; }
        }

        public override RuleType Type
        {
            get { return RuleType.AboveZero; }
        }

        /// <summary>
        /// Anything that does not read as a number fails.
        /// </summary>
        public override bool Validate(string value)
        {
            decimal number;
            // Decimal.TryParse follows the current culture's number format; null and text such as
            // "many" fail, and "0" fails because zero is not above zero.
            return Decimal.TryParse(value, out number) && number > 0;
        }
    }
}
