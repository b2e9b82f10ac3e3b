/*
 * Base for opening-setting windows. It stores the window, the document, the opening join type and
 * the opening type, and it owns a RunModeManager that subclasses use to show the window.
 * InjectApplyButton reveals the window's Apply button, wires it to the virtual OnApply and sets
 * the window's Revit owner, but only for the Invalid join type. OnApply does nothing here, and
 * subclasses override it.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel;
using CallaRix.Revit.FramingExtensions4D.Forms;
using Autodesk.Revit.UI;
using CallaRix.Common.UI;
using System.Windows;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices.ApplyConfig
{
    public class OpeningApplyConfigurationManagerBase
	{
	    protected readonly MainWindow _window;
	    protected readonly UIDocument _uiDoc;
        /// <summary>
        /// Private, and read only by InjectApplyButton to decide whether the Apply button is added.
        /// </summary>
        private readonly OpeningOpeningJoinType _openingToOpeningJoinType;
	    protected readonly WallOpeningType _openingType;
	    protected readonly RunModeManager _runModeManager = new RunModeManager();

        public OpeningApplyConfigurationManagerBase(MainWindow window, 
			UIDocument uiDoc, 
			OpeningOpeningJoinType openingToOpeningJoinType, 
			WallOpeningType openingType)
        {
			_window = window;
	        _uiDoc = uiDoc;
            _openingToOpeningJoinType = openingToOpeningJoinType;
            _openingType = openingType;
        }

        protected void InjectApplyButton()
		{
			// For any other join type nothing is changed here and the owner is not set.
			if (_openingToOpeningJoinType == OpeningOpeningJoinType.Invalid)
			{
				InjectApplyButton(_window);

				RevitOwnerWindowHandler.SetOwner(_window);
			}
		}

		private void InjectApplyButton(MainWindow window)
		{
			window.buttonApply.Visibility = Visibility.Visible;
			// Each call adds another click handler, so the button runs OnApply once per call made.
			window.buttonApply.Click += ButtonApplyOnClick;
		}


		private void ButtonApplyOnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            OnApply();
        }

        /// <summary>
        /// The default body does nothing, so Apply has no effect in a subclass that does not
        /// override it.
        /// </summary>
        protected virtual void OnApply()
        {
        }
    }
}
