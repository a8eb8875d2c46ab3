/*
 * Plain record of one calendar item: two int counters plus sender, subject, body and a date held
 * as text.
 */
namespace PstToNsfConvertor
{
    public class CalendarClass
    {
        public int Incr { get; set; }
        public int SNo { get; set; }
        public string SenderName { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string DDate { get; set; }
    }
}
