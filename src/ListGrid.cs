using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin;

/// <summary>A grid that shows the rows in Datas.</summary>
public class ListGrid<T> : DataGridView
{
    public BindingList<T> Datas { get; } = new BindingList<T>();

    public ListGrid()
    {
        AllowUserToAddRows = false;
        ReadOnly = true;
        DataSource = Datas;
    }

    public void ClearData() => Datas.Clear();
}
