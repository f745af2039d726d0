using System.Collections.Generic;
using Assemble.Desktop.WpfControl.Models;
using Assemble.Public.Data.Projects;

namespace Assemble.Desktop.Common.Models
{
    /// <summary>
    /// Identifies a model element of a grid row; equal for the same element.
    /// </summary>
    public record AssembleId
    {
        public AssembleId(Dictionary<string, string> row, FederatedView view)
        {
            InstanceId = int.Parse(row[TreeGridRow._rowId]);
            ProjectId = view.ProjectId;
        }

        public int InstanceId { get; }
        public int ProjectId { get; }

        /// <summary>
        /// The element's id in the 3D viewer.
        /// </summary>
        public string ViewerId => InstanceId.ToString();
    }
}
