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

        readonly HashSet<string> _loadedIds = new HashSet<string>();
        readonly HashSet<string> _visibleIds = new HashSet<string>();
        public IEnumerable<string> PickSet => _list.SelectedItems.Cast<string>().ToList();

        public Task LoadView(AssembleClient client, FederatedView view, List<int> modelIds)
        {
            Clear();
            _loadedIds.UnionWith(client.GetViewerIds(view, modelIds));
            SetVisibility(_loadedIds, true);
            return Task.CompletedTask;
        }

        public void Clear()
        {
            _loadedIds.Clear();
            _visibleIds.Clear();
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
                _visibleIds.UnionWith(viewerIds.Where(_loadedIds.Contains));
            else
                _visibleIds.ExceptWith(viewerIds);
            HashSet<string> picked = PickSet.ToHashSet();
            _selecting = true;
            _list.Items.Clear();
            _list.Items.AddRange(_visibleIds.OrderBy(id => id).ToArray<object>());
            SelectIDs(picked);
        }
    }
}
