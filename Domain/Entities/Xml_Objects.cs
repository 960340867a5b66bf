/*
 * Concrete data classes that XmlSerializer maps to and from the package XML. McyPackage is the
 * root, and each item in its Tasks list is an XmlTask. Each public read/write property becomes an
 * element named after it, so renaming a property changes the file format.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using ExportToRCOI_IKT.Domain.Abstract;

namespace ExportToRCOI_IKT.Domain.Entities
{        
    public class McyPackage: IMcyPackage
    {
        public string       RegionName              { get; set; }       // xs:string    
        public string       SubjectName             { get; set; }       // xs:string    
        public string       ExamDate                { get; set; }       // xs:string    
        public string       PPEName                 { get; set; }       // xs:string    
        public string       AuditoriumName          { get; set; }       // xs:string    
        public string       PackageName             { get; set; }       // xs:string    
        public int          CheckPoint              { get; set; }
        public int          FileAddMode             { get; set; }
        public int          Option                  { get; set; }
        public int          KimNumbersPool          { get; set; }
        /// <summary>
        /// Unlike TaskBatch, this has no initializer, so a McyPackage built with new holds null
        /// here until Tasks is assigned or filled by deserialization.
        /// </summary>
        public List<XmlTask> Tasks { get; set; }
    }

    public class XmlTask : IXmlTask
    {
        public string TaskNum       { get; set; }
        public bool EmptyTask       { get; set; }
        public bool Added           { get; set; }
        /// <summary>
        /// These two property names start in lower case, and their XML element names follow that
        /// spelling exactly.
        /// </summary>
        public bool failureFile1    { get; set; }
        public bool failureFile2    { get; set; }
        public bool EnableFile1     { get; set; }
        public bool EnableFile201   { get; set; }
        public bool EnableFile202   { get; set; }
        public string FileOld1      { get; set; }
        public string FileOld2      { get; set; }
        public string FileNew1      { get; set; }
        public string FileNew2      { get; set; }
    }
}
