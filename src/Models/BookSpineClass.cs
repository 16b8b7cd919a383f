/*
 * One book's details, keyed by an integer accession number. Title, author, publisher, edition,
 * class number, book number and year are all kept as strings.
 */
namespace iCard.Models
{
    public class BookSpineClass
    {
        public int AccessionNumber { get; set; }
        public string BookTitle { get; set; }
        public string AuthorName { get; set; }
        public string PublisherName { get; set; }
        public string Edition { get; set; }
        public string ClassNumber { get; set; }
        public string BookNumber { get; set; }
        public string BookYear { get; set; }
    }
}
