// Stand-in for the Lotus Notes back-end classes (namespace Domino), which a Notes client installs and which
// cannot run here. It does not write the NSF format: the database file is plain text, one block per saved
// document, each item on a line as "Name: value" (line breaks in a value written as \n), each embedded
// attachment as its name and size, and the folder the document was put in.
using System;
using System.Collections.Generic;
using System.IO;

namespace Domino
{
    public enum EMBED_TYPE
    {
        EMBED_ATTACHMENT = 1454
    }

    public class NotesSession
    {
        public void Initialize(string password = "")
        {
        }

        public NotesDatabase GetDatabase(string server, string fileName, bool createOnFail = true)
        {
            if (!File.Exists(fileName))
            {
                if (!createOnFail) throw new FileNotFoundException("Database " + fileName + " has not been opened yet", fileName);
                File.WriteAllText(fileName, "Notes database stand-in (plain text, not the NSF format)" + Environment.NewLine);
            }
            return new NotesDatabase(fileName);
        }
    }

    public class NotesDatabase
    {
        internal NotesDatabase(string filePath)
        {
            FilePath = filePath;
        }

        internal string FilePath { get; private set; }

        public NotesDocument CreateDocument()
        {
            return new NotesDocument(this);
        }
    }

    public class NotesDocument
    {
        private readonly NotesDatabase database;
        private readonly List<string> lines = new List<string>();
        private readonly List<string> folders = new List<string>();

        internal NotesDocument(NotesDatabase database)
        {
            this.database = database;
        }

        public void ReplaceItemValue(string itemName, object value)
        {
            lines.RemoveAll(line => line.StartsWith(itemName + ": "));
            AddLine(itemName, Convert.ToString(value));
        }

        internal void AddLine(string name, string value)
        {
            lines.Add(name + ": " + (value ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\\n"));
        }

        public NotesRichTextItem CreateRichTextItem(string name)
        {
            return new NotesRichTextItem(this, name);
        }

        public void PutInFolder(string folderName, bool createOnFail = true)
        {
            folders.Add(folderName);
        }

        public bool Save(bool force, bool createResponse)
        {
            List<string> block = new List<string> { string.Empty, "[Document]" };
            block.AddRange(lines);
            foreach (string folder in folders) block.Add("Folder: " + folder);
            File.AppendAllLines(database.FilePath, block);
            return true;
        }
    }

    public class NotesRichTextItem
    {
        private readonly NotesDocument document;
        private readonly string name;

        internal NotesRichTextItem(NotesDocument document, string name)
        {
            this.document = document;
            this.name = name;
        }

        public void AppendText(string text)
        {
            document.AddLine(name, text);
        }

        public void EmbedObject(EMBED_TYPE type, string className, string source, string name)
        {
            document.AddLine("Attachment", name + " (" + new FileInfo(source).Length + " bytes)");
        }
    }
}
