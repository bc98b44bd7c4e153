/*
 * Copies property values from one object to another by reflection, pairing properties that have
 * the same name and the same property type.
 */
using System.Linq;
using System.Reflection;

namespace Garretor.Dispenser.Alarms
{
    public class ClassUtil
    {
        /// <summary>
        /// 按属性名和类型相同的规则，将源对象的属性值复制到目标对象
        /// </summary>
        public static void CopyByName<T, TT>(T src, TT dest)
        {
            PropertyInfo[] srcProperties = src.GetType().GetProperties();
            PropertyInfo[] destProperties = dest.GetType().GetProperties();
            foreach (PropertyInfo destProperty in destProperties)
            {
                if (destProperty.CanWrite)
                {
                    try
                    {
                        // Properties come from the runtime types of src and dest, not from T and
                        // TT. A destination property with no matching source property keeps its
                        // value. An exception from reading or writing one property is swallowed,
                        // and copying goes on with the next property.
                        PropertyInfo srcProperty = srcProperties.Where(x => x.Name == destProperty.Name && x.PropertyType == destProperty.PropertyType).FirstOrDefault();
                        if (srcProperty != null)
                        {
                            object value = srcProperty.GetValue(src);
                            destProperty.SetValue(dest, value);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
