/*
 * Shares InterProcessData between processes through a named memory-mapped file. WriteData
 * serializes to XML and stores a four-byte length followed by the bytes. ReadData opens the same
 * name, reads the length, then that many bytes, and deserializes them. Each method catches every
 * exception and reports failure as false or null instead of throwing.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Xml;
using System.Xml.Serialization;

using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Models;

namespace Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services.Impl
{
    public class InterProcessCommunicationService : IInterProcessCommunicationService
    {
        private const string MemoryMappedFileName = "{5E20E4DA-646E-4EDB-A9DF-7D43E5864D95}";
        /// <summary>
        /// Held in a field so the writer's handle stays reachable after WriteData returns, letting
        /// the named mapping remain open for readers.
        /// </summary>
        private MemoryMappedFile writeMemoryMappedFile;

        public bool WriteData(InterProcessData data)
        {
            try
            {
                var b = new XmlSerializer(typeof(InterProcessData));
                MemoryStream ms = new MemoryStream();
                b.Serialize(ms, data);
                var messageBytes = ms.ToArray();
                // Capacity covers the length prefix plus the payload. For example, 300 bytes of
                // XML need 304.
                this.writeMemoryMappedFile = MemoryMappedFile.CreateOrOpen(MemoryMappedFileName, messageBytes.Length + sizeof(int));
                var stream = this.writeMemoryMappedFile.CreateViewStream();
                var writer = new BinaryWriter(stream);
                // BinaryWriter writes the int as four little-endian bytes, which ReadInt32 in
                // ReadData expects.
                writer.Write(messageBytes.Length);
                writer.Write(messageBytes, 0, messageBytes.Length);
                writer.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public InterProcessData ReadData()
        {
            try
            {
                // If no process has created the mapping, OpenExisting throws and the method
                // returns null.
                var mmfReadStream = MemoryMappedFile.OpenExisting(MemoryMappedFileName);
                var stream = mmfReadStream.CreateViewStream();
                var reader = new BinaryReader(stream);
                var length = reader.ReadInt32();
                var messageBytes = reader.ReadBytes(length);
                var bf = new XmlSerializer(typeof(InterProcessData));
                // DTDs are prohibited and no resolver is set, so the XML cannot pull in external
                // content.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var xmlReader = XmlReader.Create(new MemoryStream(messageBytes), settings))
                {
                    var data = (InterProcessData)bf.Deserialize(xmlReader);
                    return data;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
