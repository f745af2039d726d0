/*
 * Default row processor: it selects every tree-grid row and records each row's id in the caller's
 * set without touching the row's Visible flag. It asks the viewer to show the given ids, and does
 * nothing when the viewer control is null.
 */
using Assemble.Desktop.Common.Models;
using System.Collections.Generic;
using Assemble.Desktop.ViewerControl;

namespace Assemble.Desktop.WpfControl.Models {
    class DefaultTreeGridRowProcessor : ITreeGridRowProcessor {
        public bool IncludeTreeGridRowForProcessing(TreeGridRow tgr) {
            return true;
        }

        public void ProcessTreeGridRow(TreeGridRow tgr, HashSet<AssembleId> processedItems) {
            processedItems.Add(tgr.AssembleId);
        }

        public void SetVisibility(HoopsViewControl vc, HashSet<string> viewerIds) {
            vc?.SetVisibility(viewerIds, true);
        }
    }
}
