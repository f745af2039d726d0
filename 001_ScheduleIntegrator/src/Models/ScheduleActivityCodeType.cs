namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Activity Code Type.
    /// Used with ScheduleActivityProp
    /// </summary>
    public class ScheduleActivityCodeType : ScheduleProp
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ScheduleActivityCodeType(string id, string name)
            : base(id, name)
        {
        }
    }
}
