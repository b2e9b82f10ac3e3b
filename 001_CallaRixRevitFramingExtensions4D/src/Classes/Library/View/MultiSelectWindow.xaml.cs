/*
 * WPF window code-behind whose constructor calls Preloader.Load and then builds the content
 * declared in its XAML.
 */
using System.Windows;
using CallaRix.Wpf.Preload;
using GongSolutions.Wpf.DragDrop;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Library.View;

/// <summary>
///     Логика взаимодействия для MultiSelectWindow.xaml
/// </summary>
public partial class MultiSelectWindow : Window
{
    public MultiSelectWindow()
    {
        // Called before InitializeComponent, so it has finished before the window's markup is
        // loaded.
        Preloader.Load();
        InitializeComponent();
    }
}
