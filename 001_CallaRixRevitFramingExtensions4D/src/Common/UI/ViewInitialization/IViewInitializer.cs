using System.Windows;

namespace CallaRix.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window right after its XAML is loaded, before it gets its data context.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
