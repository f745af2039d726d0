/*
 * Turns one row of string values keyed by column id into a tree-grid row. The constructor reads
 * the row's id and tree depth, copies the values of the given columns in order, keeps the parent
 * node and, when a view is given, builds an AssembleId.
 */
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;
using Assemble.Desktop.Common.Models;
using System.Collections.Generic;
using System.ComponentModel;

namespace Assemble.Desktop.WpfControl.Models
{
    public class TreeGridRow : INotifyPropertyChanged
    {
        internal const string _rowId = "Id";
        internal const string _modelVersionId = "ModelVersionId";
        internal const string _treeLevel = "tree_level";

        protected AssembleId _assembleId;

        public List<string> Row
        {
            get; private set;
        }
        public AssembleId AssembleId
        {
            get
            {
                return GetAssembleId();
            }
        }
        public int RowLevel
        {
            get; private set;
        }
        public string RowId
        {
            get; private set;
        }
        public TreeGridNode Parent
        {
            get; private set;
        }
        public bool Visible { get; set; }

        public TreeGridRow(Dictionary<string, string> row, List<FederatedColumn> gridColumns, TreeGridNode parent, FederatedView view)
        {
            Visible = true;
            // The row must hold "Id" and "tree_level" keys or indexing throws; a non-integer level
            // makes int.Parse throw.
            RowId = row[_rowId];
            RowLevel = int.Parse(row[_treeLevel]);
            // With a null view, _assembleId stays null, so AssembleId returns null unless a
            // subclass overrides GetAssembleId.
            if (view != null)
                SetAssembleId(row, view);
            Row = new List<string>();
            // Values follow gridColumns order, e.g. columns [A, B] give [row["A"], row["B"]]; each
            // column Id must be a key.
            gridColumns.ForEach(gc => Row.Add(row[gc.Id]));
            Parent = parent;
        }

        protected virtual AssembleId GetAssembleId()
        {
            return _assembleId;
        }

        protected void SetAssembleId(Dictionary<string, string> row, FederatedView view)
        {
            _assembleId = new AssembleId( row, view);
        }

        event PropertyChangedEventHandler _propertyChanged;
        protected void OnPropertyChanged(string name)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// These accessors forward to the private delegate that OnPropertyChanged raises.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    }
}
