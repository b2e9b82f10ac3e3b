/*
 * A tool window that can shrink to a narrow strip and grow back through a collapse button found in
 * its control template. Once the native window exists, it asks the desktop window manager not to
 * round its corners and hides the minimize and maximize buttons. The first real resize records the
 * expanded width and, if a collapsed start was requested earlier, collapses the window at that
 * point.
 */
using CallaRix.Wpf.Preload;
using CallaRix.Wpf.Styles.Controls;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Width of the collapsed state; both the click handler and IsCollapsed compare against it.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Expanded width recorded on the first resize whose previous width is nonzero; zero means
        /// not yet recorded, and expanding restores this value.
        /// </summary>
        private double _widthOnStart = 0;
        private string _title = string.Empty;
        /// <summary>
        /// Set by SetStartAsCollapsed so that the size handler repeats the collapse right after it
        /// records the start width, then cleared.
        /// </summary>
        private bool _startCollapsed = false;
        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3,
        }

        /// <summary>
        /// The title argument is not applied here; it is only kept so that expanding after a
        /// collapse can restore it.
        /// </summary>
        public CollapsableAsyncMainView(ViewModels.AsyncMainViewModel viewModel
            , string title = null)
        {
            _title = title;

            Preloader.Load();
            InitializeComponent();

            DataContext = viewModel;

            this.SizeChanged += OnWindowSizeChanged;
            this.SourceInitialized += OnSourceInitialized;
        }

        /// <summary>
        /// Runs once the native handle exists, which DwmSetWindowAttribute needs. It is raised from
        /// base.OnSourceInitialized in the override at the end of the class.
        /// </summary>
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            // Запрещаем скругление углов
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The size passed is four bytes, matching the int-backed enum passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(uint));
        }

        /// <summary>
        /// The sender must sit inside this window's control template, since the window is reached
        /// as the sender's templated parent.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)((FrameworkElement)sender).TemplatedParent).Close();
        }

        /// <summary>
        /// The initial layout pass is skipped because its previous width is 0, and the handler acts
        /// once on the next resize. For example, a change from 400 to 420 stores 420 as the start
        /// width. Switching SizeToContent to Height and fixing Width stops the width from following
        /// content from then on.
        /// </summary>
        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double widthNewSize = e.NewSize.Width;
            double widthPreviousSize = e.PreviousSize.Width;

            if (_widthOnStart == 0 && widthPreviousSize != 0)
            {
                _widthOnStart = widthNewSize;
                SizeToContent = SizeToContent.Height;
                Width = widthNewSize;

                if (_startCollapsed == true)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            DependencyObject dependencyObject = GetTemplateChild("btnCollapse");
            if (dependencyObject != null)
            {
                Button collapseButton = (Button)dependencyObject;
                collapseButton.Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Can be called before the window is shown. The button icon is swapped only if the
        /// template is already applied.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;

            DependencyObject dependencyObject = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;

            if (dependencyObject != null)
            {
                Button collapseButton = (Button)dependencyObject;
                XamlImage xamlImage = collapseButton.Content as XamlImage;
                xamlImage.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        /// <summary>
        /// Tolerates differences under one unit, so 59.4 counts as collapsed and 60 does not.
        /// </summary>
        public bool IsCollapsed()
        {
            return Math.Abs(Width - _widthCollapsed) < 1.0;
        }

        /// <summary>
        /// Uses exact equality: only exactly 59 expands, and any other width collapses.
        /// </summary>
        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;

                Button collapseButton = (Button)sender;
                XamlImage xamlImage = collapseButton.Content as XamlImage;
                xamlImage.SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");

                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;

                Button collapseButton = (Button)sender;
                XamlImage xamlImage = collapseButton.Content as XamlImage;
                xamlImage.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }

        /// <summary>
        /// The base call raises SourceInitialized, so the corner handler runs before the title bar
        /// buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            WindowExtensions.HideMinimizeAndMaximizeButtons(this);
        }
    }
}
