/*
 * Contract for one task entry: a number string, boolean state flags, and two old and two new file
 * strings. XmlTask implements it, and McyPackage holds a list of these.
 */
namespace ExportToRCOI_IKT.Domain.Abstract {

    public interface IXmlTask {
        string TaskNum      { get; set; }
        bool EmptyTask      { get; set; }
        bool Added          { get; set; }
        bool failureFile1   { get; set; }
        bool failureFile2   { get; set; }
        bool EnableFile1    { get; set; }
        bool EnableFile201  { get; set; }
        bool EnableFile202  { get; set; }
        string FileOld1     { get; set; }
        string FileOld2     { get; set; }
        string FileNew1     { get; set; }
        string FileNew2     { get; set; }
    }
}
