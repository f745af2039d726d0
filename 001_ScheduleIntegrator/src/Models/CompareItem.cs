/*
 * Abstract base for one comparison row between a schedule value and a Rennotor value. The
 * constructor sets count, ids and property name once, and subclasses supply both value texts and
 * the IsSame decision.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ScheduleIntegrator.Models
{
    abstract class CompareItem
    {
        public IEnumerable<Assemble.Desktop.Common.Models.AssembleId> RennotorIds{get; private set;}
        public string PropertyName{get; private set;}
        /// <summary>
        /// Recomputed on every read through the abstract getter, so each subclass controls the text
        /// shown.
        /// </summary>
        public string SchValue{get => GetSchValue();}
        public string RennotorValue{get => GetRennotorValue();}
        public int Count{get; private set;}
        public ObservableCollection<CompareItem> Children{get; set;}
        protected abstract string GetSchValue();
        protected abstract string GetRennotorValue();

        internal CompareItem(int count, IEnumerable<Assemble.Desktop.Common.Models.AssembleId> rennotorIds, string taskDetailsExPropertyName)
        {
            Count = count;            
            RennotorIds = rennotorIds;
            PropertyName = taskDetailsExPropertyName;
        }

        internal abstract bool IsSame();
    }
}
