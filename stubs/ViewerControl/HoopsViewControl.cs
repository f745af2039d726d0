// Stand-in for the 3D viewer control (a renderer that cannot be had here): a plain WinForms list
// of the loaded element ids that keeps the loaded, visible and picked ids. Picking an item in the
// list picks that element.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Assemble.Public;
using Assemble.Public.Data.Projects;

namespace Assemble.Desktop.ViewerControl
{
    public class HoopsViewControl : UserControl
    {
        readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
        bool _selecting;

        public HoopsViewControl(bool designMode)
        {
            Controls.Add(_list);
            _list.SelectedIndexChanged += (s, e) =>
            {
                if (!_selecting)
                    ViewerSelectionChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler ViewerSelectionChanged;

        public HashSet<string> LoadedIds { get; } = new HashSet<string>();
        public HashSet<string> VisibleIds { get; } = new HashSet<string>();
        public IEnumerable<string> PickSet => _list.SelectedItems.Cast<string>().ToList();

        public Task LoadView(AssembleClient client, FederatedView view, List<int> modelIds)
        {
            Clear();
            LoadedIds.UnionWith(client.GetViewerIds(view, modelIds));
            SetVisibility(LoadedIds, true);
            return Task.CompletedTask;
        }

        public void Clear()
        {
            LoadedIds.Clear();
            VisibleIds.Clear();
            _selecting = true;
            _list.Items.Clear();
            _selecting = false;
        }

        public void SelectIDs(HashSet<string> ids)
        {
            _selecting = true;
            for (int i = 0; i < _list.Items.Count; i++)
                _list.SetSelected(i, ids.Contains((string)_list.Items[i]));
            _selecting = false;
        }

        public void SetVisibility(HashSet<string> viewerIds, bool visible)
        {
            if (visible)
                VisibleIds.UnionWith(viewerIds.Where(LoadedIds.Contains));
            else
                VisibleIds.ExceptWith(viewerIds);
            HashSet<string> picked = PickSet.ToHashSet();
            _selecting = true;
            _list.Items.Clear();
            _list.Items.AddRange(VisibleIds.OrderBy(id => id).ToArray<object>());
            SelectIDs(picked);
        }
    }
}
