namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// A project of a schedule data source.
    /// </summary>
    public class PrimaveraProject
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
