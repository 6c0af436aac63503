/*
 * Declares an attribute with one settable Name, null until assigned.
 */
using System;

namespace CarTrackr.Data.Attributes
{
    public class DbFieldAttribute : Attribute
    {
        private string _name;
        public string Name { get { return _name; } set { _name = value; } }
    }
}
