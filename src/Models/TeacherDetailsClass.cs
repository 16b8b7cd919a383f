/*
 * One teacher's record. Code, barcode, name, gender, contact details, both addresses, post, blood
 * group and citizenship number are kept as strings. Date of birth is kept in two separate text
 * fields, and the photo is stored as raw bytes.
 */
namespace iCard.Models
{
    public class TeacherDetailsClass
    {
        public string TeacherCode { get; set; }
        public string BarCode { get; set; }
        public string TeacherName { get; set; }
        public string Gender { get; set; }
        public string DOBEnglish { get; set; }
        public string DOBNepali { get; set; }
        public string PermanentAddress { get; set; }
        public string TemporaryAddress { get; set; }
        public string MobileNumber { get; set; }
        public string EmailAddress { get; set; }
        public string PostDetail { get; set; }
        public string BloodGroup { get; set; }
        public string CitizenshipNumber { get; set; }
        public byte[] Photo { get; set; }
    }
}
