using System.Windows;
using System.Windows.Controls;
using Dranenix.Domain;

namespace Dranenix.DiagnostikaGUI.UserControls
{
    /// <summary>
    /// Interaction logic for AzipodThrusterUC.xaml
    /// </summary>
    public partial class AzipodThrusterUC : UserControl
    {
        public AzipodThrusterUC()
        {
            // No DataContext is set here; the control takes its AzipodThrusterViewModel from
            // whatever the parent binds.
            InitializeComponent();
        }
    }
}
