// Stand-in for the Syncfusion WPF tree grid (a paid library that cannot be had here): a plain WPF
// DataGrid that shows the rows of a tree, the children of a row found through ChildPropertyName,
// and only the members this program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.ScrollAxis;

namespace Syncfusion.UI.Xaml.Grid
{
    public class GridSelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void GridSelectionChangedEventHandler(object sender, GridSelectionChangedEventArgs e);
}

namespace Syncfusion.UI.Xaml.ScrollAxis
{
    public struct RowColumnIndex
    {
        /// <summary>
        /// This stub drops the column index and keeps only RowIndex, while Syncfusion's
        /// RowColumnIndex also keeps the column as ColumnIndex.
        /// </summary>
        public RowColumnIndex(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; }
    }
}

namespace Syncfusion.UI.Xaml.TreeGrid
{
    public class TreeNode
    {
        public object Item { get; internal set; }
        public TreeNode ParentNode { get; internal set; }
        public List<TreeNode> ChildNodes { get; } = new List<TreeNode>();
        public bool HasChildNodes => ChildNodes.Count > 0;
        public bool IsExpanded { get; internal set; }
    }

    public class TreeNodes
    {
        internal Dictionary<object, TreeNode> ByItem { get; } = new Dictionary<object, TreeNode>();
        public List<TreeNode> RootNodes { get; } = new List<TreeNode>();

        public TreeNode GetNode(object item) => item != null && ByItem.TryGetValue(item, out TreeNode node) ? node : null;
    }

    public class TreeGridView
    {
        public TreeNodes Nodes { get; internal set; } = new TreeNodes();
    }

    /// <summary>
    /// What a row style selector is given: the row's item.
    /// </summary>
    public class TreeDataRow
    {
        public object RowData { get; internal set; }
    }

    public class NodeExpandedEventArgs : EventArgs
    {
    }

    public class NodeCollapsedEventArgs : EventArgs
    {
    }

    public static class TreeGridIndexResolver
    {
        /// <summary>
        /// This stub gives the item's position in the list of shown rows, with no header row
        /// counted, and -1 for an item not shown; Syncfusion's resolver counts the grid's header
        /// rows, so its indices are offset by them.
        /// </summary>
        public static int ResolveToRowIndex(SfTreeGrid treeGrid, object item) => treeGrid.RowIndexOf(item);
    }

