/*
 * Returns the DescriptionAttribute text of an enum value, or the value's name when there is none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Garretor.Dispenser.Enums
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum enumValue)
        {
            var str = enumValue.ToString();
            // A combined flags value or an undefined number has no matching field, so field is
            // null and the next line throws.
            FieldInfo field = enumValue.GetType().GetField(str);
            object[] objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);    //获取描述属性
            if (objs == null || objs.Length == 0) return str;
            DescriptionAttribute descriptionAttribute = (DescriptionAttribute)objs[0];
            return descriptionAttribute.Description;
        }
    }
}
