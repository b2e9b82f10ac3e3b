using System;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the dimensioning windows' view models: asks the view to close with a dialog result.
    /// </summary>
    public class ViewModelBaseForDetails
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
