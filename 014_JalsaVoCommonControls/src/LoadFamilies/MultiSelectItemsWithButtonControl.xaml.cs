using Microsoft.CSharp.RuntimeBinder;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using Binding = System.Windows.Data.Binding;
using DataGrid = System.Windows.Controls.DataGrid;

namespace JalsaVo.CommonControls.LoadFamilies;

public partial class MultiSelectItemsWithButtonControl : UserControl
{
    /// <summary>
    /// Loads the XAML that creates dgPersonalLibrary; the field stays null before this call.
    /// </summary>
    public MultiSelectItemsWithButtonControl() => InitializeComponent();
}
