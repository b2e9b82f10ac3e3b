using System.ComponentModel;

namespace CallaRix.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the add-in's view models: announces property changes to bound views.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
