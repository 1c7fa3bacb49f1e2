using JalsaVo.CommonControls.Notification;
using Autodesk.Revit.DB;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using System.Windows.Documents.DocumentStructures;

namespace JalsaVo.CommonControls.Notification
{
    /// <summary>
    /// Interaction logic for NotificationWindow.xaml
    /// </summary>
    public partial class NotificationWindow : Window
    {
        /// <summary>
        /// WPF requires constructing this on an STA thread, such as the UI thread.
        /// </summary>
        public NotificationWindow()
        {
            // Loads NotificationWindow.xaml, which declares no content or size, so the window
            // opens empty.
            InitializeComponent();
        }
    }
}
