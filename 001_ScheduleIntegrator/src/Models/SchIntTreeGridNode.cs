/*
 * Tree grid node for this integrator that passes the row values, columns and parent straight to
 * the TreeGridNode base.
 */
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
  public class SchIntTreeGridNode : TreeGridNode
  {
    public SchIntTreeGridNode(Dictionary<string, string> row, List<FederatedColumn> gridColumns, SchIntTreeGridNode parent)
      : base(row, gridColumns, parent) { }
  }
}
