/*
 * Grouping node in the tree grid. It holds child rows, and its id lookup is overridden to throw an
 * exception. Children is null until the first AddChild call, so readers must handle a childless
 * node having no collection at all.
 */
using Assemble.Public.Data.Grid;
using Assemble.Desktop.Common.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Assemble.Desktop.WpfControl.Models {
    public class TreeGridNode : TreeGridRow {
        ObservableCollection<TreeGridRow> _children;

        public ObservableCollection<TreeGridRow> Children {
            get {
                return _children;
            }
            private set {
                _children = value;
            }
        }

        public TreeGridNode(Dictionary<string, string> row, List<FederatedColumn> gridColumns, TreeGridNode parent) : base(row, gridColumns, parent, null) { }
        
        /// <summary>
        /// Asking a grouping node for its id always throws, so the node has no usable AssembleId of
        /// its own.
        /// </summary>
        protected override AssembleId GetAssembleId() {
            throw new Exception("Request for ID for TreeNode invalid");
        }

        /// <summary>
        /// The collection is created on first use and children keep insertion order. Because it is
        /// observable, a bound view sees each addition.
        /// </summary>
        public void AddChild(TreeGridRow tgr) {
            if (_children == null) {
                _children = new ObservableCollection<TreeGridRow>();                
            }
            _children.Add(tgr);
        }
    }
}
