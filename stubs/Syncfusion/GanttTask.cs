// Stand-in for the Gantt data types of the Syncfusion WPF Gantt control (a paid library that
// cannot be had here): plain data holders, no WPF type, only the members this program uses.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Syncfusion.Windows.Controls.Gantt
{
    public enum GanttTaskRelationship
    {
        FinishToStart,
        StartToStart,
        FinishToFinish,
        StartToFinish,
    }

    public class Predecessor
    {
        public int GanttTaskIndex { get; set; }
        public GanttTaskRelationship GanttTaskRelationship { get; set; }
    }

    public interface IGanttTask
    {
        string TaskName { get; }
        DateTime StartDate { get; }
        ObservableCollection<IGanttTask> Child { get; }
        IGanttTask ParentNode { get; }
    }

    /// <summary>
    /// A task or summary node. A task added to Child gets this node as its ParentNode.
    /// </summary>
    public class TaskDetails : IGanttTask
    {
        public TaskDetails()
        {
            Child.CollectionChanged += Child_CollectionChanged;
        }

        public int TaskId { get; set; }
        public string TaskName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime FinishDate { get; set; }
        public DateTime BaselineStart { get; set; }
        public DateTime BaselineFinish { get; set; }
        public double Progress { get; set; }
        public ObservableCollection<IGanttTask> Child { get; } = new ObservableCollection<IGanttTask>();
        public ObservableCollection<Predecessor> Predecessor { get; } = new ObservableCollection<Predecessor>();
        public IGanttTask ParentNode { get; private set; }

        private void Child_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems == null)
                return;
            foreach (var task in e.NewItems)
                if (task is TaskDetails td)
                    td.ParentNode = this;
        }
    }
}
