// Stand-in for the model server's client library (the maker's, not to be had here): the
// project data types this program uses, filled from the JSON file that plays the server.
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
}
