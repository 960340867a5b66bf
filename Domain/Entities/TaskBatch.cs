/*
 * Simple holder of tasks and sheet counters that implements ITaskBatch.
 */
using ExportToRCOI_IKT.Domain.Abstract;
using System.Collections.Generic;

namespace ExportToRCOI_IKT.Domain.Entities {

    public class TaskBatch : ITaskBatch {
        public TaskBatch()
        {
            // Because the list starts out empty, Tasks is never null right after construction.
            this.Tasks = new List<XmlTask>();
        }
        public int SheetCurrent    { get; set; }
        public int SheetAll        { get; set; }
        public List<XmlTask> Tasks { get; set; }
    }
}