    /// <summary>
    /// Shows the rows of expanded nodes. SelectedItems is the selection: changing it selects
    /// rows, and a user's selection changes it and raises SelectionChanged.
    /// </summary>
    public class SfTreeGrid : DataGrid
    {
        public static readonly new DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(SfTreeGrid),
            new PropertyMetadata(null, (d, e) => ((SfTreeGrid)d).ItemsSourceChanged(e)));
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(ObservableCollection<object>), typeof(SfTreeGrid),
            new PropertyMetadata(null, (d, e) => ((SfTreeGrid)d).SelectedItemsChanged(e)));
        public static readonly new DependencyProperty RowStyleSelectorProperty = DependencyProperty.Register("RowStyleSelector", typeof(StyleSelector), typeof(SfTreeGrid));

        readonly ObservableCollection<object> _rows = new ObservableCollection<object>();
        readonly HashSet<object> _expanded = new HashSet<object>();
        bool _syncing;

        public SfTreeGrid()
        {
            IsReadOnly = true;
            base.ItemsSource = _rows;
            SetCurrentValue(SelectedItemsProperty, new ObservableCollection<object>());
            base.SelectionChanged += (s, e) =>
            {
                if (_syncing || e.OriginalSource != this)
                    return;
                if (SelectedItems == null)
                    SetCurrentValue(SelectedItemsProperty, new ObservableCollection<object>());
                _syncing = true;
                SelectedItems.Clear();
                foreach (object item in base.SelectedItems)
                    SelectedItems.Add(item);
                _syncing = false;
                SelectionChanged?.Invoke(this, new GridSelectionChangedEventArgs());
            };
            LoadingRow += (s, e) => e.Row.Style = RowStyleSelector?.SelectStyle(new TreeDataRow { RowData = e.Row.Item }, e.Row);
        }

        public new event GridSelectionChangedEventHandler SelectionChanged;
        public event EventHandler<NodeExpandedEventArgs> NodeExpanded;
        public event EventHandler<NodeCollapsedEventArgs> NodeCollapsed;

        public string ChildPropertyName { get; set; }
        public new StyleSelector RowStyleSelector
        {
            get => (StyleSelector)GetValue(RowStyleSelectorProperty);
            set => SetValue(RowStyleSelectorProperty, value);
        }

        public TreeGridView View { get; } = new TreeGridView();

        public new IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        /// <summary>
        /// The current item: setting it makes the item current without changing the selection.
        /// </summary>
        public new object SelectedItem
        {
            // Syncfusion's SfTreeGrid selects the row when SelectedItem is set, unlike this stub.
            get => CurrentItem;
            set => CurrentItem = value;
        }

        public new ObservableCollection<object> SelectedItems
        {
            get => (ObservableCollection<object>)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        public void ExpandNode(TreeNode node)
        {
            if (node == null || node.IsExpanded)
                return;
            node.IsExpanded = true;
            _expanded.Add(node.Item);
            ShowRows();
            NodeExpanded?.Invoke(this, new NodeExpandedEventArgs());
        }

        public void ExpandAllNodes() => SetExpanded(true);

        public void CollapseAllNodes() => SetExpanded(false);

        public void ScrollInView(RowColumnIndex rowColumnIndex)
        {
            if (rowColumnIndex.RowIndex >= 0 && rowColumnIndex.RowIndex < _rows.Count)
                ScrollIntoView(_rows[rowColumnIndex.RowIndex]);
        }

        internal int RowIndexOf(object item) => _rows.IndexOf(item);

        internal TreeNode NodeAt(int rowIndex) => rowIndex >= 0 && rowIndex < _rows.Count ? View.Nodes.GetNode(_rows[rowIndex]) : null;

        void SetExpanded(bool expanded)
        {
            foreach (TreeNode node in View.Nodes.ByItem.Values.Where(n => n.HasChildNodes))
            {
                node.IsExpanded = expanded;
                if (expanded)
                    _expanded.Add(node.Item);
                else
                    _expanded.Remove(node.Item);
            }
            ShowRows();
            if (expanded)
                NodeExpanded?.Invoke(this, new NodeExpandedEventArgs());
            else
                NodeCollapsed?.Invoke(this, new NodeCollapsedEventArgs());
        }

        void ItemsSourceChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= Items_CollectionChanged;
            if (e.NewValue is INotifyCollectionChanged newItems)
                newItems.CollectionChanged += Items_CollectionChanged;
            BuildNodes();
        }

        void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildNodes();

        /// <summary>
        /// Makes the nodes of the items anew; items expanded before stay expanded, and items no
        /// longer in the tree leave the selection.
        /// </summary>
        void BuildNodes()
        {
            var nodes = new TreeNodes();
            TreeNode Node(object item, TreeNode parent)
            {
                var node = new TreeNode { Item = item, ParentNode = parent, IsExpanded = _expanded.Contains(item) };
                nodes.ByItem[item] = node;
                if (ChildPropertyName != null && item.GetType().GetProperty(ChildPropertyName)?.GetValue(item) is IEnumerable children)
                    node.ChildNodes.AddRange(children.Cast<object>().Select(child => Node(child, node)));
                return node;
            }
            nodes.RootNodes.AddRange((ItemsSource ?? Array.Empty<object>()).Cast<object>().Select(item => Node(item, null)));
            View.Nodes = nodes;
            foreach (object item in SelectedItems?.Where(i => !nodes.ByItem.ContainsKey(i)).ToList() ?? new List<object>())
                SelectedItems.Remove(item);
            ShowRows();
        }

        void ShowRows()
        {
            _syncing = true;
            _rows.Clear();
            void Show(IEnumerable<TreeNode> nodes)
            {
                foreach (TreeNode node in nodes)
                {
                    _rows.Add(node.Item);
                    if (node.IsExpanded)
                        Show(node.ChildNodes);
                }
            }
            Show(View.Nodes.RootNodes);
            _syncing = false;
            SelectRows();
        }

        void SelectedItemsChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is ObservableCollection<object> oldItems)
                oldItems.CollectionChanged -= SelectedItems_CollectionChanged;
            if (e.NewValue is ObservableCollection<object> newItems)
                newItems.CollectionChanged += SelectedItems_CollectionChanged;
            SelectRows();
        }

        void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!_syncing)
                SelectRows();
        }

        void SelectRows()
        {
            _syncing = true;
            base.SelectedItems.Clear();
            foreach (object item in SelectedItems ?? Enumerable.Empty<object>())
                if (_rows.Contains(item))
                    base.SelectedItems.Add(item);
            _syncing = false;
        }
    }
}
