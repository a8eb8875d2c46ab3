// Replacement of the Aspose.Email library (not served here): a PST file, its folders and its items,
// read through Debian's libpff. Only the members that PstToNsfConvertor calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace Aspose.Email.Outlook.Pst
{
    public class PersonalStorage : IDisposable
    {
        private IntPtr file;

        public FolderInfo RootFolder { get; private set; }

        public static PersonalStorage FromFile(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Could not find file " + fileName, fileName);
            PersonalStorage pst = new PersonalStorage();
            lock (LibPff.Sync)
            {
                IntPtr root = IntPtr.Zero;
                try
                {
                    LibPff.Check(LibPff.libpff_file_initialize(ref pst.file, ref LibPff.Error));
                    LibPff.Check(LibPff.libpff_file_open(pst.file, fileName, 1, ref LibPff.Error));
                    LibPff.Check(LibPff.libpff_file_get_root_folder(pst.file, ref root, ref LibPff.Error));
                }
                catch (IOException ex)
                {
                    pst.Dispose();
                    throw new InvalidDataException("The file is not in PST format. " + ex.Message);
                }
                try
                {
                    // The folders a user sees sit under the nameless root's "Top of Personal Folders"
                    // (newer files: "Top of Outlook data file").
                    FolderInfo top = new FolderInfo(pst, root, null);
                    pst.RootFolder = top.subFolders.Find(f => f.DisplayName.StartsWith("Top of ")) ?? top;
                    pst.RootFolder.parent = null;
                }
                finally
                {
                    LibPff.Free(root);
                }
            }
            return pst;
        }

        public MapiMessage ExtractMessage(MessageInfo info)
        {
            return ExtractMessage(info.EntryIdString);
        }

        public MapiMessage ExtractMessage(string entryId)
        {
            lock (LibPff.Sync)
            {
                IntPtr item = GetItem(uint.Parse(entryId));
                try
                {
                    return new MapiMessage(item);
                }
                finally
                {
                    LibPff.Free(item);
                }
            }
        }

        internal MessageInfoCollection GetContents(uint folderId, int startIndex, int count)
        {
            MessageInfoCollection contents = new MessageInfoCollection();
            lock (LibPff.Sync)
            {
                IntPtr folder = GetItem(folderId);
                try
                {
                    int total;
                    LibPff.Check(LibPff.libpff_folder_get_number_of_sub_messages(folder, out total, ref LibPff.Error));
                    for (int i = startIndex; i < Math.Min(total, startIndex + count); i++)
                    {
                        IntPtr message = IntPtr.Zero;
                        LibPff.Check(LibPff.libpff_folder_get_sub_message(folder, i, ref message, ref LibPff.Error));
                        try
                        {
                            contents.Add(new MessageInfo(LibPff.Identifier(message), LibPff.ReadRecordSet(message, 0, null)));
                        }
                        finally
                        {
                            LibPff.Free(message);
                        }
                    }
                }
                finally
                {
                    LibPff.Free(folder);
                }
            }
            return contents;
        }

        private IntPtr GetItem(uint id)
        {
            if (file == IntPtr.Zero) throw new ObjectDisposedException("PersonalStorage");
            IntPtr item = IntPtr.Zero;
            LibPff.Check(LibPff.libpff_file_get_item_by_identifier(file, id, ref item, ref LibPff.Error));
            return item;
        }

        public void Dispose()
        {
            lock (LibPff.Sync)
            {
                if (file == IntPtr.Zero) return;
                LibPff.Found(LibPff.libpff_file_close(file, ref LibPff.Error));
                LibPff.Found(LibPff.libpff_file_free(ref file, ref LibPff.Error));
                file = IntPtr.Zero;
            }
        }
    }

    public class FolderInfo
    {
        private readonly PersonalStorage pst;
        private readonly uint id;
        internal FolderInfo parent;
        internal readonly List<FolderInfo> subFolders = new List<FolderInfo>();

        internal FolderInfo(PersonalStorage pst, IntPtr item, FolderInfo parent)
        {
            this.pst = pst;
            this.parent = parent;
            id = LibPff.Identifier(item);
            DisplayName = LibPff.Text(LibPff.ReadRecordSet(item, 0, null), 0x3001);
            int count;
            LibPff.Check(LibPff.libpff_folder_get_number_of_sub_messages(item, out count, ref LibPff.Error));
            ContentCount = count;
            LibPff.Check(LibPff.libpff_folder_get_number_of_sub_folders(item, out count, ref LibPff.Error));
            for (int i = 0; i < count; i++)
            {
                IntPtr sub = IntPtr.Zero;
                LibPff.Check(LibPff.libpff_folder_get_sub_folder(item, i, ref sub, ref LibPff.Error));
                try
                {
                    subFolders.Add(new FolderInfo(pst, sub, this));
                }
                finally
                {
                    LibPff.Free(sub);
                }
            }
        }

        public string DisplayName { get; private set; }

        public int ContentCount { get; private set; }

        public bool HasSubFolders
        {
            get { return subFolders.Count > 0; }
        }

        /// <summary>
        /// Returns a new List&lt;FolderInfo&gt; copied from the list built when the folder was
        /// read, so changes to the returned list do not reach this folder. Aspose.Email's
        /// GetSubFolders returns a FolderInfoCollection.
        /// </summary>
        public List<FolderInfo> GetSubFolders()
        {
            return new List<FolderInfo>(subFolders);
        }

        public FolderInfo GetSubFolder(string name)
        {
            return subFolders.Find(f => f.DisplayName == name);
        }

        public MessageInfoCollection GetContents(int startIndex, int count)
        {
            return pst.GetContents(id, startIndex, count);
        }

        /// <summary>"\" for the root folder, else "\" and the names below it joined by "\".</summary>
        public string RetrieveFullPath()
        {
            return parent == null ? "\\" : parent.RetrieveFullPath().TrimEnd('\\') + "\\" + DisplayName;
        }
    }

    public class MessageInfoCollection : List<MessageInfo>
    {
    }

    public class MessageInfo
    {
        internal MessageInfo(uint id, Dictionary<uint, object> values)
        {
            EntryIdString = id.ToString();
            Subject = LibPff.Subject(values);
            DisplayTo = LibPff.Text(values, 0x0E04);
            SenderRepresentativeName = LibPff.Text(values, 0x0042);
        }

        public string Subject { get; private set; }

        public string DisplayTo { get; private set; }

        public string SenderRepresentativeName { get; private set; }

        public string EntryIdString { get; private set; }
    }
}
