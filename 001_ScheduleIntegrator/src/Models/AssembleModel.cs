using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Assemble.Desktop.Common;
using Assemble.Desktop.Common.Models;
using Assemble.Public;
using Assemble.Public.Data;
using Assemble.Public.Data.Details;
using Assemble.Public.Data.Grid;
using Assemble.Public.Data.Projects;
using LoginCommon;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// The program's side of the model server: sign-in, projects, views and their grids, properties
    /// and their values, element details and rule searches.
    /// </summary>
    class AssembleModel
    {
        private AssembleClient _client;
        private bool _userAuthorizedToPublish;

        internal AssembleClient Client => _client ?? throw new AssembleDesktopException("Not signed in to the model server.");

        /// <summary>
        /// Signs in to the server at the URL and returns the user's e-mail address.
        /// </summary>
        internal string Login(string url)
        {
            try
            {
                var client = new AssembleClient(url);
                string emailAddress = client.SignIn();
                _userAuthorizedToPublish = client.CanPublish();
                _client = client;
                return emailAddress;
            }
            catch (Exception ex)
            {
                throw new AssembleLoginException($"Unable to sign in to {url}.", ex);
            }
        }

        internal void Logout()
        {
            _client = null;
            _userAuthorizedToPublish = false;
        }

        internal Task<bool> IsUserAuthorizedToPublish() => Task.FromResult(_userAuthorizedToPublish);

        internal List<Project> GetProjects() => Client.GetProjects();

        internal List<FederatedView> GetViews(int projectId) => Client.GetViews(projectId);

        internal List<Property> GetProperties(int projectId) => Client.GetProperties(projectId);

        /// <summary>
        /// The view's grid, with the ActivityID column first in every grid.
        /// </summary>
        internal FederatedGrid GetGrid(FederatedView view) => Client.GetGrid(view, new[] { SchIntTreeGridRow._activityId });

        /// <summary>
        /// Writes each element's own value of the property to the server.
        /// </summary>
        internal void SetPropertyValues(string propertyId, Dictionary<AssembleId, string> values)
        {
            foreach (var project in values.GroupBy(v => v.Key.ProjectId))
                Client.SetPropertyValues(project.Key, propertyId, project.ToDictionary(v => v.Key.InstanceId, v => v.Value));
        }

        internal Details GetDetails(AssembleId assembleId) => Client.GetDetails(assembleId.ProjectId, assembleId.InstanceId);

        /// <summary>
        /// The instance ids of the view's elements that the rule finds.
        /// </summary>
        internal List<int> FindInstances(FederatedView view, Rule rule) => Client.FindInstances(view, rule);
    }
}
