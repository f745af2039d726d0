/*
 * Shows a Details object as a tree grid of property rows and publishes the rows the user selects
 * through SelectedProperties. Setting Details clears and refills the row collection that the
 * constructor bound to the grid, sorting each property into one of four top-level groups. It then
 * re-expands the nodes whose path keys are stored in a static list, or expands every node if that
 * list is empty. Expand and collapse events rebuild that list from the grid's current state,
 * except while the refill itself is expanding nodes. Because the list is static, every panel
 * instance shares one saved expansion state.
 */
using System.Windows;
using System.Windows.Controls;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.UI.Xaml.TreeGrid;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Assemble.Public.Data.Details;
using System.Linq;

namespace WpfControlLibrary
{
    /// <summary>
    /// Interaction logic for UserControlPropertiesPanel.xaml
    /// </summary>
    public partial class UserControlPropertiesPanel : UserControl
    {
        /// <summary>
        /// Path keys such as "&lt;A&gt;&lt;B&gt;" for expanded nodes. Being static, the list is
        /// kept across Details changes and shared by all instances.
        /// </summary>
        private static List<string> _expandedNodes = new List<string>();
        /// <summary>
        /// Cleared while ExpandNodes runs, so the NodeExpanded events it raises don't rebuild
        /// _expandedNodes halfway through a restore.
        /// </summary>
        private static bool _trackExpandedNodes = true;

        public static readonly DependencyProperty DetailsProperty = DependencyProperty.Register("Details", typeof(Details), typeof(UserControlPropertiesPanel), new PropertyMetadata(DetailsProperty_PropertyChanged));
        /// <summary>
        /// The code replaces this value with a new list on each selection or Details change and
        /// never adds to the current list.
        /// </summary>
        public static readonly DependencyProperty SelectedPropertiesProperty = DependencyProperty.Register("SelectedProperties", typeof(List<PropertyRow>), typeof(UserControlPropertiesPanel), new PropertyMetadata(new List<PropertyRow>()));

        public Details Details
        {
            get => (Details)GetValue(DetailsProperty);
            set => SetValue(DetailsProperty, value);
        }

        public List<PropertyRow> SelectedProperties
        {
            get => (List<PropertyRow>)GetValue(SelectedPropertiesProperty);
            set => SetValue(SelectedPropertiesProperty, value);
        }

        private ObservableCollection<PropertyRow> _props = new ObservableCollection<PropertyRow>();

        public UserControlPropertiesPanel()
        {
            InitializeComponent();
            // The property-changed callback casts ItemsSource back to this ObservableCollection to
            // clear and refill it.
            sfTreeGrid.ItemsSource = _props;
        }

        private static void DetailsProperty_PropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var propertiesPanel = obj as UserControlPropertiesPanel;
            var rows = propertiesPanel.sfTreeGrid.ItemsSource as ObservableCollection<PropertyRow>;
            // Clearing the rows and selection before the type check means a null or non-Details
            // value leaves an empty grid.
            rows.Clear();
            propertiesPanel.SelectedProperties = new List<PropertyRow>();

            if (!(e.NewValue is Details details))
                return;

            var asmGrp = new PropertyGroup(PropertyGroup._assemblePropertyGroup);
            var typeGrp = new PropertyGroup(PropertyGroup._typePropertyGroup);
            var modGrp = new PropertyGroup(PropertyGroup._modelPropertyGroup);
            var misGrp = new PropertyGroup(PropertyGroup._miscPropertyGroup);
            // One map per top-level group, so the same ParameterGroup name can have its own
            // subgroup under both the assemble and the model group.
            var modGrps = new Dictionary<string, PropertyGroup>();
            var asmbPropsGrps = new Dictionary<string, PropertyGroup>();

            foreach (DetailsProperty pr in details.Properties)
            {
                // Properties with a null Value are skipped and appear in no group.
                if (pr.Value != null)
                {
                    // && binds tighter than ||, so any Expressions-sourced property lands here,
                    // but other assemble properties only if named TakeoffQuantity, UnitCost or
                    // AssembleTotalCost. The tests run in order, so a type property that passes
                    // this test goes to the assemble group.
                    if (pr.IsAssemble && (pr.Name == "TakeoffQuantity" || pr.Name == "UnitCost" || pr.Name == "AssembleTotalCost") || pr.Source == global::Assemble.Public.Data.Details.DetailsProperty.DetailsPropertySources.Expressions)
                        AddPropToGroup(asmGrp, asmbPropsGrps, pr);
                    else if (pr.IsTypeProperty)
                        typeGrp.AddChild(new PropertyRow(pr.Name, pr.Label, pr.Value?.ToString(), pr.Mask == "numeric" || pr.IsNumeric));
                    else if (pr.Source == global::Assemble.Public.Data.Details.DetailsProperty.DetailsPropertySources.LibraryObjectModel)
                        AddPropToGroup(modGrp, modGrps, pr);
                    else
                        misGrp.AddChild(new PropertyRow(pr.Name, pr.Label, pr.Value.ToString(), pr.Mask == "numeric" || pr.IsNumeric));
                }
            }

