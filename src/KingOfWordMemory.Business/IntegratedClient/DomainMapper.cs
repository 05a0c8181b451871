using System.Reflection;

namespace KingOfWordMemory.Business.DomainMapper
{
    /// <summary>
    /// 领域对象映射：按属性名把源对象的值复制到新建的目标对象
    /// </summary>
    public static class Mapper
    {
        /// <summary>
        /// Builds a T and copies every public property of the source whose name and type match a
        /// writable property of T; a null source gives null.
        /// </summary>
        public static T Map<T>(object source) where T : class, new()
        {
            if (source == null)
            {
                return null;
            }

            T target = new T();
            foreach (PropertyInfo from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo to = typeof(T).GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
                if (from.CanRead && to != null && to.CanWrite && from.GetIndexParameters().Length == 0
                    && to.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    to.SetValue(target, from.GetValue(source, null), null);
                }
            }

            return target;
        }
    }
}
