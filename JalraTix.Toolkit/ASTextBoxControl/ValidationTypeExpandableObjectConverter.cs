/*
 * Gives the property grid a one-line summary of a ValidationType value: the name of its entry
 * type, or "None" for None. The base converter handles every other value and target type and lets
 * the grid expand the object into its sub-properties.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace JalraTix.Toolkit.ASTextBoxControl
{
    public class ValidationTypeExpandableObjectConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value is ValidationType)
                {
                    ValidationType vt = (ValidationType)value;


                    if (vt.EntryType != ValidationType.ASEntryType.None)
                    {
                        return vt.EntryType.ToString();
                    }
                    else
                    {
                        return "None";
                    }
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
