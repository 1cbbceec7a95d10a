/*
 * Holds every value printed in the PDF report as plain strings, grouped by prefix into company,
 * customer, device, user, sample, result and serial-port settings. The constructor sets each
 * string property to an empty string, so a report built from a fresh instance prints blank cells
 * rather than handing null text to the PDF cells. Only Image is left unset. Its type comes from
 * the iTextSharp import, and only code in the same assembly can assign it.
 */
using iTextSharp.text;

namespace MoisterAnalyser.Models
{
    public class MoisterInfo
    {
        /// <summary>
        /// ReportGenerator passes these properties straight into paragraphs and letterhead text,
        /// which is why they start empty rather than null. Any string property added here needs the
        /// same initialisation to keep that rule.
        /// </summary>
        public MoisterInfo()
        {
            CompanyName = "";
            CompanyTelephone = "";
            CompanyAddress = "";
            CompanyEmail = "";
            CompanyTaxNumber = "";
            CompanyLogo = "";
            CustomerNumber = "";
            CustomerContractNaumber = "";
            CustomerName = "";
            CustomerAddress = "";
            CustomerZipCode = "";
            CustomerPlace = "";
            CustomerContactPerson = "";
            DeviceName = "";
            DeviceMaxGrams = "";
            DeviceResulution = "";
            DeviceSerialNumber = "";
            UserPersonalID = "";
            UserDepartment = "";
            UserName = "";
            UserFirstName = "";
            SampleMaterialNumber = "";
            SampleMaterialName = "";
            SampleSupplier = "";
            SampleCharge = "";
            SampleManufacturer = "";
            SampleCollectionSite = "";
            SampleDateTime = "";
            MeasurementResults = "";
            Remarks = "";
            SettingsPortName = "";
            SettingsBaudRate = "";
            SettingsDateBit = "";
            SettingsParity = "";
            SettingsStopBits = "";
        }

        public string CompanyName { get; set; }
        public string CompanyTelephone { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyEmail { get; set; }
        public string CompanyTaxNumber { get; set; }
        public string CompanyLogo { get; set; }


        public string CustomerNumber { get; set; }
        public string CustomerContractNaumber { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerZipCode { get; set; }
        public string CustomerPlace { get; set; }
        public string CustomerContactPerson { get; set; }

        public string DeviceName { get; set; }
        /// <summary>
        /// Max grams and resolution are kept as text, so any unit or number format is whatever the
        /// caller wrote.
        /// </summary>
        public string DeviceMaxGrams { get; set; }
        public string DeviceResulution { get; set; }
        public string DeviceSerialNumber { get; set; }

        public string UserPersonalID { get; set; }
        public string UserDepartment { get; set; }
        public string UserName { get; set; }
        public string UserFirstName { get; set; }

        public string SampleMaterialNumber { get; set; }
        public string SampleMaterialName { get; set; }
        public string SampleSupplier { get; set; }
        public string SampleCharge { get; set; }
        public string SampleManufacturer { get; set; }
        public string SampleCollectionSite { get; set; }
        public string SampleDateTime { get; set; }

        public string MeasurementResults { get; set; }
        public string Remarks { get; set; }

        public string SettingsPortName { get; set; }
        public string SettingsBaudRate { get; set; }
        public string SettingsDateBit { get; set; }
        public string SettingsParity { get; set; }
        public string SettingsStopBits { get; set; }

        /// <summary>
        /// The constructor leaves this null. The internal setter lets code in this assembly assign
        /// it, while outside callers can only read it.
        /// </summary>
        public Image Image { get; internal set; }
    }
}
