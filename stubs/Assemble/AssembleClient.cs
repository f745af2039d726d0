// Stand-in for the model server and its client library (the maker's, not to be had here): the
// client reads and writes a JSON file that plays the server (model-server.json is a sample).
// Sign-in is a plain stand-in: it accepts the user the file names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Assemble.Public.Data;
using Assemble.Public.Data.Details;
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;

namespace Assemble.Public
{
    public class AssembleClient
    {
        static readonly JsonSerializerOptions _json = new JsonSerializerOptions
        {
            WriteIndented = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
            Converters = { new JsonStringEnumConverter() },
        };

        readonly string _file;

        /// <param name="url">The server: a file URL or path of the JSON file.</param>
        public AssembleClient(string url)
        {
            _file = Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && uri.IsFile ? uri.LocalPath : url;
        }

        /// <summary>
        /// Returns the e-mail address of the signed-in user.
        /// </summary>
        public string SignIn() => Load().User ?? throw new InvalidOperationException("The server names no user.");

        public bool CanPublish() => Load().CanPublish;

        public List<Project> GetProjects() => Load().Projects.Select(p => new Project { Id = p.Id, ProjectName = p.ProjectName }).ToList();

        public List<FederatedView> GetViews(int projectId) =>
            Project(Load(), projectId).Views.Select(v => new FederatedView { Id = v.Id, Name = v.Name, ProjectId = projectId, ModelIds = v.ModelIds }).ToList();

        public List<Property> GetProperties(int projectId) =>
            Project(Load(), projectId).Properties.Select(p => new Property { Id = p.Id, Name = p.Name }).ToList();

        /// <summary>
        /// The view's grid: the given columns first, then the view's own. Elements are grouped by
        /// the view's group properties, one tree level each.
        /// </summary>
        public FederatedGrid GetGrid(FederatedView view, IEnumerable<string> columnIds)
        {
            FileProject project = Project(Load(), view.ProjectId);
            FileView fileView = project.Views.Single(v => v.Id == view.Id);
            var columns = columnIds.Concat(fileView.Columns).Distinct().Select(id => new FederatedColumn { Id = id }).ToList();
            var rows = new List<Dictionary<string, string>>();
            string[] previous = null;
            foreach (FileElement element in Elements(project, view.ModelIds)
                         .OrderBy(e => string.Join("\u0001", fileView.GroupBy.Select(g => e.Value(g))), StringComparer.Ordinal)
                         .ThenBy(e => e.Id))
            {
                string[] path = fileView.GroupBy.Select(element.Value).ToArray();
                int first = previous == null ? 0 : Enumerable.Range(0, path.Length).FirstOrDefault(i => path[i] != previous[i], path.Length);
                for (int level = first; level < path.Length; level++)
                {
                    var group = columns.ToDictionary(c => c.Id, c => { int g = fileView.GroupBy.IndexOf(c.Id); return g >= 0 && g <= level ? path[g] : ""; });
                    group["Id"] = "g:" + string.Join("/", path.Take(level + 1));
                    group["tree_level"] = level.ToString();
                    group["ModelVersionId"] = "";
                    rows.Add(group);
                }
                var row = columns.ToDictionary(c => c.Id, c => element.Value(c.Id));
                row["Id"] = element.Id.ToString();
                row["tree_level"] = path.Length.ToString();
                row["ModelVersionId"] = project.Models.Single(m => m.Id == element.ModelId).VersionId.ToString();
                rows.Add(row);
                previous = path;
            }
            return new FederatedGrid { Columns = columns, Rows = rows };
        }

        /// <summary>
        /// Sets a property of the given elements, each to its own value.
        /// </summary>
        public void SetPropertyValues(int projectId, string propertyId, Dictionary<int, string> instanceValues)
        {
            FileServer server = Load();
            foreach (FileElement element in Project(server, projectId).Elements.Where(e => instanceValues.ContainsKey(e.Id)))
                element.Values[propertyId] = instanceValues[element.Id];
            File.WriteAllText(_file, JsonSerializer.Serialize(server, _json));
        }

        public Details GetDetails(int projectId, int instanceId)
        {
            FileProject project = Project(Load(), projectId);
            FileElement element = project.Elements.Single(e => e.Id == instanceId);
            return new Details
            {
                Properties = project.Properties.Where(p => element.Values.ContainsKey(p.Id)).Select(p => new DetailsProperty
                {
                    Name = p.Id,
                    Label = p.Name,
                    Value = element.Values[p.Id],
                    IsAssemble = p.IsAssemble,
                    IsTypeProperty = p.IsType,
                    IsNumeric = p.IsNumeric,
                    Mask = p.Mask,
                    ParameterGroup = p.Group,
                    Source = p.Source,
                }).ToList()
            };
        }

        /// <summary>
        /// The ids of the view's elements that meet the rule's conditions and all its constraints.
        /// </summary>
        public List<int> FindInstances(FederatedView view, Rule rule) =>
            Elements(Project(Load(), view.ProjectId), view.ModelIds)
                .Where(e => new Constraint[] { rule }.Concat(rule.Constraints).All(c => c.Conditions.All(d => Meets(e.Value(c.PropertyId), d))))
                .Select(e => e.Id).ToList();

        /// <summary>
        /// The viewer ids of the elements of the given models.
        /// </summary>
        public List<string> GetViewerIds(FederatedView view, IEnumerable<int> modelIds) =>
            Elements(Project(Load(), view.ProjectId), modelIds).Select(e => e.Id.ToString()).ToList();

        static bool Meets(string value, Condition condition)
        {
            // Equals and EqualTo both compare; numbers compare by value, so 12.5 meets 12.500000.
            return value == condition.Value
                || decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal a)
                   && decimal.TryParse(condition.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal b) && a == b;
        }

        FileServer Load() => JsonSerializer.Deserialize<FileServer>(File.ReadAllText(_file), _json);

        static FileProject Project(FileServer server, int projectId) => server.Projects.Single(p => p.Id == projectId);

        static IEnumerable<FileElement> Elements(FileProject project, IEnumerable<int> modelIds) =>
            project.Elements.Where(e => modelIds.Contains(e.ModelId));

        class FileServer
        {
            public string User { get; set; }
            public bool CanPublish { get; set; }
            public List<FileProject> Projects { get; set; }
        }

        class FileProject
        {
            public int Id { get; set; }
            public string ProjectName { get; set; }
            public List<FileProperty> Properties { get; set; }
            public List<FileModel> Models { get; set; }
            public List<FileView> Views { get; set; }
            public List<FileElement> Elements { get; set; }
        }

        class FileProperty
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public string Group { get; set; }
            public DetailsProperty.DetailsPropertySources Source { get; set; }
            public bool IsAssemble { get; set; }
            public bool IsType { get; set; }
            public bool IsNumeric { get; set; }
            public string Mask { get; set; }
        }

        class FileModel
        {
            public int Id { get; set; }
            public int VersionId { get; set; }
        }

        class FileView
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public List<int> ModelIds { get; set; }
            public List<string> GroupBy { get; set; }
            public List<string> Columns { get; set; }
        }

        class FileElement
        {
            public int Id { get; set; }
            public int ModelId { get; set; }
            public Dictionary<string, string> Values { get; set; }

            internal string Value(string propertyId) => Values.TryGetValue(propertyId, out string value) ? value : "";
        }
    }
}
