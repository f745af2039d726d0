/*
 * Hiding processor: it selects every row, marks each processed row invisible and records its id in
 * the shared set. It then hides the matching viewer ids, skipping the viewer when the control is
 * null.
 */
using Assemble.Desktop.Common.Models;
using System.Collections.Generic;
using Assemble.Desktop.ViewerControl;

namespace Assemble.Desktop.WpfControl.Models {
    internal class HideTreeGridRow : ITreeGridRowProcessor {
        public virtual bool IncludeTreeGridRowForProcessing(TreeGridRow tgr) {
            return true;
        }
        public void ProcessTreeGridRow(TreeGridRow tgr, HashSet<AssembleId> processedItems) {
            tgr.Visible = false;
            processedItems.Add(tgr.AssembleId);
        }
        public void SetVisibility(HoopsViewControl vc, HashSet<string> viewerIds) {
            vc?.SetVisibility(viewerIds, false);
        }
    }
}
