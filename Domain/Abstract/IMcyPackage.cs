/*
 * Describes one exported package: text fields naming the region, subject, exam date, PPEName,
 * auditorium and package, four integer settings, and its task list. McyPackage implements it, and
 * XmlProvider reads and writes that class.
 */
using ExportToRCOI_IKT.Domain.Entities;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ExportToRCOI_IKT.Domain.Abstract {

    public interface IMcyPackage {
        string RegionName       { get; set; }       // xs:string    
        string SubjectName      { get; set; }       // xs:string    
        string ExamDate         { get; set; }       // xs:string    
        string PPEName          { get; set; }       // xs:string    
        string AuditoriumName   { get; set; }       // xs:string    
        string PackageName      { get; set; }       // xs:string    
        int CheckPoint          { get; set; }
        int FileAddMode         { get; set; }
        int Option              { get; set; }
        int KimNumbersPool      { get; set; }
        List<XmlTask> Tasks     { get; set; }
    }
}
