using System.Collections.Generic;
using Assemble.Public;
using Assemble.Public.Data.Projects;

namespace Assemble.Desktop.Common.Models
{
    /// <summary>
    /// What the 3D viewer needs to load a view: the server client, the view and its models.
    /// </summary>
    public class LoadHoopsViewControlParams
    {
        public AssembleClient Client { get; set; }
        public FederatedView FederatedView { get; set; }
        public List<int> ModelIds { get; set; }
    }
}
