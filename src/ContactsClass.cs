/*
 * Holds one contact's details as auto-properties with no logic or checks, so each string starts
 * null and may stay unset. Addresses are kept two ways: as whole strings (BusinessAddress,
 * HomeAddress, WorkAddress_Address) and as separate street, city, state, postal code and country
 * parts. Incr and SNo are ints that start at 0.
 */
namespace PstToNsfConvertor
{
    public class ContactsClass
    {
        public int Incr { get; set; }
        public int SNo { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string JobTitle { get; set; }
        public string WebPageAddress { get; set; }
        public string BusinessAddress { get; set; }
        public string BusinessPhoneNo { get; set; }
        public string HomePhoneNo { get; set; }
        public string BusinessFaxNo { get; set; }
        public string MobilePhoneNo { get; set; }
        public string HomeAddress { get; set; }
        public string WorkAddress_City { get; set; }
        public string WorkAddress_Address { get; set; }
        public string WorkAddress_Country { get; set; }
        public string WorkAddress_PostalCode { get; set; }
        public string WorkAddress_StateOrProvince { get; set; }
        public string WorkAddress_Street { get; set; }
        public string DepartmentName { get; set; }
        public string HomeAddress_City { get; set; }
        public string HomeAddress_Country { get; set; }
        public string HomeAddress_PostalCode { get; set; }
        public string HomeAddress_StateOrProvince { get; set; }
        public string HomeAddress_Street { get; set; }
        public string HomeFax { get; set; }
    }
}
