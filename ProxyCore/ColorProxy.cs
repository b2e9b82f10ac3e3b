namespace Autodesk.Revit.Proxy.DB {
    /// <summary>A colour held by value as the native packed 32-bit colour.</summary>
    internal class ColorProxy {
        private readonly uint m_color;

        internal ColorProxy(uint color) {
            m_color = color;
        }

        internal uint getAColor() { return m_color; }
    }
}
