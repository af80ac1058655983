// Plain stand-in for Outlook (a host program): the attachments of a mail item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Attachments are numbered from 1. A file attached by value (type 1, or no type) is read when it
    /// is added, as Outlook copies it into the item; one attached by reference (type 4) keeps its
    /// path only.
    /// </summary>
    public class Attachments : IEnumerable
    {
        private const int ByValue = 1;
        private const int ByReference = 4;
        private readonly List<Attachment> attachments = new List<Attachment>();

        public int Count
        {
            get { return attachments.Count; }
        }

        public Attachment this[int index]
        {
            get { return attachments[index - 1]; }
        }

        /// <summary>
        /// Source is the file path; Type takes the value of the attachment type enumeration;
        /// Position, counted from 1, places the attachment in the body; DisplayName is the name the
        /// recipient sees (the file name when left out).
        /// </summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            var path = Convert.ToString(Source);
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("An attachment needs a source file.", "Source");

            var type = Type == null ? ByValue : Convert.ToInt32(Type);
            var content = type == ByReference ? null : File.ReadAllBytes(path);
            var name = DisplayName == null ? Path.GetFileName(path) : Convert.ToString(DisplayName);
            var position = Position == null ? 0 : Convert.ToInt32(Position);

            var attachment = new Attachment(path, Path.GetFileName(path), name, position, content);
            attachments.Add(attachment);
            return attachment;
        }

        internal void AddCopy(Attachment attachment)
        {
            attachments.Add(new Attachment(attachment.PathName, attachment.FileName, attachment.DisplayName, attachment.Position, attachment.Content));
        }

        public void Remove(int index)
        {
            attachments.RemoveAt(index - 1);
        }

        public IEnumerator GetEnumerator()
        {
            return attachments.ToList().GetEnumerator();
        }
    }

    public class Attachment
    {
        internal Attachment(string pathName, string fileName, string displayName, int position, byte[] content)
        {
            PathName = pathName;
            FileName = fileName;
            DisplayName = displayName;
            Position = position;
            Content = content;
        }

        /// <summary>
        /// The path the attachment was made from.
        /// </summary>
        public string PathName { get; private set; }

        public string FileName { get; private set; }

        public string DisplayName { get; private set; }

        public int Position { get; private set; }

        internal byte[] Content { get; private set; }

        /// <summary>
        /// Writes the attachment to a file: the content taken when it was added, or for an
        /// attachment by reference the file it points at.
        /// </summary>
        public void SaveAsFile(string path)
        {
            if (Content != null)
                File.WriteAllBytes(path, Content);
            else
                File.Copy(PathName, path, true);
        }
    }
}
