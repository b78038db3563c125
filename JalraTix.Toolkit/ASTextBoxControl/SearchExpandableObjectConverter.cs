/*
 * Gives the property grid a one-line summary of an ASSearch value. The summary is the search type
 * name, followed by a comma and the search condition when that condition's text is not empty, or
 * "None" when the type is None. Other values and target types go to the base converter, which also
 * lets the grid expand the object's properties.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace JalraTix.Toolkit.ASTextBoxControl
{
    public class SearchExpandableObjectConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value is ASSearch)
                {
                    ASSearch se = (ASSearch)value;


                    // The enum is compared by its name, so the member named None gets the short
                    // summary.
                    if (se.SearchType.ToString() != "None")
                    {
                        string text = "";
                        text = se.SearchType.ToString();
                        if (se.SearchCondition.ToString() != "")
                        {
                            text += ", " + se.SearchCondition.ToString();
                        }

                        return text;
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
