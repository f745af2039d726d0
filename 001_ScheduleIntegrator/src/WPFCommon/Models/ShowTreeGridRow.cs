/*
 * Showing processor: it selects every row, sets each processed row visible and adds its id to the
 * shared set. It then shows the matching viewer ids, skipping the viewer when the control is null.
 */
using Assemble.Desktop.Common.Models;
using System.Collections.Generic;
using Assemble.Desktop.ViewerControl;

namespace Assemble.Desktop.WpfControl.Models {
    internal class ShowTreeGridRow : ITreeGridRowProcessor {
        public virtual bool IncludeTreeGridRowForProcessing(TreeGridRow tgr) {
            return true;
        }
        public void ProcessTreeGridRow(TreeGridRow tgr, HashSet<AssembleId> processedItems) {
            tgr.Visible = true;
            processedItems.Add(tgr.AssembleId);
        }
        public void SetVisibility(HoopsViewControl vc, HashSet<string> viewerIds) {
            vc?.SetVisibility(viewerIds, true);
        }
    }
}
