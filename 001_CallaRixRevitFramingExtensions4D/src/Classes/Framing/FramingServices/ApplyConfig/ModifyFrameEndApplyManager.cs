/*
 * Sends both the OK button and Apply to one action supplied by the caller, run through the
 * modeless framing executor. Apply hides the window while the action runs and shows it again
 * afterwards; errors from the action are caught in both paths.
 */
using System;
using CallaRix.Common.Excecutors.AppDomainBasedStatic;
using CallaRix.Revit.FramingExtensions4D.Forms;
using Autodesk.Revit.UI;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices.ApplyConfig
{
	/// <summary>
	/// Обработчик формы при назначении конструктива торцу обвязки
	/// </summary>
	public class ModifyFrameEndApplyManager : ApplyConfigurationManager
	{
		private readonly Action _onOkAction;

		public ModifyFrameEndApplyManager(MainWindow window, UIApplication uiApp, Action onOkAction)
			: base(window, uiApp)
		{
			// A null action is allowed: the OK path then does nothing, and Apply only hides and
			// re-shows the window.
			_onOkAction = onOkAction;

			window.buttonOk.Click += ButtonOkOnClick;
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
