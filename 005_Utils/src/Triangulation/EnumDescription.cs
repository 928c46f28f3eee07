/*
 * Returns the text of the DescriptionAttribute on an enum member's field, or the member's name
 * when no such attribute is attached.
 */
using System;
using System.ComponentModel;

namespace Triangulation
{
    public class EnumDescription
    {
        public static string GetEnumDescription(Enum value)
        {
            DescriptionAttribute[] da = (DescriptionAttribute[])(value.GetType().GetField(value.ToString())).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (da.Length > 0)
                return da[0].Description;
            return value.ToString();
        }

    }
}