            // All four groups are added in this fixed order, even when a group has no children.
            rows.Add((PropertyRow)asmGrp);
            rows.Add((PropertyRow)modGrp);
            rows.Add((PropertyRow)typeGrp);
            rows.Add((PropertyRow)misGrp);

            if (_expandedNodes.Count() > 0)
            {
                _trackExpandedNodes = false;
                // Walks the rebuilt tree and expands each node whose full path key was saved.
                ExpandNodes(propertiesPanel.sfTreeGrid.View.Nodes.RootNodes, _expandedNodes, propertiesPanel.sfTreeGrid);
                _trackExpandedNodes = true;
            }
            else
                propertiesPanel.sfTreeGrid.ExpandAllNodes();
        }

        private static void ExpandNodes(IEnumerable<TreeNode> nodes, List<string> expandedNodes, SfTreeGrid sfTreeGrid)
        {
            foreach (var node in nodes)
            {
                // A node matches only if its whole path from the root matches a saved key, not
                // just its own name.
                var found = expandedNodes.Find(s => s == GetExpandedNode(node));
                if (found != null)
                    sfTreeGrid.ExpandNode(node);

                // Children are searched even when their parent was not in the list.
                if (node.HasChildNodes)
                    ExpandNodes(node.ChildNodes, expandedNodes, sfTreeGrid);
            }
        }

        private static void GetExpandedNodes(IEnumerable<TreeNode> nodes, List<string> expandedNodes)
        {
            foreach (var node in nodes)
            {
                // Only expanded nodes are recorded and descended into, so expanded nodes beneath a
                // collapsed parent are dropped from the list.
                if (node.HasChildNodes && node.IsExpanded)
                {
                    expandedNodes.Add(GetExpandedNode(node));
                    GetExpandedNodes(node.ChildNodes, expandedNodes);
                }
            }
        }

        /// <summary>
        /// Climbs ParentNode links to the root, reverses them and joins the row names. For example,
        /// a row B under a root group A gives "&lt;A&gt;&lt;B&gt;".
        /// </summary>
        private static string GetExpandedNode(TreeNode n)
        {
            List<TreeNode> parents = new List<TreeNode>();
            while (n != null)
            {
                parents.Add(n);
                n = n.ParentNode;
            }
            parents.Reverse();
            var expandedNode = "";
            parents.ForEach((nd) => expandedNode = expandedNode + '<' + (nd.Item as PropertyRow).Name + '>');
            return expandedNode;
        }

        private static void AddPropToGroup(PropertyGroup propertyGroup, Dictionary<string, PropertyGroup> propertyParameterGroupToPropertyGroupDist, DetailsProperty pr)
        {
            // Each ParameterGroup gets one subgroup, created on first use and attached to the
            // top-level group; later properties with that name join the existing subgroup.
            if (propertyParameterGroupToPropertyGroupDist.ContainsKey(pr.ParameterGroup))
            {
                PropertyGroup propertyParameterGroup = propertyParameterGroupToPropertyGroupDist[pr.ParameterGroup];
                propertyParameterGroup.AddChild(new PropertyRow(pr.Name, pr.Label, pr.Value?.ToString(), pr.Mask == "numeric" || pr.IsNumeric));
            }
            else
            {
                var newPropertyGroup = new PropertyGroup(pr.ParameterGroup);
                newPropertyGroup.AddChild(new PropertyRow(pr.Name, pr.Label, pr.Value?.ToString(), pr.Mask == "numeric" || pr.IsNumeric));
                propertyParameterGroupToPropertyGroupDist[pr.ParameterGroup] = newPropertyGroup;

                propertyGroup.AddChild(newPropertyGroup);
            }
        }

        private void sfTreeGrid_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            // A new list is assigned on every change so the dependency property value changes and
            // bindings see a new instance.
            this.SelectedProperties = new List<PropertyRow>((sender as SfTreeGrid).SelectedItems.Select(o => (PropertyRow)o));
        }

        private void sfTreeGrid_TargetUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            // Expands every node whenever a binding on the grid reports a target update.
            sfTreeGrid?.ExpandAllNodes();
        }

        private void sfTreeGrid_NodeCollapsed(object sender, NodeCollapsedEventArgs e)
        {
            if (!_trackExpandedNodes)
                return;
            // The list is rebuilt from the whole tree, not patched with the single node that
            // changed.
            _expandedNodes = new List<string>();
            GetExpandedNodes(sfTreeGrid.View.Nodes.RootNodes, _expandedNodes);
        }

        private void sfTreeGrid_NodeExpanded(object sender, NodeExpandedEventArgs e)
        {
            if (!_trackExpandedNodes)
                return;

            _expandedNodes = new List<string>();
            GetExpandedNodes(sfTreeGrid.View.Nodes.RootNodes, _expandedNodes);
        }
    }
}
