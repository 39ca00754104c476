/*
 * Copies the matching public properties of one object onto another by reflection.
 */
namespace Solredex.CC.DigitalHelper
{
    public static class Generic
    {
        /// <summary>
        /// 把 source 中与 target 同名同类型的公共属性复制到 target；source 为 null 时返回 null
        /// </summary>
        public static object copyObject2Vo(object source, object target)
        {
            // A null source returns null before target is looked at.
            if (source == null)
            {
                return null;
            }
            // A readable source property is copied only when target has a writable property with
            // the same name and exactly the same type; others, such as a COMPANY with no
            // counterpart, are skipped.
            foreach (var property in source.GetType().GetProperties())
            {
                var targetProperty = target.GetType().GetProperty(property.Name);
                if (targetProperty != null && targetProperty.PropertyType == property.PropertyType && property.CanRead && targetProperty.CanWrite)
                {
                    targetProperty.SetValue(target, property.GetValue(source, null), null);
                }
            }
            return target;
        }
    }
}
