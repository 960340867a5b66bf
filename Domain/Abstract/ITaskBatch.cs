/*
 * Contract for a group of XmlTask items with two integer sheet counters, implemented by TaskBatch.
 */
using ExportToRCOI_IKT.Domain.Entities;
using System.Collections.Generic;

namespace ExportToRCOI_IKT.Domain.Abstract {

    public interface ITaskBatch {
        int SheetCurrent        { get; set; }
        int SheetAll            { get; set; }
        List<XmlTask> Tasks    { get; set; }
    }
}
