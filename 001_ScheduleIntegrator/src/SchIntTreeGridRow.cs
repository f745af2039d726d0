/*
 * Tree grid row that also exposes the activity id held in the column whose Id is
 * ActivityID_AssembleProperty. The id is read during construction, and updates are written back
 * into the row with a change notification.
 */
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;
using ScheduleIntegrator.Models;
using System.Collections.Generic;

namespace ScheduleIntegrator
{
  public class SchIntTreeGridRow : TreeGridRow
  {
    internal const string _activityId = "ActivityID_AssembleProperty";
    /// <summary>
    /// The field is static, so the index found from the first row's columns is reused by every
    /// later row, even for a grid with different columns. While the column is missing, the index
    /// stays -1 and the search repeats.
    /// </summary>
    static int _activityCodeColIndex = -1;

    public string ActivityID { get; private set; }

    public SchIntTreeGridRow(Dictionary<string, string> row, List<FederatedColumn> gridColumns, TreeGridNode parent, FederatedView view)
      : base(row, gridColumns, parent, view) => SetActivityId(gridColumns);

    private void SetActivityId(List<FederatedColumn> gridColumns)
    {
      if (_activityCodeColIndex == -1)
        _activityCodeColIndex = gridColumns.FindIndex(fc => fc.Id == _activityId);

      SetActivityId(_activityCodeColIndex);
    }

    protected void SetActivityId(int activityCodeColIndex) => ActivityID = Row[activityCodeColIndex];

    internal void SetActivityId(string value)
    {
      ActivityID = value;
      Row[_activityCodeColIndex] = value;
      // Notifies a change to Row, not to ActivityID.
      OnPropertyChanged(nameof(Row));
    }
  }
}
