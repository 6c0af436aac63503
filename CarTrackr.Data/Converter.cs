using System;
using System.Data.Objects.DataClasses;
using System.Reflection;
using CarTrackr.Data.Attributes;

namespace CarTrackr.Data
{
    public static class Converter
    {
        /// <summary>
        /// Makes a T from the source's fields; a null source gives null.
        /// </summary>
        public static T ToBusinessBase<T>(object source) where T : new()
        {
            if (source == null) { return default(T); }
            T target = new T();
            Copy(source, target);
            return target;
        }

        /// <summary>
        /// Sets each mapped property of the target, a business object's [DbField] or an entity's
        /// scalar property, from the source's property of that name where the source has one.
        /// Equal values are left alone, so the key of a tracked entity is not set and only changed
        /// fields are marked modified.
        /// </summary>
        public static void Copy(object source, object target)
        {
            foreach (PropertyInfo property in target.GetType().GetProperties())
            {
                DbFieldAttribute field = (DbFieldAttribute)Attribute.GetCustomAttribute(property, typeof(DbFieldAttribute));
                string name = field != null ? field.Name
                    : Attribute.IsDefined(property, typeof(EdmScalarPropertyAttribute)) ? property.Name : null;
                PropertyInfo sourceProperty = name == null ? null : source.GetType().GetProperty(name);
                if (sourceProperty == null) { continue; }
                object value = sourceProperty.GetValue(source, null);
                if (!Equals(value, property.GetValue(target, null)))
                {
                    property.SetValue(target, value, null);
                }
            }
        }
    }
}
