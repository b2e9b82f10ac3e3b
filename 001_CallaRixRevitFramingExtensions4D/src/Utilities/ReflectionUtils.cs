using System.Reflection;

namespace CallaRix.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies every public read-write property of the base class from the source to the derived object.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target) where TDerived : TBase
        {
            foreach (PropertyInfo property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source));
            }
        }
    }
}
