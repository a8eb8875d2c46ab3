// Replacement of the Aspose.Email library (not served here): the calls into Debian's libpff (libpff.so.1)
// that read a PST file. Every call is made under Sync, so a worker thread and the UI thread can read at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Aspose.Email.Outlook.Pst
{
    internal static class LibPff
    {
        private const string Lib = "libpff.so.1";
        internal static readonly object Sync = new object();
        internal static IntPtr Error = IntPtr.Zero;

        [DllImport(Lib)] internal static extern int libpff_file_initialize(ref IntPtr file, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_open(IntPtr file, string filename, int flags, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_close(IntPtr file, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_free(ref IntPtr file, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_get_root_folder(IntPtr file, ref IntPtr folder, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_get_item_by_identifier(IntPtr file, uint id, ref IntPtr item, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_number_of_sub_folders(IntPtr folder, out int count, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_sub_folder(IntPtr folder, int index, ref IntPtr sub, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_number_of_sub_messages(IntPtr folder, out int count, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_sub_message(IntPtr folder, int index, ref IntPtr message, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_get_identifier(IntPtr item, out uint id, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_get_number_of_record_sets(IntPtr item, out int count, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_get_record_set_by_index(IntPtr item, int index, ref IntPtr set, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_free(ref IntPtr item, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_set_get_number_of_entries(IntPtr set, out int count, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_set_get_entry_by_index(IntPtr set, int index, ref IntPtr entry, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_set_free(ref IntPtr set, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_entry_type(IntPtr entry, out uint type, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_value_type(IntPtr entry, out uint type, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data_size(IntPtr entry, out UIntPtr size, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data(IntPtr entry, byte[] data, UIntPtr size, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data_as_utf8_string_size(IntPtr entry, out UIntPtr size, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data_as_utf8_string(IntPtr entry, byte[] data, UIntPtr size, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_name_to_id_map_entry(IntPtr entry, ref IntPtr map, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_free(ref IntPtr entry, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_name_to_id_map_entry_get_number(IntPtr map, out uint number, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_message_get_recipients(IntPtr message, ref IntPtr recipients, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_message_get_number_of_attachments(IntPtr message, out int count, ref IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_message_get_attachment(IntPtr message, int index, ref IntPtr attachment, ref IntPtr error);
        [DllImport(Lib)] private static extern int libpff_error_sprint(IntPtr error, StringBuilder text, UIntPtr size);
        [DllImport(Lib)] private static extern void libpff_error_free(ref IntPtr error);

        /// <summary>Throws libpff's message when a call failed (-1); else gives back 1 (found) or 0 (not present).</summary>
        internal static int Check(int result)
        {
            if (result >= 0) return result;
            StringBuilder text = new StringBuilder(1024);
            libpff_error_sprint(Error, text, (UIntPtr)text.Capacity);
            libpff_error_free(ref Error);
            throw new IOException(text.ToString());
        }

        /// <summary>True when a call found its value; a failure is forgotten.</summary>
        internal static bool Found(int result)
        {
            if (result < 0) libpff_error_free(ref Error);
            return result == 1;
        }

        internal static void Free(IntPtr item)
        {
            if (item != IntPtr.Zero) Found(libpff_item_free(ref item, ref Error));
        }

        /// <summary>Reads one record set of an item: tagged values by property id, named ones by their number.</summary>
        internal static Dictionary<uint, object> ReadRecordSet(IntPtr item, int index, Dictionary<uint, object> named)
        {
            Dictionary<uint, object> values = new Dictionary<uint, object>();
            IntPtr set = IntPtr.Zero;
            Check(libpff_item_get_record_set_by_index(item, index, ref set, ref Error));
            try
            {
                int count;
                Check(libpff_record_set_get_number_of_entries(set, out count, ref Error));
                for (int i = 0; i < count; i++)
                {
                    IntPtr entry = IntPtr.Zero;
                    Check(libpff_record_set_get_entry_by_index(set, i, ref entry, ref Error));
                    uint entryType, valueType;
                    Check(libpff_record_entry_get_entry_type(entry, out entryType, ref Error));
                    Check(libpff_record_entry_get_value_type(entry, out valueType, ref Error));
                    object value = ReadValue(entry, valueType);
                    IntPtr map = IntPtr.Zero;
                    uint number;
                    if (entryType < 0x8000) values[entryType] = value;
                    else if (named != null && Found(libpff_record_entry_get_name_to_id_map_entry(entry, ref map, ref Error))
                        && Found(libpff_name_to_id_map_entry_get_number(map, out number, ref Error))) named[number] = value;
                    Found(libpff_record_entry_free(ref entry, ref Error));
                }
            }
            finally
            {
                Found(libpff_record_set_free(ref set, ref Error));
            }
            return values;
        }

        internal static uint Identifier(IntPtr item)
        {
            uint id;
            Check(libpff_item_get_identifier(item, out id, ref Error));
            return id;
        }

        /// <summary>A value as text; "" when the item has none.</summary>
        internal static string Text(Dictionary<uint, object> values, uint id)
        {
            object value;
            return values.TryGetValue(id, out value) ? Convert.ToString(value) : string.Empty;
        }

        /// <summary>The first of the values that is not empty, as text.</summary>
        internal static string First(Dictionary<uint, object> values, params uint[] ids)
        {
            foreach (uint id in ids)
            {
                string text = Text(values, id);
                if (text != string.Empty) return text;
            }
            return string.Empty;
        }

        /// <summary>PR_SUBJECT without its prefix marker (a U+0001 and the prefix length).</summary>
        internal static string Subject(Dictionary<uint, object> values)
        {
            string subject = Text(values, 0x0037);
            return subject.StartsWith("\u0001") && subject.Length >= 2 ? subject.Substring(2) : subject;
        }

        private static object ReadValue(IntPtr entry, uint valueType)
        {
            UIntPtr size;
            if (valueType == 0x001E || valueType == 0x001F)
            {
                if (!Found(libpff_record_entry_get_data_as_utf8_string_size(entry, out size, ref Error)) || size == UIntPtr.Zero) return string.Empty;
                byte[] text = new byte[(int)size];
                Check(libpff_record_entry_get_data_as_utf8_string(entry, text, size, ref Error));
                return Encoding.UTF8.GetString(text).TrimEnd('\0');
            }
            if (!Found(libpff_record_entry_get_data_size(entry, out size, ref Error))) return new byte[0];
            byte[] data = new byte[(int)size];
            if (data.Length > 0) Check(libpff_record_entry_get_data(entry, data, size, ref Error));
            switch (valueType)
            {
                case 0x0002: return data.Length >= 2 ? (object)BitConverter.ToInt16(data, 0) : data;
                case 0x0003: return data.Length >= 4 ? (object)BitConverter.ToInt32(data, 0) : data;
                case 0x000B: return data.Length >= 1 ? (object)(data[0] != 0) : data;
                case 0x0014: return data.Length >= 8 ? (object)BitConverter.ToInt64(data, 0) : data;
                case 0x0040: return data.Length >= 8 ? (object)DateTime.FromFileTimeUtc(BitConverter.ToInt64(data, 0)) : data;
                default: return data;
            }
        }
    }
}
