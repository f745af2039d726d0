/*
 * Read-only property tree: rows are optionally grouped under named groups and walked depth-first.
 * A selection of rows is turned into one equality rule.
 */
using Assemble.Public.Data;
using Assemble.Public.Data.Projects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Assemble.Desktop.WpfControl.Models {
    [Obsolete("Not used anymore, incorporated into PropertyPanelUserControl.")]
    class PropertyGroup : PropertyRow {
        internal static string _assemblePropertyGroup = "Assemble";
        internal static string _modelPropertyGroup = "Model";
        internal static string _typePropertyGroup = "Type";
        internal static string _numericPropertyGroup = "Numeric";
        internal static string _miscPropertyGroup = "Misc";

        public PropertyGroup(string name) : base("", name, "", false) {
        }

        public void AddChild(PropertyRow row) {
            if (Children == null) {
                Children = new ObservableCollection<PropertyRow>();
            }
            Children.Add(row);
        }
    }

    [Obsolete("Not used anymore, incorporated into PropertyPanelUserControl.")]
    public class PropertyRow {
        public ObservableCollection<PropertyRow> Children { get; set; } // Null for leaf

        public string Id { get; private set; }
        public string Name { get; private set; }
        public string Value { get; private set; }
        public bool IsNumeric { get; private set; }
        /// <summary>
        /// A null isNumeric counts as false.
        /// </summary>
        public PropertyRow(string id, string name, string value, bool? isNumeric) {
            this.Id = id; this.Name = name; this.IsNumeric = isNumeric ?? false;
            int i; decimal d;
            // Only numeric non-integer text is reformatted with the "F" fixed-point specifier,
            // whose decimal count comes from the current culture; in en-US "3.14159" becomes
            // "3.14". "7" passes int parsing and stays "7", and text that fails both parses is
            // kept as given.
            if (this.IsNumeric && !int.TryParse(value, out i) && decimal.TryParse(value, out d)) { this.Value = d.ToString("F"); }
            else { this.Value = value; }
        }

        public IEnumerable<PropertyRow> GetNodeAndDescendants() { // Using pre-oder DFS
            // A new list is built at every level, so the result is a snapshot; later changes to
            // Children are not reflected in it.
            var result = new List<PropertyRow>() { this };
            if (Children != null) {
                result.AddRange(Children.SelectMany(child => child.GetNodeAndDescendants()));
            } return result;
        }

        /// <summary>
        /// The first selected row creates the rule from its Id and Value, and each later row adds
        /// an equality constraint to that same rule. For rows A, B and C this gives rule A with
        /// constraints B and C. An empty selection returns null.
        /// </summary>
        internal static Rule GetRule(IEnumerable<PropertyRow> selectedProps) {
            Rule resultRule = null;
            foreach (PropertyRow prop in selectedProps) {
                if (resultRule == null) {
                    prop.AddCondition(out resultRule);
                } else {
                    prop.AddConstraint(resultRule);
                }
            }
            return resultRule;
        }

        internal void AddCondition(out Rule rule) {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(Operator.EqualTo, this.Value));
            // Both the condition and the constraint use the ModelName property type and a single
            // EqualTo test on the row's formatted Value.
            rule = new Rule(this.Id, conditions.ToArray()) { PropertyType = PropertyType.ModelName };
        }

        internal void AddConstraint(Rule rule) {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(Operator.EqualTo, this.Value));
            rule.Constraints.Add(new Constraint(this.Id, conditions.ToArray()) { PropertyType = PropertyType.ModelName });
        }
    }
}
