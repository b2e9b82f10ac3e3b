/*
 * Shows the opening-settings window modelessly and runs an action supplied by the caller on OK or
 * Apply. Show sets ModlessCommandState.Active and adds the Apply button through the base class. It
 * also hooks OK, clears the flag when the window closes, and returns the result of
 * RunModeManager.ShowOpening. Both OK and Apply run the action through the modeless framing
 * executor, and Apply also hides the window around it.
 */
using System;
using System.ComponentModel;
using CallaRix.Common.Excecutors.AppDomainBasedStatic;
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel;
using CallaRix.Revit.FramingExtensions4D.Forms;
using Autodesk.Revit.UI;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices.ApplyConfig
{
	/// <summary>
	/// Обработчик формы при назначении параметров проёму
	/// </summary>
	public class ModifyOpeningApplyManager : OpeningApplyConfigurationManagerBase
    {
        private readonly Action _onOkAction;

        public ModifyOpeningApplyManager(MainWindow window, 
			UIDocument uiDoc, 
			OpeningOpeningJoinType openingToOpeningJoinType, 
			WallOpeningType openingType,
			Action onOkAction) 
			: base(window, uiDoc, openingToOpeningJoinType, openingType)
		{
            _onOkAction = onOkAction;
        }

        /// <summary>
        /// Buttons are wired here, not in the constructor, so OK and Apply do nothing until Show
        /// has been called.
        /// </summary>
        public bool? Show()
        {
	        // Set before the window appears and cleared only by the Closing handler, so it stays
	        // true while the window is open.
	        ModlessCommandState.Active = true;

			// The Apply button is added only when the join type is Invalid, as decided in the base
			// class.
			InjectApplyButton();
			_window.buttonOk.Click += ButtonOkOnClick;
			_window.Closing += (object sender, CancelEventArgs args) =>
			{
				ModlessCommandState.Active = false;
			};

			return _runModeManager.ShowOpening(_window);
        }
	
        private void ButtonOkOnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            TaskExecutor.GetModellesFramingTaskExecutor()?.Invoke(() =>
            {
                try
                {
					_onOkAction?.Invoke();
				}
                catch
                {
                    // ignored
                }
            });
        }

		protected override void OnApply()
		{
			try
			{
				_window?.Hide();

				try
				{
					TaskExecutor.GetModellesFramingTaskExecutor()?.Invoke(() =>
					{
						try
						{
							_onOkAction?.Invoke();
						}
						catch
						{
							// ignored
						}

						// Also reached when the action throws, because that exception is caught
						// just above.
						_window.Show();
					});
				}
				catch
				{
				}
			}
			catch
			{
			}
		}
	}
}
