using System.Windows.Controls;

namespace Zalvodor.CustomControls
{
    /// <summary>
    /// The ListView of the program's lists.
    /// </summary>
    public class DKListView : ListView
    {
    }
}
