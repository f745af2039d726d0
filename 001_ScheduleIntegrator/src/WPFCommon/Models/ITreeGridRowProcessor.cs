/*
 * Contract for a visibility action: filter rows, process each chosen row into a shared id set,
 * then apply visibility to viewer ids.
 */
using Assemble.Desktop.Common.Models;
using System.Collections.Generic;
using Assemble.Desktop.ViewerControl;

namespace Assemble.Desktop.WpfControl.Models {
    interface ITreeGridRowProcessor {
        void ProcessTreeGridRow(TreeGridRow tgr, HashSet<AssembleId> processedItems);
        void SetVisibility(HoopsViewControl vc, HashSet<string> viewerIds);
        bool IncludeTreeGridRowForProcessing(TreeGridRow tgr);
    }
}
