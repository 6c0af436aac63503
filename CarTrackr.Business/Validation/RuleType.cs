/*
 * The two kinds of rule, which RequiredRule and AboveZeroRule report through Type.
 */
using System;

namespace CarTrackr.Business.Validation
{
    public enum RuleType
    {
        Required,
        AboveZero
    }
}
