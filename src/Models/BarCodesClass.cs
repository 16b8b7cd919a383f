/*
 * One barcode entry: its label, its code value and the associated BookJournalName.
 */
namespace iCard.Models
{
    public class BarCodesClass
    {
        public string Label { get; set; }
        public string Barcode { get; set; }
        public string BookJournalName { get; set; }
    }
}
