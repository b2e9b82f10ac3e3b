/*
 * Two tab view-models, one for the end faces and one for the side faces of a point in 2D. Each
 * constructor hands the add and remove tab actions to MouseMoveChangeImageTabBase, then sets the
 * tab's TAG and TabInnerImage. Apart from those values, the two classes are the same.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.Runtime.InteropServices;
using static CallaRix.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider;
using WeakFunc = CallaRix.Wpf.Extensions.EventsHandlers.WeakAction.WeakFunc<bool>;
using WeakActionAddRemoveTabProvider = CallaRix.Wpf.Extensions.EventsHandlers.WeakAction.WeakAction<CallaRix.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove>;

namespace CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
  public class PointEndFacesTab : MouseMoveChangeImageTabBase
  {
    /// <summary>
    /// Declares a call into the Windows GDI DeleteObject function, which frees a GDI object handle
    /// and returns false if it fails.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(nint hObject);

    public PointEndFacesTab(WeakActionAddRemoveTabProvider addTabAction, WeakActionAddRemoveTabProvider removeTabAction, WeakFunc canAddTab, WeakFunc canRemoveTab) : base(addTabAction, removeTabAction)
    {
      // nameof keeps the tag equal to the class name even if the class is renamed.
      TAG = nameof(PointEndFacesTab);

      // A WPF pack URI that points at an image resource inside this assembly. The file name passed
      // in goes through GetLocalizedFileName before it is added to the path.
      TabInnerImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
  }

  public class PointSideFacesTab : MouseMoveChangeImageTabBase
  {
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(nint hObject);

    public PointSideFacesTab(WeakActionAddRemoveTabProvider addTabAction, WeakActionAddRemoveTabProvider removeTabAction, WeakFunc canAddTab, WeakFunc canRemoveTab) : base(addTabAction, removeTabAction)
    {
      TAG = nameof(PointSideFacesTab);

      // Built the same way as the end-faces image path, but using the side-faces file name.
      TabInnerImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }
  }
}
