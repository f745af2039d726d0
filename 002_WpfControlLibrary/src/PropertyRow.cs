/*
 * Tree rows of id, name and display value. GetNodeAndDescendants flattens a subtree. GetRule turns
 * a selection of rows into a Rule: the first row's id and value become the rule and its condition,
 * and each later row adds an equality constraint.
 */
using Assemble.Public.Data;
using Assemble.Public.Data.Projects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace WpfControlLibrary
{
    public class PropertyRow
    {
        // Properties
        public ObservableCollection<PropertyRow> Children { get; set; }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public string Value { get; private set; }

        public bool IsNumeric { get; private set; }

        // Constructors
        public PropertyRow(string id, string name, string value, bool? isNumeric)
        {
            Id = id;
            Name = name;
            IsNumeric = isNumeric ?? false;
            int i;
            decimal d;
            // Only values that fail int parsing but pass decimal parsing are reformatted. "1.5"
            // becomes "1.500000", while "42" and unparseable text stay as given.
            if (IsNumeric && !int.TryParse(value, out i) && decimal.TryParse(value, out d))
            {
                // Display 6 DPs
                Value = d.ToString("F6");
            }
            else
            {
                Value = value;
            }
        }

        // Methods
        public IEnumerable<PropertyRow> GetNodeAndDescendants()
        {
            // Pre-order: this node first, then each child's subtree in collection order.
            List<PropertyRow> props = new List<PropertyRow>()
            {
                this
            };
            if(Children != null)
            {
                props.AddRange(Children.SelectMany(child => child.GetNodeAndDescendants()));
            }

            return props;
        }

        public static Rule GetRule(IEnumerable<PropertyRow> selectedProps)
        {
            Rule rule = null;
            // Order matters because the first row defines the rule. Empty input returns null.
            foreach (PropertyRow prop in selectedProps)
            {
                if (rule == null)
                {
                    prop.AddCondition(out rule);
                    continue;
                }

                prop.AddConstraint(rule);
            }

            return rule;
        }

        internal void AddCondition(out Rule rule)
        {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(Operator.Equals, Value));
            // The condition matches the displayed Value, so a reformatted decimal such as
            // "1.500000" is what gets compared.
            rule = new Rule(Id, conditions.ToArray())
            {
                PropertyType = PropertyType.Selected,
            };
        }

        internal void AddConstraint(Rule rule)
        {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(Operator.Equals, Value));
            // The constraint is keyed by this row's Id and requires equality with its Value.
            rule.Constraints.Add(new Constraint(Id, conditions.ToArray())
            {
                PropertyType = PropertyType.Selected,
            });
        }
    }
}
