// Stand-in for the model server's client library (the maker's, not to be had here): the
// project data types this program uses, filled from the JSON file that plays the server.
using System.Collections.Generic;

namespace Assemble.Public.Data.Projects
{
    /// <summary>
    /// A model property of a project.
    /// </summary>
    public class Property
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Project
    {
        public int Id { get; set; }
        public string ProjectName { get; set; }
    }

    /// <summary>
    /// A view that federates models of a project.
    /// </summary>
    public class FederatedView
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProjectId { get; set; }
        public List<int> ModelIds { get; set; }
    }
}

namespace Assemble.Public.Data.Grid
{
    public class FederatedColumn
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// The rows of a view: group rows and element rows in tree order, each a map of "Id",
    /// "tree_level", "ModelVersionId" (empty on group rows) and the column ids to values.
    /// </summary>
    public class FederatedGrid
    {
        public List<FederatedColumn> Columns { get; set; }
        public List<Dictionary<string, string>> Rows { get; set; }
    }
}

namespace Assemble.Public.Data.Details
{
    public class Details
    {
        public List<DetailsProperty> Properties { get; set; }
    }

    public class DetailsProperty
    {
        public enum DetailsPropertySources
        {
            Instance,
            LibraryObjectModel,
            Expressions,
        }

        public string Name { get; set; }
        public string Label { get; set; }
        public object Value { get; set; }
        public bool IsAssemble { get; set; }
        public bool IsTypeProperty { get; set; }
        public bool IsNumeric { get; set; }
        public string Mask { get; set; }
        public string ParameterGroup { get; set; }
        public DetailsPropertySources Source { get; set; }
    }
}

namespace Assemble.Public.Data
{
    public enum Operator
    {
        EqualTo,
        Equals,
    }

    public enum PropertyType
    {
        ModelName,
        Selected,
    }

    public class Condition
    {
        /// <remarks>Both operators compare for equality.</remarks>
        public Condition(Operator op, string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    /// <summary>
    /// A further property condition that the elements a rule finds must meet.
    /// </summary>
    public class Constraint
    {
        public Constraint(string propertyId, Condition[] conditions)
        {
            PropertyId = propertyId;
            Conditions = conditions;
        }

        public string PropertyId { get; }
        public Condition[] Conditions { get; }
        public PropertyType PropertyType { get; set; }
    }

    /// <summary>
    /// Finds the elements whose property meets the conditions and every constraint.
    /// </summary>
    public class Rule : Constraint
    {
        public Rule(string propertyId, Condition[] conditions) : base(propertyId, conditions)
        {
        }

        public List<Constraint> Constraints { get; } = new List<Constraint>();
    }
}
