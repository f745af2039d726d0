/*
 * Holds property rows under a header row that has an empty id and value and is not numeric.
 * AddChild keeps the children sorted by name as each row is added. The static strings hold the
 * names of the groups.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace WpfControlLibrary
{
    class PropertyGroup : PropertyRow
    {
        // Properties
        internal static string _assemblePropertyGroup = "Assemble";
        internal static string _modelPropertyGroup = "Model";
        internal static string _typePropertyGroup = "Type";
        internal static string _miscPropertyGroup = "Misc";

        // Constructors
        public PropertyGroup(string name) 
            : base("", name, "", false)
        {
        }

        // Methods
        public void AddChild(PropertyRow row)
        {
            // The collection is created on the first add, so an empty group has null Children.
            if (Children == null)
            {
                Children = new ObservableCollection<PropertyRow>();
                Children.Add(row);
                return;
            }

            // string.Compare is culture-sensitive. A row whose name equals an existing child's
            // name goes after it. Example: with children "A", "C", adding "B" finds "C" and
            // inserts at index 1.
            PropertyRow oldRow = Children.FirstOrDefault(pr => string.Compare(row.Name, pr.Name) < 0);
            if (oldRow == null)
            {
                Children.Add(row);
            }
            else
            {
                Children.Insert(Children.IndexOf(oldRow), row);
            }
        }
    }
}
