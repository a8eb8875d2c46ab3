/*
 * Plain record of one mail or journal item. Addresses, subject, body, header, date and even the
 * GUID are all kept as strings.
 */
namespace PstToNsfConvertor
{
    public class InBoxJournalClass
    {
        public int Incr { get; set; }
        public int SNo { get; set; }
        public string To { get; set; }
        public string From { get; set; }
        public string Subject { get; set; }
        public string GUID { get; set; }
        public string Body { get; set; }
        public string Header { get; set; }
        public string Additional { get; set; }
        public string DDate { get; set; }
    }
}
