// Replacement of the Aspose.Email library (not served here): an Outlook contact, saved as a vCard through
// FolkerKinzel.VCards. Only the members that PstToNsfConvertor calls.
using System;
using System.Collections.Generic;
using Aspose.Email.Outlook.Pst;
using FolkerKinzel.VCards;
using FolkerKinzel.VCards.BuilderParts;
using FolkerKinzel.VCards.Enums;
using FolkerKinzel.VCards.Models.Properties.Parameters;

namespace Aspose.Email.Outlook
{
    public class MapiContact
    {
        public MapiContact()
        {
            NameInfo = new MapiContactNamePropertySet();
            ProfessionalInfo = new MapiContactProfessionalPropertySet();
            PersonalInfo = new MapiContactPersonalInfoPropertySet();
            ElectronicAddresses = new MapiContactElectronicAddressPropertySet();
            Telephones = new MapiContactTelephonePropertySet();
            PhysicalAddresses = new MapiContactPhysicalAddressPropertySet();
        }

        /// <summary>A contact item's properties; the e-mail addresses and full postal addresses are
        /// named properties of PSETID_Address.</summary>
        internal MapiContact(Dictionary<uint, object> values, Dictionary<uint, object> named) : this()
        {
            NameInfo.DisplayName = LibPff.Text(values, 0x3001);
            ProfessionalInfo.CompanyName = LibPff.Text(values, 0x3A16);
            ProfessionalInfo.Title = LibPff.Text(values, 0x3A17);
            ProfessionalInfo.DepartmentName = LibPff.Text(values, 0x3A18);
            PersonalInfo.BusinessHomePage = LibPff.Text(values, 0x3A51);
            ElectronicAddresses.Email1.EmailAddress = LibPff.Text(named, 0x8083);
            ElectronicAddresses.Email2.EmailAddress = LibPff.Text(named, 0x8093);
            ElectronicAddresses.Email3.EmailAddress = LibPff.Text(named, 0x80A3);
            ElectronicAddresses.BusinessFax.FaxNumber = LibPff.Text(values, 0x3A24);
            ElectronicAddresses.HomeFax.FaxNumber = LibPff.Text(values, 0x3A25);
            Telephones.BusinessTelephoneNumber = LibPff.Text(values, 0x3A08);
            Telephones.Business2TelephoneNumber = LibPff.Text(values, 0x3A1B);
            Telephones.HomeTelephoneNumber = LibPff.Text(values, 0x3A09);
            Telephones.Home2TelephoneNumber = LibPff.Text(values, 0x3A2F);
            Telephones.MobileTelephoneNumber = LibPff.Text(values, 0x3A1C);
            PhysicalAddresses.WorkAddress.Read(values, named, 0x801B, 0x3A29, 0x3A27, 0x3A28, 0x3A2A, 0x3A26);
            PhysicalAddresses.HomeAddress.Read(values, named, 0x801A, 0x3A5D, 0x3A59, 0x3A5C, 0x3A5B, 0x3A5A);
        }

        public MapiContactNamePropertySet NameInfo { get; private set; }

        public MapiContactProfessionalPropertySet ProfessionalInfo { get; private set; }

        public MapiContactPersonalInfoPropertySet PersonalInfo { get; private set; }

        public MapiContactElectronicAddressPropertySet ElectronicAddresses { get; private set; }

        public MapiContactTelephonePropertySet Telephones { get; private set; }

        public MapiContactPhysicalAddressPropertySet PhysicalAddresses { get; private set; }

        /// <summary>Writes a vCard through FolkerKinzel.VCards with every field that is set.</summary>
        public void Save(string fileName)
        {
            VCardBuilder card = VCardBuilder.Create();
            Add(card.DisplayNames, NameInfo.DisplayName, null);
            if (!string.IsNullOrEmpty(ProfessionalInfo.CompanyName) || !string.IsNullOrEmpty(ProfessionalInfo.DepartmentName))
                card.Organizations.Add(ProfessionalInfo.CompanyName, string.IsNullOrEmpty(ProfessionalInfo.DepartmentName) ? null : new[] { ProfessionalInfo.DepartmentName });
            Add(card.Titles, ProfessionalInfo.Title, null);
            Add(card.Urls, PersonalInfo.BusinessHomePage, p => p.PropertyClass = PCl.Work);
            Add(card.EMails, ElectronicAddresses.Email1.EmailAddress, null);
            Add(card.EMails, ElectronicAddresses.Email2.EmailAddress, null);
            Add(card.EMails, ElectronicAddresses.Email3.EmailAddress, null);
            Add(card.Phones, Telephones.BusinessTelephoneNumber, p => { p.PhoneType = Tel.Voice; p.PropertyClass = PCl.Work; });
            Add(card.Phones, Telephones.Business2TelephoneNumber, p => { p.PhoneType = Tel.Voice; p.PropertyClass = PCl.Work; });
            Add(card.Phones, Telephones.HomeTelephoneNumber, p => { p.PhoneType = Tel.Voice; p.PropertyClass = PCl.Home; });
            Add(card.Phones, Telephones.Home2TelephoneNumber, p => { p.PhoneType = Tel.Voice; p.PropertyClass = PCl.Home; });
            Add(card.Phones, Telephones.MobileTelephoneNumber, p => p.PhoneType = Tel.Cell);
            Add(card.Phones, ElectronicAddresses.BusinessFax.FaxNumber, p => { p.PhoneType = Tel.Fax; p.PropertyClass = PCl.Work; });
            Add(card.Phones, ElectronicAddresses.HomeFax.FaxNumber, p => { p.PhoneType = Tel.Fax; p.PropertyClass = PCl.Home; });
            PhysicalAddresses.WorkAddress.AddTo(card, PCl.Work);
            PhysicalAddresses.HomeAddress.AddTo(card, PCl.Home);
            Vcf.Save(new[] { card.VCard }, fileName);
        }

