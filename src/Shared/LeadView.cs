using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin.Shared;

/// <summary>The leads read so far, one row each.</summary>
public class LeadView : DataGridView
{
    private readonly BindingList<Lead> rows;

    public List<Lead> Datas { get; } = new List<Lead>();

    public LeadView()
    {
        // The BindingList wraps Datas itself, so AddData fills Datas too. Adding to Datas directly
        // skips the grid.
        rows = new BindingList<Lead>(Datas);
        DataSource = rows;
        ReadOnly = true;
        AllowUserToAddRows = false;
    }

    public void AddData(Lead data)
    {
        rows.Add(data);
    }
}
