/*
 * Reads and writes a McyPackage as an XML file, returning true on failure and false on success.
 * Load reuses the serializer built once in the constructor, while Save builds a new one on every
 * call.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using ExportToRCOI_IKT.Domain.Entities;

namespace ExportToRCOI_IKT
{
    class XmlProvider
    {
        XmlSerializer xmlSer;

        public XmlProvider()
        {
            xmlSer = new XmlSerializer(typeof(McyPackage), new Type[] { typeof(XmlTask) });
        }

        public bool Load(ref McyPackage package, string _path)
        {
            bool error = false;

            try
            {
                using (StreamReader sr = new StreamReader(_path))
                {
                    // DTDs are skipped and no resolver is set, so external entities are not
                    // fetched while reading.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                    using (XmlReader reader = XmlReader.Create(sr, settings))
                    {
                        package = xmlSer.Deserialize(reader) as McyPackage;
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // Only InvalidOperationException, which XmlSerializer throws for malformed XML, is
                // caught here; a missing file reported by StreamReader propagates to the caller.
                error = true;
            }

            return error;
        }

        public bool Save(ref McyPackage package, string _path) 
        {
            bool error = false;

            try
            {
                // Passing false overwrites any existing file.
                using (StreamWriter sw = new StreamWriter(_path, false))
                {
                    XmlSerializer x = new XmlSerializer(typeof(McyPackage));
                    x.Serialize(sw, package);
                }
            }
            catch (Exception)
            {
                error = true;
            }

            return error;
        }
    }
}
