/*
 * Main window that sets a new MainWindowViewModel as its data context before InitializeComponent
 * loads the XAML it binds against.
 */
using System.Windows;
using System.Windows.Controls;
using Dranenix.DiagnostikaGUI.UserControls;
using Dranenix.Domain;

namespace Dranenix.DiagnostikaGUI
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            this.DataContext = new MainWindowViewModel();
            InitializeComponent();
        }
    }
}
