/*
 * Holds a list view item with its current and default positions and a checked flag, so a field
 * list can be reordered and later restored to default order.
 */
using System.Windows.Forms;

namespace JalsaVo.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;

        public int currentIndex;

        public int defaultIndex;

        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