        private static void Add(TextBuilder builder, string value, Action<ParameterSection> parameters)
        {
            if (!string.IsNullOrEmpty(value)) builder.Add(value, parameters);
        }
    }

    /// <summary>
    /// This stub's name set holds only the display name, unlike the Aspose.Email name set, which
    /// also has parts such as given name and surname.
    /// </summary>
    public class MapiContactNamePropertySet
    {
        public string DisplayName { get; set; }
    }

    public class MapiContactProfessionalPropertySet
    {
        public string CompanyName { get; set; }

        public string Title { get; set; }

        public string DepartmentName { get; set; }
    }

    public class MapiContactPersonalInfoPropertySet
    {
        public string BusinessHomePage { get; set; }
    }

    public class MapiContactElectronicAddress
    {
        public string EmailAddress { get; set; }

        public string FaxNumber { get; set; }
    }

    public class MapiContactElectronicAddressPropertySet
    {
        public MapiContactElectronicAddressPropertySet()
        {
            Email1 = new MapiContactElectronicAddress();
            Email2 = new MapiContactElectronicAddress();
            Email3 = new MapiContactElectronicAddress();
            BusinessFax = new MapiContactElectronicAddress();
            HomeFax = new MapiContactElectronicAddress();
        }

        public MapiContactElectronicAddress Email1 { get; private set; }

        public MapiContactElectronicAddress Email2 { get; private set; }

        public MapiContactElectronicAddress Email3 { get; private set; }

        public MapiContactElectronicAddress BusinessFax { get; private set; }

        public MapiContactElectronicAddress HomeFax { get; private set; }
    }

    public class MapiContactTelephonePropertySet
    {
        public string BusinessTelephoneNumber { get; set; }

        public string Business2TelephoneNumber { get; set; }

        public string HomeTelephoneNumber { get; set; }

        public string Home2TelephoneNumber { get; set; }

        public string MobileTelephoneNumber { get; set; }
    }

    public class MapiContactPhysicalAddressPropertySet
    {
        public MapiContactPhysicalAddressPropertySet()
        {
            WorkAddress = new MapiContactPhysicalAddress();
            HomeAddress = new MapiContactPhysicalAddress();
        }

        public MapiContactPhysicalAddress WorkAddress { get; private set; }

        public MapiContactPhysicalAddress HomeAddress { get; private set; }
    }

    public class MapiContactPhysicalAddress
    {
        public string Address { get; set; }

        public string Street { get; set; }

        public string City { get; set; }

        public string StateOrProvince { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }

        /// <summary>The full address is a named property, its parts are tagged ones.</summary>
        internal void Read(Dictionary<uint, object> values, Dictionary<uint, object> named, uint address, uint street, uint city, uint state, uint postalCode, uint country)
        {
            Address = LibPff.Text(named, address);
            Street = LibPff.Text(values, street);
            City = LibPff.Text(values, city);
            StateOrProvince = LibPff.Text(values, state);
            PostalCode = LibPff.Text(values, postalCode);
            Country = LibPff.Text(values, country);
        }

        internal void AddTo(VCardBuilder card, PCl propertyClass)
        {
            FolkerKinzel.VCards.Models.Address parts = AddressBuilder.Create().AddStreet(Street).AddLocality(City)
                .AddRegion(StateOrProvince).AddPostalCode(PostalCode).AddCountry(Country).Build();
            if (string.IsNullOrEmpty(Address) && parts.IsEmpty) return;
            card.Addresses.Add(parts, p => { p.PropertyClass = propertyClass; p.Label = Address; });
        }
    }
}
